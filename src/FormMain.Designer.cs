namespace Source_Engine_Demo_Saver
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ProgressBar progressBarSaver;
        private System.Windows.Forms.Button buttonSaveDemos;
        private System.Windows.Forms.CheckBox checkBoxTF2;
        private System.Windows.Forms.CheckBox checkBoxL4D;
        private System.Windows.Forms.CheckBox checkBoxGM;
        private System.Windows.Forms.GroupBox groupBoxGameSelect;
        private System.Windows.Forms.Label labelGameSelect;
        private System.Windows.Forms.PictureBox pictureBoxSEDS;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolstripCustomize;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addGamesToolStripMenuItem;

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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripCustomize = new System.Windows.Forms.ToolStripMenuItem();
            this.addGamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBarSaver = new System.Windows.Forms.ProgressBar();
            this.buttonSaveDemos = new System.Windows.Forms.Button();
            this.checkBoxTF2 = new System.Windows.Forms.CheckBox();
            this.checkBoxL4D = new System.Windows.Forms.CheckBox();
            this.checkBoxGM = new System.Windows.Forms.CheckBox();
            this.groupBoxGameSelect = new System.Windows.Forms.GroupBox();
            this.labelGameSelect = new System.Windows.Forms.Label();
            this.pictureBoxSEDS = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.groupBoxGameSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSEDS)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(344, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripCustomize,
            this.addGamesToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // toolstripCustomize
            // 
            this.toolstripCustomize.Name = "toolstripCustomize";
            this.toolstripCustomize.Size = new System.Drawing.Size(167, 22);
            this.toolstripCustomize.Text = "Customize...";
            this.toolstripCustomize.Click += new System.EventHandler(this.toolstripCustomize_Click);
            // 
            // addGamesToolStripMenuItem
            // 
            this.addGamesToolStripMenuItem.Name = "addGamesToolStripMenuItem";
            this.addGamesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.addGamesToolStripMenuItem.Text = "Scan For Games...";
            this.addGamesToolStripMenuItem.Visible = false;
            this.addGamesToolStripMenuItem.Click += new System.EventHandler(this.addGamesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.indexToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.indexToolStripMenuItem.Text = "Index";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.aboutToolStripMenuItem.Text = "About S.E.D.S.";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // progressBarSaver
            // 
            this.progressBarSaver.Location = new System.Drawing.Point(6, 60);
            this.progressBarSaver.Name = "progressBarSaver";
            this.progressBarSaver.Size = new System.Drawing.Size(193, 25);
            this.progressBarSaver.TabIndex = 1;
            // 
            // buttonSaveDemos
            // 
            this.buttonSaveDemos.Location = new System.Drawing.Point(205, 60);
            this.buttonSaveDemos.Name = "buttonSaveDemos";
            this.buttonSaveDemos.Size = new System.Drawing.Size(109, 25);
            this.buttonSaveDemos.TabIndex = 2;
            this.buttonSaveDemos.Text = "Save Demos";
            this.buttonSaveDemos.UseVisualStyleBackColor = true;
            this.buttonSaveDemos.Click += new System.EventHandler(this.buttonSaveDemos_Click);
            // 
            // checkBoxTF2
            // 
            this.checkBoxTF2.AutoSize = true;
            this.checkBoxTF2.Location = new System.Drawing.Point(110, 32);
            this.checkBoxTF2.Name = "checkBoxTF2";
            this.checkBoxTF2.Size = new System.Drawing.Size(102, 17);
            this.checkBoxTF2.TabIndex = 4;
            this.checkBoxTF2.Text = "Team Fortress 2";
            this.checkBoxTF2.UseVisualStyleBackColor = true;
            // 
            // checkBoxL4D
            // 
            this.checkBoxL4D.AutoSize = true;
            this.checkBoxL4D.Location = new System.Drawing.Point(6, 32);
            this.checkBoxL4D.Name = "checkBoxL4D";
            this.checkBoxL4D.Size = new System.Drawing.Size(82, 17);
            this.checkBoxL4D.TabIndex = 5;
            this.checkBoxL4D.Text = "Left 4 Dead";
            this.checkBoxL4D.UseVisualStyleBackColor = true;
            // 
            // checkBoxGM
            // 
            this.checkBoxGM.AutoSize = true;
            this.checkBoxGM.Location = new System.Drawing.Point(232, 32);
            this.checkBoxGM.Name = "checkBoxGM";
            this.checkBoxGM.Size = new System.Drawing.Size(82, 17);
            this.checkBoxGM.TabIndex = 6;
            this.checkBoxGM.Text = "Garry\'s Mod";
            this.checkBoxGM.UseVisualStyleBackColor = true;
            // 
            // groupBoxGameSelect
            // 
            this.groupBoxGameSelect.Controls.Add(this.labelGameSelect);
            this.groupBoxGameSelect.Controls.Add(this.checkBoxTF2);
            this.groupBoxGameSelect.Controls.Add(this.checkBoxGM);
            this.groupBoxGameSelect.Controls.Add(this.progressBarSaver);
            this.groupBoxGameSelect.Controls.Add(this.checkBoxL4D);
            this.groupBoxGameSelect.Controls.Add(this.buttonSaveDemos);
            this.groupBoxGameSelect.Location = new System.Drawing.Point(12, 121);
            this.groupBoxGameSelect.Name = "groupBoxGameSelect";
            this.groupBoxGameSelect.Size = new System.Drawing.Size(320, 93);
            this.groupBoxGameSelect.TabIndex = 7;
            this.groupBoxGameSelect.TabStop = false;
            this.groupBoxGameSelect.Text = "Select Games";
            // 
            // labelGameSelect
            // 
            this.labelGameSelect.AutoSize = true;
            this.labelGameSelect.Location = new System.Drawing.Point(18, 16);
            this.labelGameSelect.Name = "labelGameSelect";
            this.labelGameSelect.Size = new System.Drawing.Size(232, 13);
            this.labelGameSelect.TabIndex = 7;
            this.labelGameSelect.Text = "Select the games with demos you want to save.";
            // 
            // pictureBoxSEDS
            // 
            this.pictureBoxSEDS.Location = new System.Drawing.Point(12, 30);
            this.pictureBoxSEDS.Name = "pictureBoxSEDS";
            this.pictureBoxSEDS.Size = new System.Drawing.Size(320, 85);
            this.pictureBoxSEDS.TabIndex = 3;
            this.pictureBoxSEDS.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(344, 224);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBoxGameSelect);
            this.Controls.Add(this.pictureBoxSEDS);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "Source Engine Demo Saver";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxGameSelect.ResumeLayout(false);
            this.groupBoxGameSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSEDS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
