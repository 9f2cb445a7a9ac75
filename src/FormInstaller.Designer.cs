namespace Source_Engine_Demo_Saver
{
    partial class FormInstaller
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
            this.panelSetup = new System.Windows.Forms.Panel();
            this.groupBoxGameInstall = new System.Windows.Forms.GroupBox();
            this.checkBoxgmInstall = new System.Windows.Forms.CheckBox();
            this.checkBoxtf2Install = new System.Windows.Forms.CheckBox();
            this.checkBoxl4dInstall = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupSteamUsernameInstall = new System.Windows.Forms.GroupBox();
            this.labelSteamAccount = new System.Windows.Forms.Label();
            this.steamAccountInstallTextbox = new System.Windows.Forms.TextBox();
            this.buttonInstall = new System.Windows.Forms.Button();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.installationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelSetup.SuspendLayout();
            this.groupBoxGameInstall.SuspendLayout();
            this.groupSteamUsernameInstall.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSetup
            // 
            this.panelSetup.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelSetup.Controls.Add(this.groupBoxGameInstall);
            this.panelSetup.Controls.Add(this.groupSteamUsernameInstall);
            this.panelSetup.Controls.Add(this.buttonInstall);
            this.panelSetup.Location = new System.Drawing.Point(0, 27);
            this.panelSetup.Name = "panelSetup";
            this.panelSetup.Size = new System.Drawing.Size(344, 201);
            this.panelSetup.TabIndex = 9;
            // 
            // groupBoxGameInstall
            // 
            this.groupBoxGameInstall.Controls.Add(this.checkBoxgmInstall);
            this.groupBoxGameInstall.Controls.Add(this.checkBoxtf2Install);
            this.groupBoxGameInstall.Controls.Add(this.checkBoxl4dInstall);
            this.groupBoxGameInstall.Controls.Add(this.label1);
            this.groupBoxGameInstall.Location = new System.Drawing.Point(18, 83);
            this.groupBoxGameInstall.Name = "groupBoxGameInstall";
            this.groupBoxGameInstall.Size = new System.Drawing.Size(308, 63);
            this.groupBoxGameInstall.TabIndex = 4;
            this.groupBoxGameInstall.TabStop = false;
            this.groupBoxGameInstall.Text = "Select Games for Installation";
            // 
            // checkBoxgmInstall
            // 
            this.checkBoxgmInstall.AutoSize = true;
            this.checkBoxgmInstall.Location = new System.Drawing.Point(212, 33);
            this.checkBoxgmInstall.Name = "checkBoxgmInstall";
            this.checkBoxgmInstall.Size = new System.Drawing.Size(82, 17);
            this.checkBoxgmInstall.TabIndex = 8;
            this.checkBoxgmInstall.Text = "Garry\'s Mod";
            this.checkBoxgmInstall.UseVisualStyleBackColor = true;
            // 
            // checkBoxtf2Install
            // 
            this.checkBoxtf2Install.AutoSize = true;
            this.checkBoxtf2Install.Location = new System.Drawing.Point(104, 33);
            this.checkBoxtf2Install.Name = "checkBoxtf2Install";
            this.checkBoxtf2Install.Size = new System.Drawing.Size(102, 17);
            this.checkBoxtf2Install.TabIndex = 7;
            this.checkBoxtf2Install.Text = "Team Fortress 2";
            this.checkBoxtf2Install.UseVisualStyleBackColor = true;
            // 
            // checkBoxl4dInstall
            // 
            this.checkBoxl4dInstall.AutoSize = true;
            this.checkBoxl4dInstall.Location = new System.Drawing.Point(6, 33);
            this.checkBoxl4dInstall.Name = "checkBoxl4dInstall";
            this.checkBoxl4dInstall.Size = new System.Drawing.Size(82, 17);
            this.checkBoxl4dInstall.TabIndex = 6;
            this.checkBoxl4dInstall.Text = "Left 4 Dead";
            this.checkBoxl4dInstall.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Install SEDS for the following games:";
            // 
            // groupSteamUsernameInstall
            // 
            this.groupSteamUsernameInstall.Controls.Add(this.labelSteamAccount);
            this.groupSteamUsernameInstall.Controls.Add(this.steamAccountInstallTextbox);
            this.groupSteamUsernameInstall.Location = new System.Drawing.Point(18, 6);
            this.groupSteamUsernameInstall.Name = "groupSteamUsernameInstall";
            this.groupSteamUsernameInstall.Size = new System.Drawing.Size(308, 66);
            this.groupSteamUsernameInstall.TabIndex = 3;
            this.groupSteamUsernameInstall.TabStop = false;
            this.groupSteamUsernameInstall.Text = "Steam Username";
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
            // steamAccountInstallTextbox
            // 
            this.steamAccountInstallTextbox.Location = new System.Drawing.Point(22, 32);
            this.steamAccountInstallTextbox.Name = "steamAccountInstallTextbox";
            this.steamAccountInstallTextbox.Size = new System.Drawing.Size(162, 20);
            this.steamAccountInstallTextbox.TabIndex = 0;
            this.steamAccountInstallTextbox.Text = global::Source_Engine_Demo_Saver.sedsSettings.Default.steamAccount;
            // 
            // buttonInstall
            // 
            this.buttonInstall.Location = new System.Drawing.Point(102, 157);
            this.buttonInstall.Name = "buttonInstall";
            this.buttonInstall.Size = new System.Drawing.Size(127, 33);
            this.buttonInstall.TabIndex = 0;
            this.buttonInstall.Text = "Install Now";
            this.buttonInstall.UseVisualStyleBackColor = true;
            this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem2,
            this.helpToolStripMenuItem1});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(344, 24);
            this.menuStrip2.TabIndex = 10;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // fileToolStripMenuItem2
            // 
            this.fileToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem2});
            this.fileToolStripMenuItem2.Name = "fileToolStripMenuItem2";
            this.fileToolStripMenuItem2.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem2.Text = "File";
            // 
            // exitToolStripMenuItem2
            // 
            this.exitToolStripMenuItem2.Name = "exitToolStripMenuItem2";
            this.exitToolStripMenuItem2.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem2.Text = "Exit";
            this.exitToolStripMenuItem2.Click += new System.EventHandler(this.exitToolStripMenuItem2_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.installationToolStripMenuItem});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // installationToolStripMenuItem
            // 
            this.installationToolStripMenuItem.Name = "installationToolStripMenuItem";
            this.installationToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.installationToolStripMenuItem.Text = "Installation Help";
            this.installationToolStripMenuItem.Click += new System.EventHandler(this.installationToolStripMenuItem_Click);
            // 
            // FormInstaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(344, 224);
            this.Controls.Add(this.menuStrip2);
            this.Controls.Add(this.panelSetup);
            this.Name = "FormInstaller";
            this.Text = "FormInstaller";
            this.panelSetup.ResumeLayout(false);
            this.groupBoxGameInstall.ResumeLayout(false);
            this.groupBoxGameInstall.PerformLayout();
            this.groupSteamUsernameInstall.ResumeLayout(false);
            this.groupSteamUsernameInstall.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
