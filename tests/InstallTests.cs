/*
 * Drives the installer form against a temporary Steam folder tree made by Ui.Steam and the
 * registry value that points at it. Install fills the account box, ticks the named game
 * checkboxes, calls the private install handler and returns the message boxes it showed. The
 * constructor resets the saved install flags, so each test starts uninstalled. One test checks the
 * files and flags after a repeated successful install; the other checks the message and unsaved
 * flags for each refused install.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Source_Engine_Demo_Saver.Tests
{
    public class InstallTests
    {
        /// <summary>
        /// The exact line the installer is expected to add to autoexec.cfg; it is matched through
        /// Regex.Escape because the dots would otherwise match any character.
        /// </summary>
        const string ExecLine = "exec seds.cfg    //Executes the Source Engine Demo Saver";

        /// <summary>
        /// xUnit builds a new instance for each fact, so this reset runs before every test;
        /// CodeBase is a file URI and LocalPath turns it into a plain path.
        /// </summary>
        public InstallTests()
        {
            // The installer copies seds.cfg from the working directory, which is the output
            // folder when the program is started as the README says.
            Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(FormInstaller).Assembly.CodeBase).LocalPath);
            sedsSettings.Default.setupComplete1 = false;
            sedsSettings.Default.TF2 = false;
            sedsSettings.Default.L4D = false;
            sedsSettings.Default.GM = false;
            // Saving the reset matters because the tests call Reload, which rereads the stored
            // values rather than the in-memory ones.
            sedsSettings.Default.Save();
        }

        /// <summary>
        /// Each game is a checkbox control name, and each returned entry reads "caption: text".
        /// </summary>
        static List<string> Install(string account, params string[] games)
        {
            using (var installer = new FormInstaller())
            {
                Ui.Control<TextBox>(installer, "steamAccountInstallTextbox").Text = account;
                foreach (string game in games)
                {
                    Ui.Control<CheckBox>(installer, game).Checked = true;
                }
                // The handler is invoked directly, and Boxes closes each box from its timer so the
                // install can run to its end.
                var boxes = Ui.Boxes(() => Ui.Click(installer, "buttonInstall_Click"));
                // A completed install ends with Application.Exit, whose quit message would end the
                // next modal loop at once; it is taken off the queue here.
                Application.DoEvents();
                return boxes;
            }
        }

        [Fact]
        public void InstallCopiesSedsCfgAndExecsItOnceFromEachCheckedGame()
        {
            string steam = Ui.Steam("alice");
            string tf2 = Path.Combine(steam, "steamapps", "alice", "team fortress 2", "tf", "cfg");
            string gm = Path.Combine(steam, "steamapps", "alice", "garrysmod", "garrysmod", "cfg");
            // Existing autoexec content in one game checks that the installer keeps it, while the
            // other game has no autoexec.cfg until the installer writes one.
            File.WriteAllText(Path.Combine(gm, "autoexec.cfg"), "bind \"F1\" \"kill\"");

            // Installing twice checks that a second run adds no second exec line, which
            // Assert.Single below catches.
            for (int run = 0; run < 2; run++)
            {
                var boxes = Install("alice", "checkBoxtf2Install", "checkBoxgmInstall");
                Assert.Equal(new[] { "Installation completed.: Source Engine Demo Saver Installed!  Please restart the program." }, boxes);
            }

            foreach (string cfg in new[] { tf2, gm })
            {
                Assert.Equal(File.ReadAllText("seds.cfg"), File.ReadAllText(Path.Combine(cfg, "seds.cfg")));
                Assert.Single(Regex.Matches(File.ReadAllText(Path.Combine(cfg, "autoexec.cfg")), Regex.Escape(ExecLine)).Cast<Match>());
            }
            // The old bind must still come first, so the exec line is appended and not put in
            // front.
            Assert.StartsWith("bind \"F1\" \"kill\"", File.ReadAllText(Path.Combine(gm, "autoexec.cfg")));
            // Reload reads what the installer saved; the unchecked game's flag stays false.
            sedsSettings.Default.Reload();
            Assert.True(sedsSettings.Default.setupComplete1);
            Assert.True(sedsSettings.Default.TF2);
            Assert.False(sedsSettings.Default.L4D);
            Assert.True(sedsSettings.Default.GM);
            Directory.Delete(steam, true);
        }

        [Fact]
        public void InstallRefusesAnEmptyAccountAnUnknownAccountAMissingCfgFolderAndNoSteam()
        {
            string steam = Ui.Steam("alice");
            // Without this folder, the L4D install fails with a location error.
            Directory.Delete(Path.Combine(steam, "steamapps", "common", "left 4 dead", "left4dead", "cfg"));

            Assert.Equal(new[] { "ERROR: No Steam Account Name.: ERROR: You did not enter a Steam Account. Please enter your Steam Account Name." },
                Install("", "checkBoxtf2Install"));
            Assert.Equal(new[] { "Error: Folder Error: ERROR: Unable to find that Steam User folder." },
                Install("mallory", "checkBoxtf2Install"));
            Assert.Equal(new[] { "Error: Location Error: Error: Unable to locate the L4D cfg folder" },
                Install("alice", "checkBoxl4dInstall"));
            // With the key gone, the Steam folder lookup itself fails before any game is handled.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\VALVE\STEAM");
            Assert.Equal(new[] { "Error: Folder Error: ERROR: Unable to find the Steam folder." },
                Install("alice", "checkBoxl4dInstall"));

            // None of the refused installs may have saved the completion or game flag.
            sedsSettings.Default.Reload();
            Assert.False(sedsSettings.Default.setupComplete1);
            Assert.False(sedsSettings.Default.L4D);
            Directory.Delete(steam, true);
        }
    }
}
