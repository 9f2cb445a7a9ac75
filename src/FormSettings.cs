/*
 * Lets the user enter the Steam account name that FormMain puts into the TF2 and Garry's Mod
 * folder paths; the box starts with the stored value.
 */
using System;
using System.Windows.Forms;

namespace Source_Engine_Demo_Saver
{
    public partial class FormSettings : Form
    {
        public FormSettings()
        {
            InitializeComponent();
        }

        #region Steam Account Events

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Only an empty box is refused; a name made only of spaces passes and is saved as
            // typed.
            if (steamAccountTextbox.Text == string.Empty)
            {
                MessageBox.Show("ERROR: You did not enter a Steam Account. Please enter your Steam Account Name.", "ERROR: No Steam Account Name.");
                return;
            }

            sedsSettings.Default.steamAccount = steamAccountTextbox.Text;
            // Save writes the value to storage so later runs read it; Cancel closes the form
            // without writing anything.
            sedsSettings.Default.Save();
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
