namespace Source_Engine_Demo_Saver
{
    partial class FormSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.folderBrowserSteam = new System.Windows.Forms.FolderBrowserDialog();
            this.groupSteamUsername = new System.Windows.Forms.GroupBox();
            this.labelSteamAccount = new System.Windows.Forms.Label();
            this.steamAccountTextbox = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupSteamUsername.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderBrowserSteam
            // 
            this.folderBrowserSteam.Description = "Select your \"Steam\" folder (e.g. \"C:\\Program Files\\Steam\\\".)";
            this.folderBrowserSteam.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowserSteam.ShowNewFolderButton = false;
            // 
            // groupSteamUsername
            // 
            this.groupSteamUsername.Controls.Add(this.labelSteamAccount);
            this.groupSteamUsername.Controls.Add(this.steamAccountTextbox);
            this.groupSteamUsername.Location = new System.Drawing.Point(12, 12);
            this.groupSteamUsername.Name = "groupSteamUsername";
            this.groupSteamUsername.Size = new System.Drawing.Size(293, 66);
            this.groupSteamUsername.TabIndex = 2;
            this.groupSteamUsername.TabStop = false;
            this.groupSteamUsername.Text = "Steam Username";
            // 
            // labelSteamAccount
            // 
            this.labelSteamAccount.AutoSize = true;
            this.labelSteamAccount.Location = new System.Drawing.Point(19, 16);
            this.labelSteamAccount.Name = "labelSteamAccount";
            this.labelSteamAccount.Size = new System.Drawing.Size(165, 13);
            this.labelSteamAccount.TabIndex = 4;
            this.labelSteamAccount.Text = "Enter your Steam Account Name:";
            // 
            // steamAccountTextbox
            // 
            this.steamAccountTextbox.Location = new System.Drawing.Point(22, 32);
            this.steamAccountTextbox.Name = "steamAccountTextbox";
            this.steamAccountTextbox.Size = new System.Drawing.Size(162, 20);
            this.steamAccountTextbox.TabIndex = 0;
            this.steamAccountTextbox.Text = global::Source_Engine_Demo_Saver.sedsSettings.Default.steamAccount;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(12, 84);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 30);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(205, 84);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(317, 125);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupSteamUsername);
            this.Name = "FormSettings";
            this.Text = "S.E.D.S. Settings";
            this.groupSteamUsername.ResumeLayout(false);
            this.groupSteamUsername.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserSteam;
        private System.Windows.Forms.GroupBox groupSteamUsername;
        private System.Windows.Forms.Label labelSteamAccount;
        private System.Windows.Forms.TextBox steamAccountTextbox;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
    }
}
