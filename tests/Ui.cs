using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The forms share one settings store and one registry, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Source_Engine_Demo_Saver.Tests
{
    /// <summary>
    /// Drives the real forms: their private handlers and controls by name, and the message boxes
    /// they show, which are noted and closed from a timer that ticks inside the box's modal loop.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Makes the Steam stand-in's layout for an account in a new temporary folder and points
        /// STEAMPATH at it. Returns the folder.
        /// </summary>
        public static string Steam(string account)
        {
            string steam = Path.Combine(Path.GetTempPath(), "seds-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(steam, "steamapps", account, "team fortress 2", "tf", "cfg"));
            Directory.CreateDirectory(Path.Combine(steam, "steamapps", "common", "left 4 dead", "left4dead", "cfg"));
            Directory.CreateDirectory(Path.Combine(steam, "steamapps", account, "garrysmod", "garrysmod", "cfg"));
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\VALVE\STEAM").SetValue("STEAMPATH", steam);
            return steam;
        }

        /// <summary>Runs the action and returns each message box it showed as "caption: text".</summary>
        public static List<string> Boxes(Action action)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList().Where(f => f.GetType().Name == "MessageBoxForm"))
                {
                    string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    seen.Add(box.Text + ": " + text);
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        public static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }
    }
}
