namespace MatrixBuilderCanvas {
    partial class frmAllocation {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAllocation));
            this.checkedDocumentList = new System.Windows.Forms.CheckedListBox();
            this.dataGridViewAllocation = new System.Windows.Forms.DataGridView();
            this.AllocationHeaderPanel = new System.Windows.Forms.Panel();
            this.picAllocationMaximize = new System.Windows.Forms.PictureBox();
            this.picAllocationNormal = new System.Windows.Forms.PictureBox();
            this.picAllocationMinimize = new System.Windows.Forms.PictureBox();
            this.picAllocationClose = new System.Windows.Forms.PictureBox();
            this.lblAllocationText = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.blueButtonClearSelection = new BlueButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAllocation)).BeginInit();
            this.AllocationHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAllocationMaximize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAllocationNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAllocationMinimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAllocationClose)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedDocumentList
            // 
            this.checkedDocumentList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedDocumentList.CheckOnClick = true;
            this.checkedDocumentList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedDocumentList.FormattingEnabled = true;
            this.checkedDocumentList.HorizontalScrollbar = true;
            this.checkedDocumentList.Location = new System.Drawing.Point(3, 3);
            this.checkedDocumentList.Name = "checkedDocumentList";
            this.checkedDocumentList.Size = new System.Drawing.Size(485, 193);
            this.checkedDocumentList.TabIndex = 0;
            this.checkedDocumentList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedDocumentList_ItemCheck);
            // 
            // dataGridViewAllocation
            // 
            this.dataGridViewAllocation.AllowUserToAddRows = false;
            this.dataGridViewAllocation.AllowUserToDeleteRows = false;
            this.dataGridViewAllocation.AllowUserToResizeRows = false;
            this.dataGridViewAllocation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewAllocation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAllocation.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAllocation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewAllocation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAllocation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewAllocation.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridViewAllocation.Location = new System.Drawing.Point(3, 218);
            this.dataGridViewAllocation.MultiSelect = false;
            this.dataGridViewAllocation.Name = "dataGridViewAllocation";
            this.dataGridViewAllocation.ReadOnly = true;
            this.dataGridViewAllocation.RowTemplate.Height = 28;
            this.dataGridViewAllocation.RowHeadersVisible = false;
            this.dataGridViewAllocation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewAllocation.Size = new System.Drawing.Size(485, 220);
            this.dataGridViewAllocation.TabIndex = 1;
            this.dataGridViewAllocation.SelectionChanged += new System.EventHandler(this.dataGridViewAllocation_SelectionChanged);
            // 
            // AllocationHeaderPanel
            // 
            this.AllocationHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AllocationHeaderPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AllocationHeaderPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.AllocationHeaderPanel.Controls.Add(this.picAllocationMaximize);
            this.AllocationHeaderPanel.Controls.Add(this.picAllocationNormal);
            this.AllocationHeaderPanel.Controls.Add(this.picAllocationMinimize);
            this.AllocationHeaderPanel.Controls.Add(this.picAllocationClose);
            this.AllocationHeaderPanel.Controls.Add(this.lblAllocationText);
            this.AllocationHeaderPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.AllocationHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.AllocationHeaderPanel.Name = "AllocationHeaderPanel";
            this.AllocationHeaderPanel.Size = new System.Drawing.Size(526, 24);
            this.AllocationHeaderPanel.TabIndex = 3;
            this.AllocationHeaderPanel.DoubleClick += new System.EventHandler(this.picAllocationMinimize_Click);
            this.AllocationHeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AllocationHeaderPanel_MouseDown);
            this.AllocationHeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AllocationHeaderPanel_MouseMove);
            this.AllocationHeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AllocationHeaderPanel_MouseUp);
            // 
            // picAllocationMaximize
            // 
            this.picAllocationMaximize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picAllocationMaximize.Cursor = System.Windows.Forms.Cursors.Default;
            this.picAllocationMaximize.Image = ((System.Drawing.Image)(resources.GetObject("picAllocationMaximize.Image")));
            this.picAllocationMaximize.Location = new System.Drawing.Point(482, 0);
            this.picAllocationMaximize.Margin = new System.Windows.Forms.Padding(2);
            this.picAllocationMaximize.Name = "picAllocationMaximize";
            this.picAllocationMaximize.Size = new System.Drawing.Size(24, 24);
            this.picAllocationMaximize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAllocationMaximize.TabIndex = 10;
            this.picAllocationMaximize.TabStop = false;
            this.picAllocationMaximize.Click += new System.EventHandler(this.picAllocationMaximize_Click);
            this.picAllocationMaximize.MouseLeave += new System.EventHandler(this.picAllocationMaximize_MouseLeave);
            this.picAllocationMaximize.MouseHover += new System.EventHandler(this.picAllocationMaximize_MouseHover);
            // 
            // picAllocationNormal
            // 
            this.picAllocationNormal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picAllocationNormal.Cursor = System.Windows.Forms.Cursors.Default;
            this.picAllocationNormal.Image = ((System.Drawing.Image)(resources.GetObject("picAllocationNormal.Image")));
            this.picAllocationNormal.Location = new System.Drawing.Point(482, 0);
            this.picAllocationNormal.Margin = new System.Windows.Forms.Padding(2);
            this.picAllocationNormal.Name = "picAllocationNormal";
            this.picAllocationNormal.Size = new System.Drawing.Size(24, 24);
            this.picAllocationNormal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAllocationNormal.TabIndex = 9;
            this.picAllocationNormal.TabStop = false;
            this.picAllocationNormal.Visible = false;
            this.picAllocationNormal.Click += new System.EventHandler(this.picAllocationNormal_Click);
            this.picAllocationNormal.MouseLeave += new System.EventHandler(this.picAllocationNormal_MouseLeave);
            this.picAllocationNormal.MouseHover += new System.EventHandler(this.picAllocationNormal_MouseHover);
            // 
            // picAllocationMinimize
            // 
            this.picAllocationMinimize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picAllocationMinimize.Cursor = System.Windows.Forms.Cursors.Default;
            this.picAllocationMinimize.Image = ((System.Drawing.Image)(resources.GetObject("picAllocationMinimize.Image")));
            this.picAllocationMinimize.Location = new System.Drawing.Point(427, 0);
            this.picAllocationMinimize.Margin = new System.Windows.Forms.Padding(2);
            this.picAllocationMinimize.Name = "picAllocationMinimize";
            this.picAllocationMinimize.Size = new System.Drawing.Size(24, 24);
            this.picAllocationMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAllocationMinimize.TabIndex = 8;
            this.picAllocationMinimize.TabStop = false;
            this.picAllocationMinimize.Click += new System.EventHandler(this.picAllocationMinimize_Click);
            this.picAllocationMinimize.MouseLeave += new System.EventHandler(this.picAllocationMinimize_MouseLeave);
            this.picAllocationMinimize.MouseHover += new System.EventHandler(this.picAllocationMinimize_MouseHover);
            // 
            // picAllocationClose
            // 
            this.picAllocationClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picAllocationClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.picAllocationClose.Image = ((System.Drawing.Image)(resources.GetObject("picAllocationClose.Image")));
            this.picAllocationClose.InitialImage = ((System.Drawing.Image)(resources.GetObject("picAllocationClose.InitialImage")));
            this.picAllocationClose.Location = new System.Drawing.Point(272, 0);
            this.picAllocationClose.Margin = new System.Windows.Forms.Padding(2);
            this.picAllocationClose.Name = "picAllocationClose";
            this.picAllocationClose.Size = new System.Drawing.Size(24, 24);
            this.picAllocationClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAllocationClose.TabIndex = 7;
            this.picAllocationClose.TabStop = false;
            this.picAllocationClose.Visible = false;
            this.picAllocationClose.Click += new System.EventHandler(this.picAllocationClose_Click);
            this.picAllocationClose.MouseLeave += new System.EventHandler(this.picAllocationClose_MouseLeave);
            this.picAllocationClose.MouseHover += new System.EventHandler(this.picAllocationClose_MouseHover);
            // 
            // lblAllocationText
            // 
            this.lblAllocationText.AutoSize = true;
            this.lblAllocationText.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblAllocationText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllocationText.Location = new System.Drawing.Point(10, 1);
            this.lblAllocationText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAllocationText.Name = "lblAllocationText";
            this.lblAllocationText.Size = new System.Drawing.Size(155, 20);
            this.lblAllocationText.TabIndex = 1;
            this.lblAllocationText.Text = "Allocation Window";
            this.lblAllocationText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAllocationText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AllocationHeaderPanel_MouseDown);
            this.lblAllocationText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AllocationHeaderPanel_MouseMove);
            this.lblAllocationText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AllocationHeaderPanel_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.checkedDocumentList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewAllocation, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(19, 44);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.97908F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.13389F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(491, 441);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // blueButtonClearSelection
            // 
            this.blueButtonClearSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.blueButtonClearSelection.BackColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonClearSelection.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonClearSelection.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonClearSelection.BorderRadius = 20;
            this.blueButtonClearSelection.BorderSize = 0;
            this.blueButtonClearSelection.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.blueButtonClearSelection.FlatAppearance.BorderSize = 0;
            this.blueButtonClearSelection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blueButtonClearSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blueButtonClearSelection.ForeColor = System.Drawing.Color.White;
            this.blueButtonClearSelection.Location = new System.Drawing.Point(374, 493);
            this.blueButtonClearSelection.MinimumSize = new System.Drawing.Size(134, 14);
            this.blueButtonClearSelection.Name = "blueButtonClearSelection";
            this.blueButtonClearSelection.Size = new System.Drawing.Size(134, 40);
            this.blueButtonClearSelection.TabIndex = 4;
            this.blueButtonClearSelection.Text = "Clear Selection";
            this.blueButtonClearSelection.TextColor = System.Drawing.Color.White;
            this.blueButtonClearSelection.UseVisualStyleBackColor = false;
            this.blueButtonClearSelection.Click += new System.EventHandler(this.buttonClearSelection_Click);
            // 
            // frmAllocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(526, 545);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.AllocationHeaderPanel);
            this.Controls.Add(this.blueButtonClearSelection);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(20, 550);
            this.MinimumSize = new System.Drawing.Size(485, 353);
            this.Name = "frmAllocation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Allocation Window";
            this.Load += new System.EventHandler(this.AllocationForm_Load);
            this.Click += new System.EventHandler(this.frmAllocation_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAllocation)).EndInit();
            this.AllocationHeaderPanel.ResumeLayout(false);
            this.AllocationHeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAllocationMaximize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAllocationNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAllocationMinimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAllocationClose)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox checkedDocumentList;
        private System.Windows.Forms.DataGridView dataGridViewAllocation;
        private System.Windows.Forms.Panel AllocationHeaderPanel;
        private System.Windows.Forms.Label lblAllocationText;
        private BlueButton blueButtonClearSelection;
        private System.Windows.Forms.PictureBox picAllocationMinimize;
        private System.Windows.Forms.PictureBox picAllocationClose;
        private System.Windows.Forms.PictureBox picAllocationNormal;
        private System.Windows.Forms.PictureBox picAllocationMaximize;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
