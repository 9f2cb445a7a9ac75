/*
 * Tests the program after install through the real forms: which form Main opens, which game
 * checkboxes the main window enables, moving demo files into a dated folder, the error messages
 * when folders are missing, the settings dialog and the about box. Unlike InstallTests there is no
 * shared reset, so each test sets the settings it relies on. The Ui helpers find controls by name,
 * call private handlers, and record and close message boxes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Source_Engine_Demo_Saver.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Main blocks in Application.Run, so a UI timer ticking inside that loop records the first
        /// form it finds and calls that form's File &gt; Exit handler. A form still open on a later
        /// tick means Exit failed, and the timer then closes the form so Run returns.
        /// </summary>
        [Fact]
        public void StartOpensInstallerUntilSetupIsCompleteAndFileExitEndsIt()
        {
            // Main shows FormInstaller when the flag is false and FormMain when it is true.
            foreach (bool complete in new[] { false, true })
            {
                sedsSettings.Default.setupComplete1 = complete;
                Type shown = null;
                // This stays true unless the form outlives its Exit handler.
                bool exited = true;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault();
                    if (form != null && shown == null)
                    {
                        shown = form.GetType();
                        // The two forms name their Exit handlers differently.
                        Ui.Click(form, complete ? "exitToolStripMenuItem_Click" : "exitToolStripMenuItem2_Click");
                    }
                    else if (form != null)
                    {
                        // File > Exit left the form open: close it so the test ends.
                        exited = false;
                        form.Close();
                    }
                };
                timer.Start();
                // Main is static and takes no arguments, hence the two nulls.
                typeof(FormMain).Assembly.EntryPoint.Invoke(null, null);
                // Disposing stops the timer so it cannot tick in a later message loop.
                timer.Dispose();
                Assert.Equal(complete ? typeof(FormMain) : typeof(FormInstaller), shown);
                Assert.True(exited);
            }
        }

        /// <summary>
        /// The flags are set only in memory, and the main window is expected to read them as they
        /// stand.
        /// </summary>
        [Fact]
        public void MainWindowDisablesGamesTheInstallDidNotSetUp()
        {
            sedsSettings.Default.TF2 = true;
            sedsSettings.Default.L4D = false;
            sedsSettings.Default.GM = true;
            using (var main = new FormMain())
            {
                // Showing the form raises its Load event, so the check holds whether the
                // checkboxes are set up when the form is built or when it loads.
                main.Show();
                Assert.True(Ui.Control<CheckBox>(main, "checkBoxTF2").Enabled);
                Assert.False(Ui.Control<CheckBox>(main, "checkBoxL4D").Enabled);
                Assert.True(Ui.Control<CheckBox>(main, "checkBoxGM").Enabled);
            }
        }

        [Fact]
        public void SaveDemosMovesEachCheckedGamesDemosIntoTodaysFolder()
        {
            string steam = Ui.Steam("alice");
            // TF2's folder lies under the account name, while L4D's lies under "common".
            sedsSettings.Default.steamAccount = "alice";
            string tf = Path.Combine(steam, "steamapps", "alice", "team fortress 2", "tf");
            string l4d = Path.Combine(steam, "steamapps", "common", "left 4 dead", "left4dead");
            foreach (string game in new[] { tf, l4d })
            {
                File.WriteAllText(Path.Combine(game, "one.dem"), "demo");
                // Two demos in each of two games give the total of 4 in the message.
                File.WriteAllText(Path.Combine(game, "two.dem"), "demo");
            }
            using (var main = new FormMain())
            {
                Ui.Control<CheckBox>(main, "checkBoxTF2").Checked = true;
                Ui.Control<CheckBox>(main, "checkBoxL4D").Checked = true;
                var boxes = Ui.Boxes(() => Ui.Click(main, "buttonSaveDemos_Click"));
                // The whole save shows one box with the combined count.
                Assert.Equal(new[] { "Operation completed.: 4 demos were saved!" }, boxes);
            }
            foreach (string game in new[] { tf, l4d })
            {
                Assert.Empty(Directory.GetFiles(game, "*.dem"));
                string saved = Path.Combine(game, "saved_demos", DateTime.Now.ToString("yyyy-MM-dd"));
                // Skipping the first nine characters means the files are not sorted by their
                // leading digits, so the one file sorts before the two file.
                var names = Directory.GetFiles(saved).Select(Path.GetFileName).OrderBy(n => n.Substring(9)).ToList();
                Assert.Equal(2, names.Count);
                Assert.Matches(new Regex(@"^\d\d-\d\d-\w+_one\.dem$"), names[0]);
                Assert.Matches(new Regex(@"^\d\d-\d\d-\w+_two\.dem$"), names[1]);
            }
            Directory.Delete(steam, true);
        }

        [Fact]
        public void SaveDemosStopsWithAMessageWhenAGameFolderOrSteamIsMissing()
        {
            string steam = Ui.Steam("alice");
            // The Steam folder has no folder for this account, so L4D, which lies under "common",
            // can be saved, but Garry's Mod, which lies under the account, cannot.
            sedsSettings.Default.steamAccount = "bob";
            string l4d = Path.Combine(steam, "steamapps", "common", "left 4 dead", "left4dead");
            File.WriteAllText(Path.Combine(l4d, "one.dem"), "demo");
            using (var main = new FormMain())
            {
                Ui.Control<CheckBox>(main, "checkBoxL4D").Checked = true;
                Ui.Control<CheckBox>(main, "checkBoxGM").Checked = true;
                // The error names the missing folder and counts the one L4D demo moved before the
                // save stopped.
                Assert.Equal(new[] { "Error: Location Error: Error: Unable to locate the Garry's Mod folder. 1 demos were saved." },
                    Ui.Boxes(() => Ui.Click(main, "buttonSaveDemos_Click")));
                Assert.Empty(Directory.GetFiles(l4d, "*.dem"));

                // With the registry key gone, the save stops at the Steam folder lookup.
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\VALVE\STEAM");
                Assert.Equal(new[] { "Error: Folder Error: ERROR: Unable to find the Steam folder." },
                    Ui.Boxes(() => Ui.Click(main, "buttonSaveDemos_Click")));
            }
            Directory.Delete(steam, true);
        }

        [Fact]
        public void CustomizeSavesTheAccountAndRefusesAnEmptyOne()
        {
            sedsSettings.Default.steamAccount = "alice";
            // Saving first lets Reload below confirm that the refused empty account was never
            // stored.
            sedsSettings.Default.Save();
            using (var main = new FormMain())
            {
                // Ui.Open finds the settings form right after the handler returns, so the handler
                // shows it without blocking.
                Ui.Click(main, "toolstripCustomize_Click");
                FormSettings settings = Ui.Open<FormSettings>();
                TextBox account = Ui.Control<TextBox>(settings, "steamAccountTextbox");
                Assert.Equal("alice", account.Text);

                account.Text = "";
                var boxes = Ui.Boxes(() => Ui.Control<Button>(settings, "buttonSave").PerformClick());
                Assert.Equal(new[] { "ERROR: No Steam Account Name.: ERROR: You did not enter a Steam Account. Please enter your Steam Account Name." }, boxes);
                sedsSettings.Default.Reload();
                Assert.Equal("alice", sedsSettings.Default.steamAccount);

                account.Text = "bob";
                Ui.Control<Button>(settings, "buttonSave").PerformClick();
                // A valid save closes the dialog, which disposes a form shown without blocking.
                Assert.True(settings.IsDisposed);

                Ui.Click(main, "toolstripCustomize_Click");
                settings = Ui.Open<FormSettings>();
                Ui.Control<TextBox>(settings, "steamAccountTextbox").Text = "carol";
                // Cancel also closes the dialog, and the edited account must not be stored.
                Ui.Control<Button>(settings, "buttonCancel").PerformClick();
                Assert.True(settings.IsDisposed);
            }
            // The installer fills its box from the saved account, which shows the Save was kept
            // and the Cancel was not.
            sedsSettings.Default.Reload();
            using (var installer = new FormInstaller())
            {
                Assert.Equal("bob", Ui.Control<TextBox>(installer, "steamAccountInstallTextbox").Text);
            }
        }

        [Fact]
        public void AboutOpensABoxNamingTheProgram()
        {
            using (var main = new FormMain())
            {
                Ui.Click(main, "aboutToolStripMenuItem_Click");
                AboutBoxSEDS about = Ui.Open<AboutBoxSEDS>();
                // AboutBoxSEDS sets this label to the executing assembly's name.
                Assert.Equal("Source Engine Demo Saver", Ui.Control<Label>(about, "labelProductName").Text);
                // Closing the box keeps it out of OpenForms, where Ui.Open and the startup test's
                // timer look for forms.
                about.Close();
            }
        }
    }
}
