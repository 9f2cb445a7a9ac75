/*
 * Installs a seds.cfg script into the config folders of the Source games the user ticks and
 * records the result in the user settings. The install handler reads the Steam folder from the
 * current user's registry, checks the entered account name and its steamapps folder, then runs one
 * copy-and-hook block per selected game. Each block replaces seds.cfg and makes sure autoexec.cfg
 * holds an exec line for it. On success it sets per-game flags and setupComplete1 in sedsSettings,
 * saves them and exits; the menu items show a help file or exit.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

namespace Source_Engine_Demo_Saver
{
    public partial class FormInstaller : Form
    {
        /// <summary>
        /// These controls are created, laid out and wired to the click handlers below by
        /// InitializeComponent in the designer part of this partial class.
        /// </summary>
        private Panel panelSetup;
        private GroupBox groupBoxGameInstall;
        private CheckBox checkBoxgmInstall;
        private CheckBox checkBoxtf2Install;
        private CheckBox checkBoxl4dInstall;
        private Label label1;
        private GroupBox groupSteamUsernameInstall;
        private TextBox steamAccountInstallTextbox;
        private Button buttonInstall;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem fileToolStripMenuItem2;
        private ToolStripMenuItem exitToolStripMenuItem2;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem installationToolStripMenuItem;
        private Label labelSteamAccount;

        public FormInstaller()
        {
            // Also fills the account textbox from the saved steamAccount setting, so an earlier
            // entry reappears.
            InitializeComponent();
        }

        private void installationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file name is relative, so it is resolved against the process's current
            // directory.
            Help.ShowHelp(this, "sedsHelp.chm");
        }

        private void exitToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form of the application, not only this one.
            Application.Exit();
        }

        private void buttonInstall_Click(object sender, EventArgs e)
        {
            // OpenSubKey returns null when the key is missing; the null-conditional calls below
            // turn that into a null path, which the next check reports as a missing Steam folder.
            RegistryKey steamKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\VALVE\STEAM");
            string steampathvalue = (string)steamKey?.GetValue("STEAMPATH");
            steamKey?.Close();
            if (steampathvalue == null)
            {
                MessageBox.Show("ERROR: Unable to find the Steam folder.", "Error: Folder Error");
                return;
            }
            // Only the exact empty string is rejected; text made only of spaces passes here and is
            // caught later by the folder check.
            if (steamAccountInstallTextbox.Text == string.Empty) //If Steam Account is blank, throw error.
            {
                MessageBox.Show("ERROR: You did not enter a Steam Account. Please enter your Steam Account Name.", "ERROR: No Steam Account Name.");
            }
            else
            {
                // The account name is saved before its folder is checked, so a name whose folder
                // is missing still stays stored for the next run.
                sedsSettings.Default.steamAccount = steamAccountInstallTextbox.Text;
                sedsSettings.Default.Save();
                //Find Steam Usernames
                string dir = steampathvalue.Replace("/", "\\") + "\\steamapps\\" + sedsSettings.Default.steamAccount;
                // The registry path uses forward slashes, which are turned into backslashes; for
                // example STEAMPATH "c:/program files/steam" with account "player1" gives
                // "c:\program files\steam\steamapps\player1".
                if (!Directory.Exists(dir))
                {
                    MessageBox.Show("ERROR: Unable to find that Steam User folder.", "Error: Folder Error");
                }
                else
                {
                    //Installation
                    if (checkBoxtf2Install.Checked) //Team Fortress 2 install
                    {
                        // The TF2 and Garry's Mod folders sit under the account's steamapps
                        // folder, while the Left 4 Dead block below uses steamapps\common without
                        // the account name.
                        string tf2 = steampathvalue.Replace("/", "\\") + "\\steamapps\\" + sedsSettings.Default.steamAccount + "\\team fortress 2\\tf\\cfg\\";
                        if (!Directory.Exists(tf2))
                        {
                            MessageBox.Show("Error: Unable to locate the TF2 cfg folder", "Error: Location Error");
                            // Returning here skips the later games and the final save, so
                            // setupComplete1 stays unset and the user can try again.
                            return;
                        }
                        // File.Copy without an overwrite flag throws when the target exists, so an
                        // old seds.cfg is deleted first; the source seds.cfg is read from the
                        // current directory.
                        if (File.Exists(tf2 + "seds.cfg"))
                        {
                            File.Delete(tf2 + "seds.cfg");
                        }
                        File.Copy("seds.cfg", tf2 + "seds.cfg");
                        string autoexec = Path.Combine(tf2, "autoexec.cfg");
                        // A new autoexec.cfg holds only the exec line, so the game's startup
                        // script runs seds.cfg.
                        if (!File.Exists(autoexec))
                        {
                            StreamWriter sw = File.CreateText(autoexec);
                            sw.WriteLine("exec seds.cfg    //Executes the Source Engine Demo Saver");
                            sw.Close();
                        }
                        else
                        {
                            StreamReader reader = new StreamReader(autoexec);
                            string contents = reader.ReadToEnd();
                            reader.Close();
                            // The substring test keeps repeated installs from adding a second exec
                            // line; any occurrence counts. The two blank lines separate the new
                            // line from whatever the file already ended with.
                            if (!contents.Contains("exec seds.cfg"))
                            {
                                StreamWriter sw = File.AppendText(autoexec);
                                sw.WriteLine();
                                sw.WriteLine();
                                sw.WriteLine("exec seds.cfg    //Executes the Source Engine Demo Saver");
                                sw.Close();
                            }
                        }
                        // Set in memory only; it is persisted by the single Save call after all
                        // selected games are done.
                        sedsSettings.Default.TF2 = true;
                    }

                    if (checkBoxl4dInstall.Checked) //Left 4 Dead install
                    {
                        string l4d = steampathvalue.Replace("/", "\\") + "\\steamapps\\common\\left 4 dead\\left4dead\\cfg\\";
                        if (!Directory.Exists(l4d))
                        {
                            MessageBox.Show("Error: Unable to locate the L4D cfg folder", "Error: Location Error");
                            // Returning here leaves TF2 files already written in place, but the
                            // TF2 flag set in memory is not saved by this handler.
                            return;
                        }
                        if (File.Exists(l4d + "seds.cfg"))
                        {
                            File.Delete(l4d + "seds.cfg");
                        }
                        File.Copy("seds.cfg", l4d + "seds.cfg");
                        string autoexec = Path.Combine(l4d, "autoexec.cfg");
                        if (!File.Exists(autoexec))
                        {
                            StreamWriter sw = File.CreateText(autoexec);
                            sw.WriteLine("exec seds.cfg    //Executes the Source Engine Demo Saver");
                            sw.Close();
                        }
                        else
                        {
                            StreamReader reader = new StreamReader(autoexec);
                            string contents = reader.ReadToEnd();
                            reader.Close();
                            if (!contents.Contains("exec seds.cfg"))
                            {
                                StreamWriter sw = File.AppendText(autoexec);
                                sw.WriteLine();
                                sw.WriteLine();
                                sw.WriteLine("exec seds.cfg    //Executes the Source Engine Demo Saver");
                                sw.Close();
                            }
                        }
                        sedsSettings.Default.L4D = true;
                    }

                    if (checkBoxgmInstall.Checked) //Garry's Mod
                    {
                        // Same steps as the TF2 block, with the Garry's Mod cfg folder under the
                        // account folder.
                        string gm = steampathvalue.Replace("/", "\\") + "\\steamapps\\" + sedsSettings.Default.steamAccount + "\\garrysmod\\garrysmod\\cfg\\";
                        if (!Directory.Exists(gm))
                        {
                            MessageBox.Show("Error: Unable to locate the Garry's Mod cfg folder", "Error: Location Error");
                            return;
                        }
                        if (File.Exists(gm + "seds.cfg"))
                        {
                            File.Delete(gm + "seds.cfg");
                        }
                        File.Copy("seds.cfg", gm + "seds.cfg");
                        string autoexec = Path.Combine(gm, "autoexec.cfg");
                        if (!File.Exists(autoexec))
                        {
                            StreamWriter sw = File.CreateText(autoexec);
                            sw.WriteLine("exec seds.cfg    //Executes the Source Engine Demo Saver");
                            sw.Close();
                        }
                        else
                        {
                            StreamReader reader = new StreamReader(autoexec);
                            string contents = reader.ReadToEnd();
                            reader.Close();
                            if (!contents.Contains("exec seds.cfg"))
                            {
                                StreamWriter sw = File.AppendText(autoexec);
                                sw.WriteLine();
                                sw.WriteLine();
                                sw.WriteLine("exec seds.cfg    //Executes the Source Engine Demo Saver");
                                sw.Close();
                            }
                        }
                        sedsSettings.Default.GM = true;
                    }

                    // Reached even when no game box is ticked, so setup can be marked complete
                    // with nothing installed.
                    sedsSettings.Default.setupComplete1 = true;

                    sedsSettings.Default.Save();

                    MessageBox.Show("Source Engine Demo Saver Installed!  Please restart the program.", "Installation completed.");

                    // The application ends here instead of returning to another form, which is why
                    // the message asks the user to restart.
                    Application.Exit();
                }
            }
        }

    }
}
