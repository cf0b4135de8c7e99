namespace MatrixBuilderCanvas {
    partial class frmPOReportSelection {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOReportSelection));
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpRadioBox = new System.Windows.Forms.GroupBox();
            this.rbtMSExcel = new System.Windows.Forms.RadioButton();
            this.rdbMSWord = new System.Windows.Forms.RadioButton();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.blueButtonCancel = new BlueButton();
            this.blueButtonOK = new BlueButton();
            this.SelectReportHeaderPanel = new System.Windows.Forms.Panel();
            this.lblPOReportHeader = new System.Windows.Forms.Label();
            this.picDataEntryClose = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.grpRadioBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SelectReportHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataEntryClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.grpRadioBox);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.blueButtonCancel);
            this.panel1.Controls.Add(this.blueButtonOK);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(11, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 227);
            this.panel1.TabIndex = 11;
            // 
            // grpRadioBox
            // 
            this.grpRadioBox.BackColor = System.Drawing.Color.White;
            this.grpRadioBox.Controls.Add(this.rbtMSExcel);
            this.grpRadioBox.Controls.Add(this.rdbMSWord);
            this.grpRadioBox.Location = new System.Drawing.Point(131, 18);
            this.grpRadioBox.Margin = new System.Windows.Forms.Padding(2);
            this.grpRadioBox.Name = "grpRadioBox";
            this.grpRadioBox.Padding = new System.Windows.Forms.Padding(2);
            this.grpRadioBox.Size = new System.Drawing.Size(130, 105);
            this.grpRadioBox.TabIndex = 18;
            this.grpRadioBox.TabStop = false;
            this.grpRadioBox.Text = "File Format";
            // 
            // rbtMSExcel
            // 
            this.rbtMSExcel.AutoSize = true;
            this.rbtMSExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtMSExcel.Location = new System.Drawing.Point(14, 17);
            this.rbtMSExcel.Margin = new System.Windows.Forms.Padding(2);
            this.rbtMSExcel.Name = "rbtMSExcel";
            this.rbtMSExcel.Size = new System.Drawing.Size(89, 22);
            this.rbtMSExcel.TabIndex = 1;
            this.rbtMSExcel.TabStop = true;
            this.rbtMSExcel.Text = "MS Excel";
            this.rbtMSExcel.UseVisualStyleBackColor = true;
            // 
            // rdbMSWord
            // 
            this.rdbMSWord.AutoSize = true;
            this.rdbMSWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbMSWord.Location = new System.Drawing.Point(13, 62);
            this.rdbMSWord.Margin = new System.Windows.Forms.Padding(2);
            this.rdbMSWord.Name = "rdbMSWord";
            this.rdbMSWord.Size = new System.Drawing.Size(90, 22);
            this.rdbMSWord.TabIndex = 0;
            this.rdbMSWord.TabStop = true;
            this.rdbMSWord.Text = "MS Word";
            this.rdbMSWord.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(71, 74);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(52, 41);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 17;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(70, 23);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(52, 41);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 16;
            this.pictureBox3.TabStop = false;
            // 
            // blueButtonCancel
            // 
            this.blueButtonCancel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonCancel.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonCancel.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonCancel.BorderRadius = 20;
            this.blueButtonCancel.BorderSize = 0;
            this.blueButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.blueButtonCancel.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.blueButtonCancel.FlatAppearance.BorderSize = 0;
            this.blueButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blueButtonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blueButtonCancel.ForeColor = System.Drawing.Color.White;
            this.blueButtonCancel.Location = new System.Drawing.Point(230, 167);
            this.blueButtonCancel.Name = "blueButtonCancel";
            this.blueButtonCancel.Size = new System.Drawing.Size(80, 40);
            this.blueButtonCancel.TabIndex = 15;
            this.blueButtonCancel.Text = "Cancel";
            this.blueButtonCancel.TextColor = System.Drawing.Color.White;
            this.blueButtonCancel.UseVisualStyleBackColor = false;
            // 
            // blueButtonOK
            // 
            this.blueButtonOK.BackColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonOK.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonOK.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonOK.BorderRadius = 20;
            this.blueButtonOK.BorderSize = 0;
            this.blueButtonOK.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.blueButtonOK.FlatAppearance.BorderSize = 0;
            this.blueButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blueButtonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blueButtonOK.ForeColor = System.Drawing.Color.White;
            this.blueButtonOK.Location = new System.Drawing.Point(128, 168);
            this.blueButtonOK.Name = "blueButtonOK";
            this.blueButtonOK.Size = new System.Drawing.Size(80, 40);
            this.blueButtonOK.TabIndex = 14;
            this.blueButtonOK.Text = "OK";
            this.blueButtonOK.TextColor = System.Drawing.Color.White;
            this.blueButtonOK.UseVisualStyleBackColor = false;
            this.blueButtonOK.Click += new System.EventHandler(this.blueButtonOK_Click);
            // 
            // SelectReportHeaderPanel
            // 
            this.SelectReportHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectReportHeaderPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.SelectReportHeaderPanel.Controls.Add(this.lblPOReportHeader);
            this.SelectReportHeaderPanel.Controls.Add(this.picDataEntryClose);
            this.SelectReportHeaderPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.SelectReportHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.SelectReportHeaderPanel.Name = "SelectReportHeaderPanel";
            this.SelectReportHeaderPanel.Size = new System.Drawing.Size(361, 26);
            this.SelectReportHeaderPanel.TabIndex = 4;
            this.SelectReportHeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelectReportHeaderPanel_MouseDown);
            this.SelectReportHeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SelectReportHeaderPanel_MouseMove);
            this.SelectReportHeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SelectReportHeaderPanel_MouseUp);
            // 
            // lblPOReportHeader
            // 
            this.lblPOReportHeader.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPOReportHeader.AutoSize = true;
            this.lblPOReportHeader.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblPOReportHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOReportHeader.Location = new System.Drawing.Point(2, 4);
            this.lblPOReportHeader.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPOReportHeader.Name = "lblPOReportHeader";
            this.lblPOReportHeader.Size = new System.Drawing.Size(152, 18);
            this.lblPOReportHeader.TabIndex = 11;
            this.lblPOReportHeader.Text = "Select Report Type";
            this.lblPOReportHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelectReportHeaderPanel_MouseDown);
            this.lblPOReportHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SelectReportHeaderPanel_MouseMove);
            this.lblPOReportHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SelectReportHeaderPanel_MouseUp);
            // 
            // picDataEntryClose
            // 
            this.picDataEntryClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picDataEntryClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.picDataEntryClose.Image = ((System.Drawing.Image)(resources.GetObject("picDataEntryClose.Image")));
            this.picDataEntryClose.InitialImage = ((System.Drawing.Image)(resources.GetObject("picDataEntryClose.InitialImage")));
            this.picDataEntryClose.Location = new System.Drawing.Point(322, 0);
            this.picDataEntryClose.Margin = new System.Windows.Forms.Padding(2);
            this.picDataEntryClose.Name = "picDataEntryClose";
            this.picDataEntryClose.Size = new System.Drawing.Size(24, 24);
            this.picDataEntryClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDataEntryClose.TabIndex = 10;
            this.picDataEntryClose.TabStop = false;
            this.picDataEntryClose.Click += new System.EventHandler(this.picDataEntryClose_Click);
            this.picDataEntryClose.MouseLeave += new System.EventHandler(this.picDataEntryClose_MouseLeave);
            this.picDataEntryClose.MouseHover += new System.EventHandler(this.picDataEntryClose_MouseHover);
            // 
            // frmPOReportSelection
            // 
            this.AcceptButton = this.blueButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.blueButtonCancel;
            this.ClientSize = new System.Drawing.Size(361, 278);
            this.Controls.Add(this.SelectReportHeaderPanel);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPOReportSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Information Input";
            this.panel1.ResumeLayout(false);
            this.grpRadioBox.ResumeLayout(false);
            this.grpRadioBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.SelectReportHeaderPanel.ResumeLayout(false);
            this.SelectReportHeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataEntryClose)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel SelectReportHeaderPanel;
        private System.Windows.Forms.PictureBox picDataEntryClose;
        private System.Windows.Forms.Panel panel1;
        private BlueButton blueButtonCancel;
        private BlueButton blueButtonOK;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox grpRadioBox;
        private System.Windows.Forms.RadioButton rbtMSExcel;
        private System.Windows.Forms.RadioButton rdbMSWord;
        private System.Windows.Forms.Label lblPOReportHeader;
    }
}
