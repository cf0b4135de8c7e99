using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    partial class frmManagePO
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Dispose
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
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManagePO));
            this.ImportPOHeaderPanel = new System.Windows.Forms.Panel();
            this.lblManagePOHeader = new System.Windows.Forms.Label();
            this.picManagePOClose = new System.Windows.Forms.PictureBox();
            this.lbPOs = new System.Windows.Forms.ListBox();
            this.blueButtonRemove = new MatrixBuilderCanvas.BlueButton();
            this.btnImport = new MatrixBuilderCanvas.BlueButton();
            this.btnApplyPO = new MatrixBuilderCanvas.BlueButton();
            this.btnCancel = new MatrixBuilderCanvas.WhiteButton();
            this.btnCreateNewPO = new MatrixBuilderCanvas.BlueButton();
            this.ImportPOHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picManagePOClose)).BeginInit();
            this.SuspendLayout();
            // 
            // ImportPOHeaderPanel
            // 
            this.ImportPOHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ImportPOHeaderPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.ImportPOHeaderPanel.Controls.Add(this.lblManagePOHeader);
            this.ImportPOHeaderPanel.Controls.Add(this.picManagePOClose);
            this.ImportPOHeaderPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.ImportPOHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.ImportPOHeaderPanel.Name = "ImportPOHeaderPanel";
            this.ImportPOHeaderPanel.Size = new System.Drawing.Size(569, 24);
            this.ImportPOHeaderPanel.TabIndex = 4;
            this.ImportPOHeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManagePOHeaderPanel_MouseDown);
            this.ImportPOHeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ManagePOHeaderPanel_MouseMove);
            this.ImportPOHeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ManagePOHeaderPanel_MouseUp);
            // 
            // lblManagePOHeader
            // 
            this.lblManagePOHeader.AutoSize = true;
            this.lblManagePOHeader.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblManagePOHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManagePOHeader.Location = new System.Drawing.Point(14, 2);
            this.lblManagePOHeader.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblManagePOHeader.Name = "lblManagePOHeader";
            this.lblManagePOHeader.Size = new System.Drawing.Size(297, 18);
            this.lblManagePOHeader.TabIndex = 11;
            this.lblManagePOHeader.Text = "Select or Create new Proposal Outline";
            this.lblManagePOHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManagePOHeaderPanel_MouseDown);
            this.lblManagePOHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ManagePOHeaderPanel_MouseMove);
            this.lblManagePOHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ManagePOHeaderPanel_MouseUp);
            // 
            // picManagePOClose
            // 
            this.picManagePOClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picManagePOClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.picManagePOClose.Image = ((System.Drawing.Image)(resources.GetObject("picManagePOClose.Image")));
            this.picManagePOClose.InitialImage = ((System.Drawing.Image)(resources.GetObject("picManagePOClose.InitialImage")));
            this.picManagePOClose.Location = new System.Drawing.Point(527, 0);
            this.picManagePOClose.Margin = new System.Windows.Forms.Padding(2);
            this.picManagePOClose.Name = "picManagePOClose";
            this.picManagePOClose.Size = new System.Drawing.Size(24, 24);
            this.picManagePOClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picManagePOClose.TabIndex = 10;
            this.picManagePOClose.TabStop = false;
            this.picManagePOClose.Click += new System.EventHandler(this.picManagePOClose_Click);
            this.picManagePOClose.MouseLeave += new System.EventHandler(this.picManagePOClose_MouseLeave);
            this.picManagePOClose.MouseHover += new System.EventHandler(this.picManagePOClose_MouseHover);
            // 
            // lbPOs
            // 
            this.lbPOs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPOs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPOs.FormattingEnabled = true;
            this.lbPOs.ItemHeight = 20;
            this.lbPOs.Location = new System.Drawing.Point(17, 39);
            this.lbPOs.Margin = new System.Windows.Forms.Padding(2);
            this.lbPOs.Name = "lbPOs";
            this.lbPOs.ScrollAlwaysVisible = true;
            this.lbPOs.Size = new System.Drawing.Size(532, 404);
            this.lbPOs.TabIndex = 1;
            this.lbPOs.SelectedIndexChanged += new System.EventHandler(this.lbPOs_SelectedIndexChanged);
            // 
            // blueButtonRemove
            // 
            this.blueButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.blueButtonRemove.BackColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonRemove.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonRemove.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonRemove.BorderRadius = 20;
            this.blueButtonRemove.BorderSize = 0;
            this.blueButtonRemove.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.blueButtonRemove.FlatAppearance.BorderSize = 0;
            this.blueButtonRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blueButtonRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blueButtonRemove.ForeColor = System.Drawing.Color.White;
            this.blueButtonRemove.Location = new System.Drawing.Point(125, 461);
            this.blueButtonRemove.Margin = new System.Windows.Forms.Padding(2);
            this.blueButtonRemove.Name = "blueButtonRemove";
            this.blueButtonRemove.Size = new System.Drawing.Size(88, 40);
            this.blueButtonRemove.TabIndex = 17;
            this.blueButtonRemove.Text = "Remove";
            this.blueButtonRemove.TextColor = System.Drawing.Color.White;
            this.blueButtonRemove.UseVisualStyleBackColor = false;
            this.blueButtonRemove.Click += new System.EventHandler(this.blueButtonRemove_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImport.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnImport.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.btnImport.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnImport.BorderRadius = 20;
            this.btnImport.BorderSize = 0;
            this.btnImport.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.btnImport.FlatAppearance.BorderSize = 0;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.ForeColor = System.Drawing.Color.White;
            this.btnImport.Location = new System.Drawing.Point(14, 461);
            this.btnImport.Margin = new System.Windows.Forms.Padding(2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(88, 40);
            this.btnImport.TabIndex = 16;
            this.btnImport.Text = "Import";
            this.btnImport.TextColor = System.Drawing.Color.White;
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnApplyPO
            // 
            this.btnApplyPO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApplyPO.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnApplyPO.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.btnApplyPO.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnApplyPO.BorderRadius = 20;
            this.btnApplyPO.BorderSize = 0;
            this.btnApplyPO.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.btnApplyPO.FlatAppearance.BorderSize = 0;
            this.btnApplyPO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyPO.ForeColor = System.Drawing.Color.White;
            this.btnApplyPO.Location = new System.Drawing.Point(344, 461);
            this.btnApplyPO.Margin = new System.Windows.Forms.Padding(2);
            this.btnApplyPO.Name = "btnApplyPO";
            this.btnApplyPO.Size = new System.Drawing.Size(88, 40);
            this.btnApplyPO.TabIndex = 14;
            this.btnApplyPO.Text = "Open";
            this.btnApplyPO.TextColor = System.Drawing.Color.White;
            this.btnApplyPO.UseVisualStyleBackColor = false;
            this.btnApplyPO.Click += new System.EventHandler(this.btnApplyPO_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.BackColor = System.Drawing.Color.GhostWhite;
            this.btnCancel.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.btnCancel.BorderColor = System.Drawing.Color.Black;
            this.btnCancel.BorderRadius = 20;
            this.btnCancel.BorderSize = 1;
            this.btnCancel.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(456, 461);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 40);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextColor = System.Drawing.Color.Black;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnNewPOCancel_Click);
            // 
            // btnCreateNewPO
            // 
            this.btnCreateNewPO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCreateNewPO.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnCreateNewPO.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.btnCreateNewPO.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnCreateNewPO.BorderRadius = 20;
            this.btnCreateNewPO.BorderSize = 0;
            this.btnCreateNewPO.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.btnCreateNewPO.FlatAppearance.BorderSize = 0;
            this.btnCreateNewPO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateNewPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateNewPO.ForeColor = System.Drawing.Color.White;
            this.btnCreateNewPO.Location = new System.Drawing.Point(235, 461);
            this.btnCreateNewPO.Margin = new System.Windows.Forms.Padding(2);
            this.btnCreateNewPO.Name = "btnCreateNewPO";
            this.btnCreateNewPO.Size = new System.Drawing.Size(88, 40);
            this.btnCreateNewPO.TabIndex = 13;
            this.btnCreateNewPO.Text = "New";
            this.btnCreateNewPO.TextColor = System.Drawing.Color.White;
            this.btnCreateNewPO.UseVisualStyleBackColor = false;
            this.btnCreateNewPO.Click += new System.EventHandler(this.btnCreateNewPO_Click);
            // 
            // frmManagePO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(569, 524);
            this.Controls.Add(this.blueButtonRemove);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lbPOs);
            this.Controls.Add(this.ImportPOHeaderPanel);
            this.Controls.Add(this.btnApplyPO);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCreateNewPO);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(569, 524);
            this.Name = "frmManagePO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Information Input";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManagePO_FormClosing);
            this.Load += new System.EventHandler(this.frmManagePO_Load);
            this.Click += new System.EventHandler(this.frmManagePO_Click);
            this.ImportPOHeaderPanel.ResumeLayout(false);
            this.ImportPOHeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picManagePOClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel ImportPOHeaderPanel;
        private PictureBox picManagePOClose;
        private ListBox lbPOs;
        private Label lblManagePOHeader;
        private BlueButton btnCreateNewPO;
        private WhiteButton btnCancel;
        private BlueButton btnApplyPO;
        private BlueButton btnImport;
        private BlueButton blueButtonRemove;
    }
}
