namespace MatrixBuilderCanvas
{
    partial class frmNavigation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNavigation));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxNoFilesToLoad = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSentenceParse = new System.Windows.Forms.Label();
            this.lblSectionParParse = new System.Windows.Forms.Label();
            this.trProjects = new System.Windows.Forms.TreeView();
            this.btnOpenPO = new BlueButton();
            this.label1 = new System.Windows.Forms.Label();
            this.NavigationHeaderPanel = new System.Windows.Forms.Panel();
            this.picNavigationNormal = new System.Windows.Forms.PictureBox();
            this.picNavigationMaximize = new System.Windows.Forms.PictureBox();
            this.picNavigationMinimize = new System.Windows.Forms.PictureBox();
            this.picNavigationClose = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.picTrush = new System.Windows.Forms.PictureBox();
            this.picPlus = new System.Windows.Forms.PictureBox();
            this.picFiles = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoFilesToLoad)).BeginInit();
            this.panel2.SuspendLayout();
            this.NavigationHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNavigationNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNavigationMaximize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNavigationMinimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNavigationClose)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTrush)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBoxNoFilesToLoad);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.trProjects);
            this.panel1.Controls.Add(this.btnOpenPO);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(14, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(343, 443);
            this.panel1.TabIndex = 11;
            // 
            // pictureBoxNoFilesToLoad
            // 
            this.pictureBoxNoFilesToLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxNoFilesToLoad.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoFilesToLoad.Image")));
            this.pictureBoxNoFilesToLoad.Location = new System.Drawing.Point(7, 18);
            this.pictureBoxNoFilesToLoad.Name = "pictureBoxNoFilesToLoad";
            this.pictureBoxNoFilesToLoad.Size = new System.Drawing.Size(331, 277);
            this.pictureBoxNoFilesToLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxNoFilesToLoad.TabIndex = 7;
            this.pictureBoxNoFilesToLoad.TabStop = false;
            this.pictureBoxNoFilesToLoad.Click += new System.EventHandler(this.pictureBoxNoFilesToLoad_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblSentenceParse);
            this.panel2.Controls.Add(this.lblSectionParParse);
            this.panel2.Location = new System.Drawing.Point(17, 350);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(311, 76);
            this.panel2.TabIndex = 6;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label3.Location = new System.Drawing.Point(14, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 20);
            this.label3.TabIndex = 14;
            this.label3.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(14, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 20);
            this.label2.TabIndex = 13;
            this.label2.Text = "1";
            // 
            // lblSentenceParse
            // 
            this.lblSentenceParse.AutoSize = true;
            this.lblSentenceParse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSentenceParse.Location = new System.Drawing.Point(40, 45);
            this.lblSentenceParse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSentenceParse.Name = "lblSentenceParse";
            this.lblSentenceParse.Size = new System.Drawing.Size(137, 20);
            this.lblSentenceParse.TabIndex = 12;
            this.lblSentenceParse.Text = "Sentence Parse";
            // 
            // lblSectionParParse
            // 
            this.lblSectionParParse.AutoSize = true;
            this.lblSectionParParse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSectionParParse.Location = new System.Drawing.Point(40, 12);
            this.lblSectionParParse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSectionParParse.Name = "lblSectionParParse";
            this.lblSectionParParse.Size = new System.Drawing.Size(209, 20);
            this.lblSectionParParse.TabIndex = 10;
            this.lblSectionParParse.Text = "Section/Paragraph Parse";
            // 
            // trProjects
            // 
            this.trProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trProjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trProjects.CheckBoxes = true;
            this.trProjects.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.trProjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trProjects.Indent = 19;
            this.trProjects.Location = new System.Drawing.Point(5, 10);
            this.trProjects.Margin = new System.Windows.Forms.Padding(2);
            this.trProjects.Name = "trProjects";
            this.trProjects.Size = new System.Drawing.Size(331, 275);
            this.trProjects.TabIndex = 5;
            this.trProjects.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trProjects_NodeMouseClick);
            // 
            // btnOpenPO
            // 
            this.btnOpenPO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenPO.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnOpenPO.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.btnOpenPO.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnOpenPO.BorderRadius = 20;
            this.btnOpenPO.BorderSize = 0;
            this.btnOpenPO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenPO.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.btnOpenPO.FlatAppearance.BorderSize = 0;
            this.btnOpenPO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenPO.ForeColor = System.Drawing.Color.White;
            this.btnOpenPO.Location = new System.Drawing.Point(219, 300);
            this.btnOpenPO.Margin = new System.Windows.Forms.Padding(2);
            this.btnOpenPO.Name = "btnOpenPO";
            this.btnOpenPO.Size = new System.Drawing.Size(110, 40);
            this.btnOpenPO.TabIndex = 4;
            this.btnOpenPO.Text = "Open";
            this.btnOpenPO.TextColor = System.Drawing.Color.White;
            this.btnOpenPO.UseVisualStyleBackColor = false;
            this.btnOpenPO.Click += new System.EventHandler(this.btnOpenPO_Click);
            // 
            // label1
            // 
            this.label1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 20);
            this.label1.TabIndex = 13;
            this.label1.Text = "Navigation";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NavigationHeaderPanel_MouseDown);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NavigationHeaderPanel_MouseMove);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NavigationHeaderPanel_MouseUp);
            // 
            // NavigationHeaderPanel
            // 
            this.NavigationHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NavigationHeaderPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.NavigationHeaderPanel.Controls.Add(this.picNavigationNormal);
            this.NavigationHeaderPanel.Controls.Add(this.label1);
            this.NavigationHeaderPanel.Controls.Add(this.picNavigationMaximize);
            this.NavigationHeaderPanel.Controls.Add(this.picNavigationMinimize);
            this.NavigationHeaderPanel.Controls.Add(this.picNavigationClose);
            this.NavigationHeaderPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.NavigationHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.NavigationHeaderPanel.Name = "NavigationHeaderPanel";
            this.NavigationHeaderPanel.Size = new System.Drawing.Size(373, 24);
            this.NavigationHeaderPanel.TabIndex = 14;
            this.NavigationHeaderPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picNavigationMinimize_Click);
            this.NavigationHeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NavigationHeaderPanel_MouseDown);
            this.NavigationHeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NavigationHeaderPanel_MouseMove);
            this.NavigationHeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NavigationHeaderPanel_MouseUp);
            // 
            // picNavigationNormal
            // 
            this.picNavigationNormal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picNavigationNormal.Cursor = System.Windows.Forms.Cursors.Default;
            this.picNavigationNormal.Image = ((System.Drawing.Image)(resources.GetObject("picNavigationNormal.Image")));
            this.picNavigationNormal.Location = new System.Drawing.Point(283, 0);
            this.picNavigationNormal.Margin = new System.Windows.Forms.Padding(2);
            this.picNavigationNormal.Name = "picNavigationNormal";
            this.picNavigationNormal.Size = new System.Drawing.Size(24, 24);
            this.picNavigationNormal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNavigationNormal.TabIndex = 14;
            this.picNavigationNormal.TabStop = false;
            this.picNavigationNormal.Visible = false;
            this.picNavigationNormal.Click += new System.EventHandler(this.picNavigationNormal_Click);
            this.picNavigationNormal.MouseLeave += new System.EventHandler(this.picNavigationNormal_MouseLeave);
            this.picNavigationNormal.MouseHover += new System.EventHandler(this.picNavigationNormal_MouseHover);
            // 
            // picNavigationMaximize
            // 
            this.picNavigationMaximize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picNavigationMaximize.Cursor = System.Windows.Forms.Cursors.Default;
            this.picNavigationMaximize.Image = ((System.Drawing.Image)(resources.GetObject("picNavigationMaximize.Image")));
            this.picNavigationMaximize.Location = new System.Drawing.Point(283, 0);
            this.picNavigationMaximize.Margin = new System.Windows.Forms.Padding(2);
            this.picNavigationMaximize.Name = "picNavigationMaximize";
            this.picNavigationMaximize.Size = new System.Drawing.Size(24, 24);
            this.picNavigationMaximize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNavigationMaximize.TabIndex = 9;
            this.picNavigationMaximize.TabStop = false;
            this.picNavigationMaximize.Click += new System.EventHandler(this.picNavigationMaximize_Click);
            this.picNavigationMaximize.MouseLeave += new System.EventHandler(this.picNavigationMaximize_MouseLeave);
            this.picNavigationMaximize.MouseHover += new System.EventHandler(this.picNavigationMaximize_MouseHover);
            // 
            // picNavigationMinimize
            // 
            this.picNavigationMinimize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picNavigationMinimize.Cursor = System.Windows.Forms.Cursors.Default;
            this.picNavigationMinimize.Image = ((System.Drawing.Image)(resources.GetObject("picNavigationMinimize.Image")));
            this.picNavigationMinimize.Location = new System.Drawing.Point(231, 0);
            this.picNavigationMinimize.Margin = new System.Windows.Forms.Padding(2);
            this.picNavigationMinimize.Name = "picNavigationMinimize";
            this.picNavigationMinimize.Size = new System.Drawing.Size(24, 24);
            this.picNavigationMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNavigationMinimize.TabIndex = 8;
            this.picNavigationMinimize.TabStop = false;
            this.picNavigationMinimize.Click += new System.EventHandler(this.picNavigationMinimize_Click);
            this.picNavigationMinimize.MouseLeave += new System.EventHandler(this.picNavigationMinimize_MouseLeave);
            this.picNavigationMinimize.MouseHover += new System.EventHandler(this.picNavigationMinimize_MouseHover);
            // 
            // picNavigationClose
            // 
            this.picNavigationClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picNavigationClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.picNavigationClose.Image = ((System.Drawing.Image)(resources.GetObject("picNavigationClose.Image")));
            this.picNavigationClose.InitialImage = ((System.Drawing.Image)(resources.GetObject("picNavigationClose.InitialImage")));
            this.picNavigationClose.Location = new System.Drawing.Point(334, 0);
            this.picNavigationClose.Margin = new System.Windows.Forms.Padding(2);
            this.picNavigationClose.Name = "picNavigationClose";
            this.picNavigationClose.Size = new System.Drawing.Size(24, 24);
            this.picNavigationClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNavigationClose.TabIndex = 7;
            this.picNavigationClose.TabStop = false;
            this.picNavigationClose.Click += new System.EventHandler(this.picNavigationClose_Click);
            this.picNavigationClose.MouseLeave += new System.EventHandler(this.picNavigationClose_MouseLeave);
            this.picNavigationClose.MouseHover += new System.EventHandler(this.picNavigationClose_MouseHover);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.picTrush);
            this.panel3.Controls.Add(this.picPlus);
            this.panel3.Controls.Add(this.picFiles);
            this.panel3.Location = new System.Drawing.Point(14, 26);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(343, 40);
            this.panel3.TabIndex = 15;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 36);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(343, 4);
            this.panel4.TabIndex = 5;
            // 
            // picTrush
            // 
            this.picTrush.Image = ((System.Drawing.Image)(resources.GetObject("picTrush.Image")));
            this.picTrush.Location = new System.Drawing.Point(42, 4);
            this.picTrush.Name = "picTrush";
            this.picTrush.Size = new System.Drawing.Size(37, 29);
            this.picTrush.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTrush.TabIndex = 4;
            this.picTrush.TabStop = false;
            this.picTrush.Click += new System.EventHandler(this.picTrush_Click);
            // 
            // picPlus
            // 
            this.picPlus.Image = ((System.Drawing.Image)(resources.GetObject("picPlus.Image")));
            this.picPlus.Location = new System.Drawing.Point(9, 4);
            this.picPlus.Name = "picPlus";
            this.picPlus.Size = new System.Drawing.Size(32, 29);
            this.picPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPlus.TabIndex = 3;
            this.picPlus.TabStop = false;
            this.picPlus.Click += new System.EventHandler(this.picPlus_Click);
            // 
            // picFiles
            // 
            this.picFiles.Image = ((System.Drawing.Image)(resources.GetObject("picFiles.Image")));
            this.picFiles.Location = new System.Drawing.Point(74, 4);
            this.picFiles.Name = "picFiles";
            this.picFiles.Size = new System.Drawing.Size(41, 29);
            this.picFiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFiles.TabIndex = 2;
            this.picFiles.TabStop = false;
            this.picFiles.Click += new System.EventHandler(this.picFiles_Click);
            // 
            // frmNavigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(373, 511);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.NavigationHeaderPanel);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(20, 120);
            this.MinimumSize = new System.Drawing.Size(350, 511);
            this.Name = "frmNavigation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Proposal Navigation";
            this.Load += new System.EventHandler(this.NavigationForm_Load);
            this.Click += new System.EventHandler(this.frmNavigation_Click);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoFilesToLoad)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.NavigationHeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNavigationNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNavigationMaximize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNavigationMinimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNavigationClose)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTrush)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFiles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private BlueButton btnOpenPO;
        private System.Windows.Forms.TreeView trProjects;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel NavigationHeaderPanel;
        private System.Windows.Forms.PictureBox picNavigationMaximize;
        private System.Windows.Forms.PictureBox picNavigationMinimize;
        private System.Windows.Forms.PictureBox picNavigationClose;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblSentenceParse;
        private System.Windows.Forms.Label lblSectionParParse;
        private System.Windows.Forms.PictureBox pictureBoxNoFilesToLoad;
        private System.Windows.Forms.PictureBox picNavigationNormal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox picTrush;
        private System.Windows.Forms.PictureBox picPlus;
        private System.Windows.Forms.PictureBox picFiles;
        private System.Windows.Forms.Panel panel4;
    }
}
