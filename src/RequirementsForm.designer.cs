using System.Drawing;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    partial class RequirementsForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequirementsForm));
            this.matrixDataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.richTextBoxSegment = new System.Windows.Forms.RichTextBox();
            this.RequirementHeaderPanel = new System.Windows.Forms.Panel();
            this.picRequirementMaximize = new System.Windows.Forms.PictureBox();
            this.picRequirementNormal = new System.Windows.Forms.PictureBox();
            this.picRequirementMinimize = new System.Windows.Forms.PictureBox();
            this.picRequirementClose = new System.Windows.Forms.PictureBox();
            this.lblRequirementDocument = new System.Windows.Forms.Label();
            this.buttonSearchTextClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.matrixDataGridView1)).BeginInit();
            this.RequirementHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRequirementMaximize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRequirementNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRequirementMinimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRequirementClose)).BeginInit();
            this.SuspendLayout();
            // 
            // matrixDataGridView1
            // 
            this.matrixDataGridView1.AllowUserToAddRows = false;
            this.matrixDataGridView1.AllowUserToDeleteRows = false;
            this.matrixDataGridView1.AllowUserToResizeRows = false;
            this.matrixDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.matrixDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.matrixDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.matrixDataGridView1.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.matrixDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.matrixDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.matrixDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.matrixDataGridView1.Location = new System.Drawing.Point(11, 77);
            this.matrixDataGridView1.Name = "matrixDataGridView1";
            this.matrixDataGridView1.ReadOnly = true;
            this.matrixDataGridView1.RowTemplate.Height = 28;
            this.matrixDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.matrixDataGridView1.Size = new System.Drawing.Size(1083, 337);
            this.matrixDataGridView1.TabIndex = 0;
            this.matrixDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.matrixDataGridView1_CellClick);
            this.matrixDataGridView1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.matrixDataGridView1_RowHeaderMouseClick);
            this.matrixDataGridView1.SelectionChanged += new System.EventHandler(this.matrixDataGridView1_SelectionChanged);
            this.matrixDataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.matrixDataGridView1_MouseDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(887, 429);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Selected Segment Full Text";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSearch.Location = new System.Drawing.Point(10, 37);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(232, 26);
            this.textBoxSearch.TabIndex = 3;
            this.textBoxSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxSearch_KeyUp);
            // 
            // richTextBoxSegment
            // 
            this.richTextBoxSegment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxSegment.Location = new System.Drawing.Point(8, 462);
            this.richTextBoxSegment.Name = "richTextBoxSegment";
            this.richTextBoxSegment.Size = new System.Drawing.Size(1083, 148);
            this.richTextBoxSegment.TabIndex = 6;
            this.richTextBoxSegment.Text = "";
            // 
            // RequirementHeaderPanel
            // 
            this.RequirementHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RequirementHeaderPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.RequirementHeaderPanel.Controls.Add(this.picRequirementMaximize);
            this.RequirementHeaderPanel.Controls.Add(this.picRequirementNormal);
            this.RequirementHeaderPanel.Controls.Add(this.picRequirementMinimize);
            this.RequirementHeaderPanel.Controls.Add(this.picRequirementClose);
            this.RequirementHeaderPanel.Controls.Add(this.lblRequirementDocument);
            this.RequirementHeaderPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.RequirementHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.RequirementHeaderPanel.Name = "RequirementHeaderPanel";
            this.RequirementHeaderPanel.Size = new System.Drawing.Size(1103, 26);
            this.RequirementHeaderPanel.TabIndex = 7;
            this.RequirementHeaderPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picRequirementMinimize_Click);
            this.RequirementHeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RequirementHeaderPanel_MouseDown);
            this.RequirementHeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RequirementHeaderPanel_MouseMove);
            this.RequirementHeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RequirementHeaderPanel_MouseUp);
            // 
            // picRequirementMaximize
            // 
            this.picRequirementMaximize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picRequirementMaximize.Cursor = System.Windows.Forms.Cursors.Default;
            this.picRequirementMaximize.Image = ((System.Drawing.Image)(resources.GetObject("picRequirementMaximize.Image")));
            this.picRequirementMaximize.Location = new System.Drawing.Point(1007, 0);
            this.picRequirementMaximize.Margin = new System.Windows.Forms.Padding(2);
            this.picRequirementMaximize.Name = "picRequirementMaximize";
            this.picRequirementMaximize.Size = new System.Drawing.Size(24, 24);
            this.picRequirementMaximize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRequirementMaximize.TabIndex = 10;
            this.picRequirementMaximize.TabStop = false;
            this.picRequirementMaximize.Click += new System.EventHandler(this.picRequirementMaximize_Click);
            this.picRequirementMaximize.MouseLeave += new System.EventHandler(this.picRequirementMaximize_MouseLeave);
            this.picRequirementMaximize.MouseHover += new System.EventHandler(this.picRequirementMaximize_MouseHover);
            // 
            // picRequirementNormal
            // 
            this.picRequirementNormal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picRequirementNormal.BackColor = System.Drawing.Color.Gainsboro;
            this.picRequirementNormal.Cursor = System.Windows.Forms.Cursors.Default;
            this.picRequirementNormal.Image = ((System.Drawing.Image)(resources.GetObject("picRequirementNormal.Image")));
            this.picRequirementNormal.Location = new System.Drawing.Point(1007, 0);
            this.picRequirementNormal.Margin = new System.Windows.Forms.Padding(2);
            this.picRequirementNormal.Name = "picRequirementNormal";
            this.picRequirementNormal.Size = new System.Drawing.Size(24, 24);
            this.picRequirementNormal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRequirementNormal.TabIndex = 5;
            this.picRequirementNormal.TabStop = false;
            this.picRequirementNormal.Visible = false;
            this.picRequirementNormal.Click += new System.EventHandler(this.picRequirementNormal_Click);
            this.picRequirementNormal.MouseLeave += new System.EventHandler(this.picRequirementNormal_MouseLeave);
            this.picRequirementNormal.MouseHover += new System.EventHandler(this.picRequirementNormal_MouseHover);
            // 
            // picRequirementMinimize
            // 
            this.picRequirementMinimize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picRequirementMinimize.Cursor = System.Windows.Forms.Cursors.Default;
            this.picRequirementMinimize.Image = ((System.Drawing.Image)(resources.GetObject("picRequirementMinimize.Image")));
            this.picRequirementMinimize.Location = new System.Drawing.Point(946, 0);
            this.picRequirementMinimize.Margin = new System.Windows.Forms.Padding(2);
            this.picRequirementMinimize.Name = "picRequirementMinimize";
            this.picRequirementMinimize.Size = new System.Drawing.Size(24, 24);
            this.picRequirementMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRequirementMinimize.TabIndex = 4;
            this.picRequirementMinimize.TabStop = false;
            this.picRequirementMinimize.Click += new System.EventHandler(this.picRequirementMinimize_Click);
            this.picRequirementMinimize.MouseLeave += new System.EventHandler(this.picRequirementMinimize_MouseLeave);
            this.picRequirementMinimize.MouseHover += new System.EventHandler(this.picRequirementMinimize_MouseHover);
            // 
            // picRequirementClose
            // 
            this.picRequirementClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picRequirementClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.picRequirementClose.Image = ((System.Drawing.Image)(resources.GetObject("picRequirementClose.Image")));
            this.picRequirementClose.InitialImage = ((System.Drawing.Image)(resources.GetObject("picRequirementClose.InitialImage")));
            this.picRequirementClose.Location = new System.Drawing.Point(1065, 0);
            this.picRequirementClose.Margin = new System.Windows.Forms.Padding(2);
            this.picRequirementClose.Name = "picRequirementClose";
            this.picRequirementClose.Size = new System.Drawing.Size(24, 24);
            this.picRequirementClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRequirementClose.TabIndex = 3;
            this.picRequirementClose.TabStop = false;
            this.picRequirementClose.Click += new System.EventHandler(this.picRequirementClose_Click);
            this.picRequirementClose.MouseLeave += new System.EventHandler(this.picRequirementClose_MouseLeave);
            this.picRequirementClose.MouseHover += new System.EventHandler(this.picRequirementClose_MouseHover);
            // 
            // lblRequirementDocument
            // 
            this.lblRequirementDocument.AutoSize = true;
            this.lblRequirementDocument.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblRequirementDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequirementDocument.Location = new System.Drawing.Point(7, 2);
            this.lblRequirementDocument.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRequirementDocument.Name = "lblRequirementDocument";
            this.lblRequirementDocument.Size = new System.Drawing.Size(345, 20);
            this.lblRequirementDocument.TabIndex = 1;
            this.lblRequirementDocument.Text = "Requirements: Some Requirements Name";
            this.lblRequirementDocument.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRequirementDocument.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RequirementHeaderPanel_MouseDown);
            this.lblRequirementDocument.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RequirementHeaderPanel_MouseMove);
            this.lblRequirementDocument.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RequirementHeaderPanel_MouseUp);
            // 
            // buttonSearchTextClear
            // 
            this.buttonSearchTextClear.BackColor = System.Drawing.Color.White;
            this.buttonSearchTextClear.FlatAppearance.BorderSize = 0;
            this.buttonSearchTextClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchTextClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSearchTextClear.Location = new System.Drawing.Point(218, 38);
            this.buttonSearchTextClear.Name = "buttonSearchTextClear";
            this.buttonSearchTextClear.Size = new System.Drawing.Size(20, 24);
            this.buttonSearchTextClear.TabIndex = 18;
            this.buttonSearchTextClear.Text = "X";
            this.buttonSearchTextClear.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSearchTextClear.UseVisualStyleBackColor = false;
            this.buttonSearchTextClear.Visible = false;
            this.buttonSearchTextClear.Click += new System.EventHandler(this.buttonSearchTextClear_Click);
            // 
            // RequirementsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1103, 621);
            this.Controls.Add(this.buttonSearchTextClear);
            this.Controls.Add(this.RequirementHeaderPanel);
            this.Controls.Add(this.richTextBoxSegment);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.matrixDataGridView1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(700, 50);
            this.MinimumSize = new System.Drawing.Size(725, 400);
            this.Name = "RequirementsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Requirement";
            this.Load += new System.EventHandler(this.RequirementForm_Load);
            this.Click += new System.EventHandler(this.RequirementsForm_Click);
            ((System.ComponentModel.ISupportInitialize)(this.matrixDataGridView1)).EndInit();
            this.RequirementHeaderPanel.ResumeLayout(false);
            this.RequirementHeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRequirementMaximize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRequirementNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRequirementMinimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRequirementClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet reportRequirementDataSet;
        private bool mouseDown;
        private Size mouseOffset;
        private Rectangle lastRectangle;
        private DataGridView matrixDataGridView1;
        private Label label1;
        private TextBox textBoxSearch;
        private RichTextBox richTextBoxSegment;
        private Panel RequirementHeaderPanel;
        private Label lblRequirementDocument;
        private PictureBox picRequirementMinimize;
        private PictureBox picRequirementClose;
        private PictureBox picRequirementNormal;
        private PictureBox picRequirementMaximize;
        private Button buttonSearchTextClear;
        private readonly string requirementDocumentName;
        private readonly string parseSecPath;
        private readonly string shortName;
        private Screen screen;
    }
}
