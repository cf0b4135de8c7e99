namespace MatrixBuilderCanvas {
    partial class frmConfirm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfirm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelConfirmMessage = new System.Windows.Forms.Label();
            this.blueButtonNo = new BlueButton();
            this.blueButtonYes = new BlueButton();
            this.DataEntryHeaderPanel = new System.Windows.Forms.Panel();
            this.picDataEntryClose = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.DataEntryHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataEntryClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelConfirmMessage);
            this.panel1.Controls.Add(this.blueButtonNo);
            this.panel1.Controls.Add(this.blueButtonYes);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(11, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 149);
            this.panel1.TabIndex = 11;
            // 
            // labelConfirmMessage
            // 
            this.labelConfirmMessage.AutoSize = true;
            this.labelConfirmMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfirmMessage.Location = new System.Drawing.Point(102, 21);
            this.labelConfirmMessage.Name = "labelConfirmMessage";
            this.labelConfirmMessage.Size = new System.Drawing.Size(313, 25);
            this.labelConfirmMessage.TabIndex = 16;
            this.labelConfirmMessage.Text = "Some Confirmation Message";
            // 
            // blueButtonNo
            // 
            this.blueButtonNo.BackColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonNo.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonNo.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonNo.BorderRadius = 20;
            this.blueButtonNo.BorderSize = 0;
            this.blueButtonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.blueButtonNo.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.blueButtonNo.FlatAppearance.BorderSize = 0;
            this.blueButtonNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blueButtonNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blueButtonNo.ForeColor = System.Drawing.Color.White;
            this.blueButtonNo.Location = new System.Drawing.Point(470, 95);
            this.blueButtonNo.Name = "blueButtonNo";
            this.blueButtonNo.Size = new System.Drawing.Size(80, 40);
            this.blueButtonNo.TabIndex = 15;
            this.blueButtonNo.Text = "No";
            this.blueButtonNo.TextColor = System.Drawing.Color.White;
            this.blueButtonNo.UseVisualStyleBackColor = false;
            // 
            // blueButtonYes
            // 
            this.blueButtonYes.BackColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonYes.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonYes.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonYes.BorderRadius = 20;
            this.blueButtonYes.BorderSize = 0;
            this.blueButtonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.blueButtonYes.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.blueButtonYes.FlatAppearance.BorderSize = 0;
            this.blueButtonYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blueButtonYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blueButtonYes.ForeColor = System.Drawing.Color.White;
            this.blueButtonYes.Location = new System.Drawing.Point(373, 95);
            this.blueButtonYes.Name = "blueButtonYes";
            this.blueButtonYes.Size = new System.Drawing.Size(80, 40);
            this.blueButtonYes.TabIndex = 14;
            this.blueButtonYes.Text = "Yes";
            this.blueButtonYes.TextColor = System.Drawing.Color.White;
            this.blueButtonYes.UseVisualStyleBackColor = false;
            this.blueButtonYes.Click += new System.EventHandler(this.blueButtonYes_Click);
            // 
            // DataEntryHeaderPanel
            // 
            this.DataEntryHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataEntryHeaderPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.DataEntryHeaderPanel.Controls.Add(this.picDataEntryClose);
            this.DataEntryHeaderPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.DataEntryHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.DataEntryHeaderPanel.Name = "DataEntryHeaderPanel";
            this.DataEntryHeaderPanel.Size = new System.Drawing.Size(582, 26);
            this.DataEntryHeaderPanel.TabIndex = 4;
            this.DataEntryHeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DataEntryHeaderPanel_MouseDown);
            this.DataEntryHeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DataEntryHeaderPanel_MouseMove);
            this.DataEntryHeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataEntryHeaderPanel_MouseUp);
            // 
            // picDataEntryClose
            // 
            this.picDataEntryClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picDataEntryClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.picDataEntryClose.Image = ((System.Drawing.Image)(resources.GetObject("picDataEntryClose.Image")));
            this.picDataEntryClose.InitialImage = ((System.Drawing.Image)(resources.GetObject("picDataEntryClose.InitialImage")));
            this.picDataEntryClose.Location = new System.Drawing.Point(544, 0);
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
            // frmConfirm
            // 
            this.AcceptButton = this.blueButtonYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.blueButtonNo;
            this.ClientSize = new System.Drawing.Size(582, 200);
            this.Controls.Add(this.DataEntryHeaderPanel);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Information Input";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.DataEntryHeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDataEntryClose)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel DataEntryHeaderPanel;
        private System.Windows.Forms.PictureBox picDataEntryClose;
        private System.Windows.Forms.Panel panel1;
        private BlueButton blueButtonNo;
        private BlueButton blueButtonYes;
        private System.Windows.Forms.Label labelConfirmMessage;
    }
}
