/*
 * Moves Source engine demo files (*.dem) out of each selected game's folder into a dated
 * saved_demos subfolder inside that folder, and puts the time of the move in front of each file
 * name. The Steam install path comes from the current user's registry, the account name comes from
 * sedsSettings, and per-game flags in the same settings disable checkboxes when the form loads.
 * One click handler runs the checked games one after another, keeping a running demo count and
 * resetting the progress bar for each game. A missing game folder ends the whole run early. Menu
 * items open the settings form, the about box or the help file, or exit the application.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace Source_Engine_Demo_Saver
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads and never re-enables a box, so a game whose flag is false
        /// cannot be checked, and its block in buttonSaveDemos_Click is skipped.
        /// </summary>
        void FormMain_Load(object sender, System.EventArgs e)
        {
            // This disables each game if the installed games were not detected.
            if (sedsSettings.Default.TF2 == false)
            {
                checkBoxTF2.Enabled = false;
            }
            if (sedsSettings.Default.L4D == false)
            {
                checkBoxL4D.Enabled = false;
            }
            if (sedsSettings.Default.GM == false)
            {
                checkBoxGM.Enabled = false;
            }
        }
    

        private void buttonSaveDemos_Click(object sender, EventArgs e)
        {
            //The Steam path is read from: HKEY_CURRENT_USER/SOFTWARE/VALVE/STEAM (REG_SZ)

            int demoCount = 0;

            // OpenSubKey returns null when the key is absent; then nothing moves and an error is
            // shown.
            RegistryKey steamKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\VALVE\\STEAM");

            string steamValue = (string)steamKey?.GetValue("STEAMPATH"); //gives path with / slashes. Need to convert to \ backslashes for the directory we create...
            steamKey?.Close();
            // steamValue is null both when the key is absent and when the key has no STEAMPATH
            // value, so both cases end here before any game folder is touched.
            if (steamValue == null)
            {
                MessageBox.Show("ERROR: Unable to find the Steam folder.", "Error: Folder Error");
                return;
            }

            // Games are handled in the fixed order TF2, L4D, Garry's Mod, and demoCount carries
            // across them; a return inside any block skips the later games and the final summary.
            if (checkBoxTF2.Checked == true)
            {
                resetprogressBar();

                // Example: with STEAMPATH c:/program files/steam and account player1 this gives
                // c:\program files\steam\steamapps\player1\team fortress 2\tf\, and the trailing
                // backslash lets dateFolder be appended directly.
                string gamePath = steamValue.Replace("/", "\\") + "\\steamapps\\" + sedsSettings.Default.steamAccount + "\\team fortress 2\\tf\\";
                DirectoryInfo gameFolder = new DirectoryInfo(gamePath);
                if (!gameFolder.Exists) // e.g. a wrong account name; demos already moved are counted
                {
                    MessageBox.Show(String.Concat("Error: Unable to locate the TF2 folder. ", demoCount, " demos were saved."), "Error: Location Error");
                    return;
                }
                // Four steps of 25 fill the bar to its maximum of 100, so each game resets first.
                progressBarSaver.PerformStep();

                // Only the top folder is searched, so demos already archived in saved_demos are
                // not moved again.
                FileInfo[] files = gameFolder.GetFiles("*.dem");
                progressBarSaver.PerformStep();
                
                //sub directory to store them
                string dateFolder = String.Format("saved_demos\\{0:yyyy-MM-dd}\\", DateTime.Now);
                // targetPath is gamePath plus saved_demos\ and a year-month-day folder, so every
                // run on the same day shares one folder per game.
                string targetPath = gamePath + dateFolder;

                // CreateDirectory also creates the saved_demos parent when it does not exist yet.
                if (!Directory.Exists(targetPath))
                {
                    Directory.CreateDirectory(targetPath); //create the directory if it doesn't exist
                }
                progressBarSaver.PerformStep();

                foreach (FileInfo file in files)
                {
                    // The prefix is the current 12-hour time with an AM/PM designator, as in
                    // 03-45-PM_match.dem; the clock is read again for each file, so a batch that
                    // crosses a minute boundary gets different prefixes.
                    string demoName = String.Format("{0:hh-mm-tt}_{1}", DateTime.Now, file.Name);
                    string targetFile = Path.Combine(targetPath, demoName);

                    // File.Move throws if the target name already exists, as when a demo with the
                    // same name is saved twice in the same minute of the same day; files moved
                    // before that point stay moved.
                    File.Move(file.FullName, targetFile);
                    demoCount++;
                }
                progressBarSaver.PerformStep();
            }

            if (checkBoxL4D.Checked == true)
            {
                resetprogressBar();

                // Unlike the TF2 and Garry's Mod paths, this one goes through steamapps\common and
                // does not use the stored account name.
                string gamePath = steamValue.Replace("/", "\\") + "\\steamapps\\common" + "\\left 4 dead\\left4dead\\";
                DirectoryInfo gameFolder = new DirectoryInfo(gamePath);
                if (!gameFolder.Exists)
                {
                    MessageBox.Show(String.Concat("Error: Unable to locate the L4D folder. ", demoCount, " demos were saved."), "Error: Location Error");
                    return;
                }
                progressBarSaver.PerformStep();

                FileInfo[] files = gameFolder.GetFiles("*.dem");
                progressBarSaver.PerformStep();

                //sub directory to store them
                string dateFolder = String.Format("saved_demos\\{0:yyyy-MM-dd}\\", DateTime.Now);
                string targetPath = gamePath + dateFolder;

                if (!Directory.Exists(targetPath))
                {
                    Directory.CreateDirectory(targetPath); //create the directory if it doesn't exist
                }
                progressBarSaver.PerformStep();

                foreach (FileInfo file in files)
                {
                    string demoName = String.Format("{0:hh-mm-tt}_{1}", DateTime.Now, file.Name);
                    string targetFile = Path.Combine(targetPath, demoName);
                                 
                    File.Move(file.FullName, targetFile);
                    demoCount++;
                }
                progressBarSaver.PerformStep();
            }

            if (checkBoxGM.Checked == true)
            {
                resetprogressBar();

                // Built like the TF2 path, with garrysmod\garrysmod\ under the account folder.
                string gamePath = steamValue.Replace("/", "\\") + "\\steamapps\\" + sedsSettings.Default.steamAccount + "\\garrysmod\\garrysmod\\";
                DirectoryInfo gameFolder = new DirectoryInfo(gamePath);
                if (!gameFolder.Exists)
                {
                    MessageBox.Show(String.Concat("Error: Unable to locate the Garry's Mod folder. ", demoCount, " demos were saved."), "Error: Location Error");
                    return;
                }
                progressBarSaver.PerformStep();

                FileInfo[] files = gameFolder.GetFiles("*.dem");
                progressBarSaver.PerformStep();

                //sub directory to store them
                string dateFolder = String.Format("saved_demos\\{0:yyyy-MM-dd}\\", DateTime.Now);
                string targetPath = gamePath + dateFolder;

                if (!Directory.Exists(targetPath))
                {
                    Directory.CreateDirectory(targetPath); //create the directory if it doesn't exist
                }
                progressBarSaver.PerformStep();

                foreach (FileInfo file in files)
                {
                    string demoName = String.Format("{0:hh-mm-tt}_{1}", DateTime.Now, file.Name);
                    string targetFile = Path.Combine(targetPath, demoName);

                    File.Move(file.FullName, targetFile);
                    demoCount++;
                }
                progressBarSaver.PerformStep();
            }

           // Reached only when no game block returned early; with no box checked it reports 0
           // demos.
           MessageBox.Show(String.Concat(demoCount, " demos were saved!"), "Operation completed.");
        }
        
        private void toolstripCustomize_Click(object sender, EventArgs e)
        {
            // The form is shown modeless, so this returns at once and each click opens another
            // window; an account name saved there is read again on the next click of Save Demos.
            Form formSettings = new FormSettings();
            formSettings.Show();
        }
       
        private void addGamesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form sedsAbout = new AboutBoxSEDS();
            sedsAbout.Show();
        }
        
        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "sedsHelp.chm");
        }

        /// <summary>
        /// With Step set to 25, a game's four PerformStep calls move Value from 0 through 25, 50
        /// and 75 to 100.
        /// </summary>
        private void resetprogressBar()
        {
            progressBarSaver.Maximum = 100;
            progressBarSaver.Minimum = 0;
            progressBarSaver.Step = 25;
            progressBarSaver.Value = 0;
        }
    }
}
