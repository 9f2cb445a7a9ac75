using System;
using System.Reflection;
using System.Windows.Forms;

namespace Source_Engine_Demo_Saver
{
    public partial class AboutBoxSEDS : Form
    {
        public AboutBoxSEDS()
        {
            InitializeComponent();
            // The name and version come from this assembly, not the entry assembly, so they stay
            // the program's own whoever shows the box.
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            this.Text = String.Format("About {0}", assembly.Name);
            this.labelProductName.Text = assembly.Name;
            this.labelVersion.Text = String.Format("Version {0}", assembly.Version);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
