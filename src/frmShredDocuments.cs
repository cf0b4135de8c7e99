/*
 * A borderless dialog that collects a parse type, keyword group and template before documents are
 * shredded, and reports the outcome through DialogResult. The full constructor centres the form
 * over the main form, fills the keyword group list from XML files and the template list from the
 * template folder, and warns when no keyword group is found. Clicking Shred writes the parse
 * choice into static flags on AppFoldersShred and sets DialogResult to Yes, while the close
 * handler sets No.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    public class frmShredDocuments : Form
    {
        /// <summary>
        /// SetFormLocation reads this form, so it must be set before that call; the parameterless
        /// constructor leaves it null.
        /// </summary>
        private readonly frmMain matrixForm = null;
        private List<String> _SelectedDocs = new List<string>();
        private readonly ProfessionalDocAnalyzer.frmDocuments4 _frmDocuments4 = null;

        private IContainer components = null;
        private Panel pnlBodyShredDoc;
        private Label lblParseType;
        private ComboBox cbKeywordGroup;
        private Label lblKeywordGroup;
        private ComboBox cbParseType;
        private BlueButton btnShred;
        private Label lblTemplate;
        private ComboBox cbTemplate;
        private Panel pnlNotice;
        private PictureBox picAnimation;
        private Label lblNoticeMain;
        private Panel panel2;
        private Label lblNotice;

        public frmShredDocuments()
        {
            InitializeComponent();
        }
        public frmShredDocuments(ProfessionalDocAnalyzer.frmDocuments4 frmDocuments4, frmMain matrixForm, List<String> SelectedDocs)
        {
            // Manual placement keeps the Left and Top set by SetFormLocation instead of the
            // default position.
            StartPosition = FormStartPosition.Manual;
            this.matrixForm = matrixForm;

            InitializeComponent();

            SetFormLocation();
            // Index 0 is the designer's "Select" item, so this must follow InitializeComponent;
            // keyword names are appended after it, so index 0 stays "Select".
            cbParseType.SelectedIndex = 0;
            cbKeywordGroup.SelectedIndex = 0;
            _SelectedDocs = SelectedDocs;
            _frmDocuments4 = frmDocuments4;
            string[] files = Directory.GetFiles(AppFolders.KeywordGrpPath, "*.xml");
            // The count covers only names that were added, so the warning also appears when every
            // file name comes back empty.
            if (LoadFiles(files, cbKeywordGroup) == 0) MessageBox.Show("No Keyword Groups were found for your current Workgroup. Suggest downloading, importing or creating a Keyword Group prior to creating a Task.");

            // Load Templates
            cbTemplate.Items.Clear();
            // Clear runs both here and inside PopulateReportCombo, which drops the designer's
            // "Select" entry and leaves no template selected.
            string[] filesTemplate = Directory.GetFiles(AppFolders.AppDataPathToolsExcelTempAR);
            PopulateReportCombo(cbTemplate, filesTemplate);
        }
        /// <summary>
        /// Duplicate names are skipped but still counted, so "a.xlsx" and "a.xltx" give one entry
        /// and a return of 2. A null array returns 0 after the list is cleared.
        /// </summary>
        private int PopulateReportCombo(ComboBox cbo, string[] files)
        {
            cbo.Items.Clear();
            if (files == null) return 0;
            int filesCount = 0;
            string fileNameOnly = string.Empty;
            foreach (string fileName in files)
            {

                fileNameOnly = Callaro.Common.Files.GetFileNameWOExt(fileName);
                if (!cbo.Items.Contains(fileNameOnly)) cbo.Items.Add(fileNameOnly);
                filesCount++;
            }
            return filesCount;
        }
        /// <summary>
        /// Names are appended without clearing or duplicate checks, and empty names are neither
        /// added nor counted.
        /// </summary>
        private int LoadFiles(string[] files, ComboBox cbo)
        {
            int iFileCount = 0;
            string fileNameOnly = string.Empty;
            foreach (string fileName in files)
            {
                fileNameOnly = Callaro.Common.Files.GetFileNameWOExt(fileName);
                if (fileNameOnly != string.Empty)
                {
                    cbo.Items.Add(fileNameOnly);
                    iFileCount++;
                }
            }
            return iFileCount;
        }

        private void picNavigationClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }
        public void SetFormLocation()
        {
            //Take the mid point of your main matrixForm and minus half the width & height
            //of your child Matrix form so that the midpoints line up
            this.Left = matrixForm.PointToScreen(Point.Empty).X + (matrixForm.ClientSize.Width - Width) / 2;
            // For example, a 1000x700 client area and a 449x288 form give Left 275 and Top 206
            // from the client area's top left corner on the screen.
            this.Top = matrixForm.PointToScreen(Point.Empty).Y + (matrixForm.ClientSize.Height - Height) / 2;
        }

        /// <summary>
        /// Any text other than "Section" resets ParseTypelegal to false, but IsDeepAnalysis is only
        /// ever set true here, so an earlier true value stays for other choices.
        /// </summary>
        private void btnShred_Click(object sender, EventArgs e)
        {
            if (cbParseType.Text == "Section")
            {
                AppFoldersShred.ParseTypelegal = true;
            }
            else
            {
                AppFoldersShred.ParseTypelegal = false;
            }
            if (cbParseType.Text == "Sentence Shred")
            {
                AppFoldersShred.IsDeepAnalysis = true;
            }
            DialogResult = DialogResult.Yes;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlNotice is added to the body panel first, which puts it on top, and it starts hidden,
        /// so showing it covers the inputs.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBodyShredDoc = new Panel();
            this.lblTemplate = new Label();
            this.cbTemplate = new ComboBox();
            this.btnShred = new BlueButton();
            this.cbKeywordGroup = new ComboBox();
            this.lblKeywordGroup = new Label();
            this.cbParseType = new ComboBox();
            this.lblParseType = new Label();
            this.pnlNotice = new Panel();
            this.picAnimation = new PictureBox();
            this.lblNoticeMain = new Label();
            this.panel2 = new Panel();
            this.lblNotice = new Label();
            this.pnlBodyShredDoc.SuspendLayout();
            this.pnlNotice.SuspendLayout();
            ((ISupportInitialize)(this.picAnimation)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBodyShredDoc
            // 
            this.pnlBodyShredDoc.BackColor = SystemColors.ControlLightLight;
            this.pnlBodyShredDoc.Controls.Add(this.pnlNotice);
            this.pnlBodyShredDoc.Controls.Add(this.lblTemplate);
            this.pnlBodyShredDoc.Controls.Add(this.cbTemplate);
            this.pnlBodyShredDoc.Controls.Add(this.btnShred);
            this.pnlBodyShredDoc.Controls.Add(this.cbKeywordGroup);
            this.pnlBodyShredDoc.Controls.Add(this.lblKeywordGroup);
            this.pnlBodyShredDoc.Controls.Add(this.cbParseType);
            this.pnlBodyShredDoc.Controls.Add(this.lblParseType);
            this.pnlBodyShredDoc.Location = new Point(12, 12);
            this.pnlBodyShredDoc.Name = "pnlBodyShredDoc";
            this.pnlBodyShredDoc.Size = new Size(420, 264);
            this.pnlBodyShredDoc.TabIndex = 16;
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplate.Location = new Point(47, 152);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new Size(75, 20);
            this.lblTemplate.TabIndex = 6;
            this.lblTemplate.Text = "Template";
            // 
            // cbTemplate
            // 
            this.cbTemplate.BackColor = SystemColors.MenuHighlight;
            this.cbTemplate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Items.AddRange(new object[] {
            "Select"});
            this.cbTemplate.Location = new Point(51, 175);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new Size(346, 24);
            this.cbTemplate.TabIndex = 5;
            // 
            // btnShred
            // 
            this.btnShred.BackColor = Color.CornflowerBlue;
            this.btnShred.BackgroundColor = Color.CornflowerBlue;
            this.btnShred.BorderColor = Color.CornflowerBlue;
            this.btnShred.BorderRadius = 40;
            this.btnShred.BorderSize = 0;
            this.btnShred.DisabledBorderColor = Color.SlateGray;
            this.btnShred.FlatAppearance.BorderSize = 0;
            this.btnShred.FlatStyle = FlatStyle.Flat;
            this.btnShred.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnShred.ForeColor = Color.White;
            this.btnShred.Location = new Point(293, 220);
            this.btnShred.Name = "btnShred";
            this.btnShred.Size = new Size(89, 40);
            this.btnShred.TabIndex = 4;
            this.btnShred.Text = "Shred";
            this.btnShred.TextColor = Color.White;
            this.btnShred.UseVisualStyleBackColor = false;
            this.btnShred.Click += new EventHandler(this.btnShred_Click);
            // 
            // cbKeywordGroup
            // 
            this.cbKeywordGroup.BackColor = SystemColors.MenuHighlight;
            this.cbKeywordGroup.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbKeywordGroup.FormattingEnabled = true;
            this.cbKeywordGroup.Items.AddRange(new object[] {
            "Select"});
            this.cbKeywordGroup.Location = new Point(51, 115);
            this.cbKeywordGroup.Name = "cbKeywordGroup";
            this.cbKeywordGroup.Size = new Size(346, 24);
            this.cbKeywordGroup.TabIndex = 3;
            // 
            // lblKeywordGroup
            // 
            this.lblKeywordGroup.AutoSize = true;
            this.lblKeywordGroup.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblKeywordGroup.Location = new Point(47, 92);
            this.lblKeywordGroup.Name = "lblKeywordGroup";
            this.lblKeywordGroup.Size = new Size(118, 20);
            this.lblKeywordGroup.TabIndex = 2;
            this.lblKeywordGroup.Text = "Keyword Group";
            // 
            // cbParseType
            // 
            this.cbParseType.BackColor = SystemColors.MenuHighlight;
            this.cbParseType.FlatStyle = FlatStyle.System;
            this.cbParseType.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbParseType.ForeColor = SystemColors.WindowText;
            this.cbParseType.FormattingEnabled = true;
            this.cbParseType.Items.AddRange(new object[] {
            "Select",
            "Section",
            "Paragraph",
            "Sentence Shred"});
            this.cbParseType.Location = new Point(51, 52);
            this.cbParseType.Name = "cbParseType";
            this.cbParseType.Size = new Size(125, 24);
            this.cbParseType.TabIndex = 1;
            // 
            // lblParseType
            // 
            this.lblParseType.AutoSize = true;
            this.lblParseType.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblParseType.Location = new Point(47, 29);
            this.lblParseType.Name = "lblParseType";
            this.lblParseType.Size = new Size(88, 20);
            this.lblParseType.TabIndex = 0;
            this.lblParseType.Text = "Parse Type";
            // 
            // pnlNotice
            // 
            this.pnlNotice.Controls.Add(this.picAnimation);
            this.pnlNotice.Controls.Add(this.lblNoticeMain);
            this.pnlNotice.Controls.Add(this.panel2);
            this.pnlNotice.Location = new Point(3, 0);
            this.pnlNotice.Name = "pnlNotice";
            this.pnlNotice.Size = new Size(414, 260);
            this.pnlNotice.TabIndex = 178;
            this.pnlNotice.Visible = false;
            // 
            // picAnimation
            // 
            this.picAnimation.Location = new Point(138, 35);
            this.picAnimation.Name = "picAnimation";
            this.picAnimation.Size = new Size(190, 132);
            this.picAnimation.TabIndex = 20;
            this.picAnimation.TabStop = false;
            // 
            // lblNoticeMain
            // 
            this.lblNoticeMain.AutoSize = true;
            this.lblNoticeMain.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoticeMain.Location = new Point(139, 180);
            this.lblNoticeMain.Name = "lblNoticeMain";
            this.lblNoticeMain.Size = new Size(193, 16);
            this.lblNoticeMain.TabIndex = 19;
            this.lblNoticeMain.Text = "Please wait system processing";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panel2.BackColor = Color.Gainsboro;
            this.panel2.Controls.Add(this.lblNotice);
            this.panel2.Cursor = Cursors.SizeAll;
            this.panel2.Location = new Point(3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(411, 27);
            this.panel2.TabIndex = 18;
            // 
            // lblNotice
            // 
            this.lblNotice.Cursor = Cursors.SizeAll;
            this.lblNotice.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNotice.Location = new Point(110, 2);
            this.lblNotice.Margin = new Padding(2, 0, 2, 0);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new Size(230, 20);
            this.lblNotice.TabIndex = 13;
            this.lblNotice.Text = "Your Analysis is Running";
            this.lblNotice.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmShredDocuments
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(449, 288);
            this.Controls.Add(this.pnlBodyShredDoc);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmShredDocuments";
            this.Text = "frmShredDocuments";
            this.pnlBodyShredDoc.ResumeLayout(false);
            this.pnlBodyShredDoc.PerformLayout();
            this.pnlNotice.ResumeLayout(false);
            this.pnlNotice.PerformLayout();
            ((ISupportInitialize)(this.picAnimation)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
