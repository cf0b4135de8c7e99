using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ProfessionalDocAnalyzer;
using WorkgroupMgr;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// The main window. A top bar holds the workgroup and a button that brings the navigation
    /// panel back; the panels (navigation, outline, allocation, requirement documents) are
    /// hosted in its client area, and every call between them passes through here.
    /// </summary>
    public partial class frmMain : Form
    {
        public enum ParseType
        {
            SectionParagrahParse,
            SentenceParse
        }

        public Projects _ProjMgr;

        private readonly ComboBox cbWorkgroup = new ComboBox();
        private frmNavigation navigationForm;
        private frmOutline outlineForm;
        private frmAllocation allocationForm;
        private readonly List<RequirementsForm> requirementForms = new List<RequirementsForm>();

        public frmMain()
        {
            Text = "Matrix Builder Canvas";
            ClientSize = new Size(1260, 860);
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.WhiteSmoke;

            Panel topBar = new Panel { Dock = DockStyle.Top, Height = 36, BackColor = Color.Gainsboro, Name = "topBar" };
            topBar.Controls.Add(new Label { Text = "Workgroup", AutoSize = true, Location = new Point(10, 10) });
            cbWorkgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cbWorkgroup.SetBounds(85, 6, 160, 24);
            cbWorkgroup.Items.Add("Local");
            cbWorkgroup.SelectedIndex = 0;
            cbWorkgroup.SelectedIndexChanged += (sender, e) => cbWorkgroupCall();
            BlueButton btnNavigation = new BlueButton { Text = "Navigation", BorderRadius = 10, Bounds = new Rectangle(260, 3, 100, 30) };
            btnNavigation.Click += (sender, e) => ShowNavigation();
            BlueButton btnReport = new BlueButton { Text = "Report", BorderRadius = 10, Bounds = new Rectangle(370, 3, 100, 30) };
            btnReport.Click += (sender, e) => CreateReport();
            topBar.Controls.AddRange(new Control[] { cbWorkgroup, btnNavigation, btnReport });
            Controls.Add(topBar);

            cbWorkgroupCall();
            ShowNavigation();
        }

        public string WorkgroupRootPath
        {
            get { return AppFoldersPO.WorkgroupRootPath; }
        }

        public int GetSelectedWorkgroup()
        {
            return cbWorkgroup.SelectedIndex;
        }

        /// <summary>
        /// Applies the selected workgroup ("Local" is the only one) and reloads the navigation tree.
        /// </summary>
        public void cbWorkgroupCall()
        {
            AppFolders.SetRootFolder(string.Empty, GetSelectedWorkgroup() == 0);
            AppFolders.WorkgroupName = cbWorkgroup.Text;
            AppFoldersPO.WorkgroupCurrent = cbWorkgroup.Text;
            AppFoldersPO.WorkgroupRootPath = AppFolders.RootPath;
            if (navigationForm != null && !navigationForm.IsDisposed)
            {
                navigationForm.LoadProjects();
            }
        }

        private void ShowNavigation()
        {
            if (navigationForm == null || navigationForm.IsDisposed)
            {
                navigationForm = new frmNavigation(this);
                Controls.Add(navigationForm);
            }
            navigationForm.Show();
            navigationForm.BringToFront();
        }

        /// <summary>
        /// Writes the open outline with its allocated requirements to
        /// &lt;Project&gt;\ProposalOutlines\&lt;Outline&gt;\&lt;Outline&gt;.docx or .xlsx, as the user chooses.
        /// </summary>
        private void CreateReport()
        {
            if (outlineForm == null)
            {
                new frmAlertMsg(this, "Please open a proposal outline first.").ShowDialog();
                return;
            }
            frmPOReportSelection selectionForm = new frmPOReportSelection(this);
            if (selectionForm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            bool word = selectionForm.Selection == "MSWord";
            string outlinePath = AppFoldersPO.WorkgroupRootPath + @"\Projects\" + AppFoldersPO.ProjectCurrent + @"\ProposalOutlines\" + AppFoldersPO.ProposalOutlineName;
            string reportFile = outlinePath + @"\" + AppFoldersPO.ProposalOutlineName + (word ? ".docx" : ".xlsx");
            OutlineReport.Write(outlinePath + @"\ProposalOutline.xml", requirementForms, reportFile, word);
            new frmAlertMsg(this, "Report written to:" + Environment.NewLine + outlinePath + Environment.NewLine + AppFoldersPO.ProposalOutlineName + (word ? ".docx" : ".xlsx")).ShowDialog();
        }

        public void OpenProject()
        {
            frmProject frmProjectForm = new frmProject(GetSelectedWorkgroup() == 0, this);
            frmProjectForm.Show(this);
        }

        public void OpenManagePO()
        {
            frmManagePO frmManagePOForm = new frmManagePO(this);
            frmManagePOForm.Show(this);
        }

        /// <summary>
        /// Copies an outline file the user chooses into a new outline of the current project,
        /// named by the user, then reloads the outline list.
        /// </summary>
        public void OpenImportPOForm(frmManagePO form)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = "Import Proposal Outline", Filter = "Proposal outline (*.xml)|*.xml" })
            {
                if (dialog.ShowDialog(form) != DialogResult.OK)
                {
                    return;
                }
                frmDataEntry nameForm = new frmDataEntry(this);
                if (nameForm.ShowDialog(form) != DialogResult.OK)
                {
                    return;
                }
                if (nameForm.NewName.Trim() == string.Empty)
                {
                    new frmAlertMsg(this, "Please enter a name for the proposal outline.").ShowDialog();
                    return;
                }
                string outlinePath = AppFoldersPO.WorkgroupRootPath + @"\Projects\" + AppFoldersPO.ProjectCurrent + @"\ProposalOutlines\" + nameForm.NewName.Trim();
                if (Directory.Exists(outlinePath))
                {
                    new frmAlertMsg(this, "A proposal outline with this name already exists.").ShowDialog();
                    return;
                }
                Directory.CreateDirectory(outlinePath);
                File.Copy(dialog.FileName, outlinePath + @"\ProposalOutline.xml", true);
                form.LoadProposalOutlines();
            }
        }

        /// <summary>
        /// Opens the current outline with the allocation panel and one requirement form per parsed
        /// document of the project (R#1, R#2... in folder order; the sentence parse where there is
        /// one), then loads the outline, which computes all the counts.
        /// </summary>
        public void CreateMatrixCanvas()
        {
            CloseProposalForms();
            string projectPath = AppFoldersPO.WorkgroupRootPath + @"\Projects\" + AppFoldersPO.ProjectCurrent;

            allocationForm = new frmAllocation(this);
            Controls.Add(allocationForm);
            allocationForm.BringToFront();

            outlineForm = new frmOutline(this, AppFoldersPO.ProposalOutlineName, projectPath);
            Controls.Add(outlineForm);
            allocationForm.AddDocument(AppFoldersPO.ProposalOutlineName, outlineForm, true);

            _ProjMgr = new Projects(AppFoldersPO.WorkgroupRootPath + @"\Projects\");
            foreach (DataRow dr in _ProjMgr.GetDocuments(AppFoldersPO.ProjectCurrent).Rows)
            {
                string documentName = dr[0].ToString();
                bool sentenceParse = dr[2].ToString() == "YES";
                if (!sentenceParse && dr[1].ToString() != "YES")
                {
                    continue;
                }
                string parseSecPath = projectPath + @"\Docs\" + documentName + (sentenceParse ? @"\Current\Deep Analytics\Parse" : @"\Current\Parse");
                string shortName = "R#" + (requirementForms.Count + 1);
                RequirementsForm requirementsForm = new RequirementsForm(this, documentName, parseSecPath + @"\ParseResults.xml", parseSecPath, shortName,
                    sentenceParse ? ParseType.SentenceParse : ParseType.SectionParagrahParse);
                Controls.Add(requirementsForm);
                requirementForms.Add(requirementsForm);
                allocationForm.AddDocument(shortName + " " + documentName, requirementsForm, true);
            }
            outlineForm.LoadProposal();
        }

        /// <summary>Closes the outline, the allocation panel and every requirement form.</summary>
        public void CloseProposalForms()
        {
            foreach (RequirementsForm requirementsForm in requirementForms)
            {
                requirementsForm.Dispose();
            }
            requirementForms.Clear();
            RequirementsForm.offset = new Point(0, 0);
            outlineForm?.Dispose();
            outlineForm = null;
            allocationForm?.Dispose();
            allocationForm = null;
        }

        /// <summary>A panel hid itself: its entry in the allocation panel is unchecked.</summary>
        public void ChildFormClosed(string name)
        {
            allocationForm?.UpdateCheckItem(name, false);
        }

        private RequirementsForm RequirementForm(string documentName)
        {
            return requirementForms.FirstOrDefault(f => f.getRequirementDocumentName() == documentName);
        }

        public void ClearRequirementAllocations()
        {
            requirementForms.ForEach(f => f.ClearRequirementAllocated());
        }

        public void ClearRequirementAllocations(string documentName)
        {
            allocationForm?.ClearRequirementAllocations(documentName);
        }

        public void ClearProposalAllocations(string documentName)
        {
            allocationForm?.ClearProposalAllocations(documentName);
        }

        public void UpdateAllocated(string documentName, int delta)
        {
            allocationForm?.UpdateAllocated(documentName, delta);
        }

        public void UpdateNotAllocated(string documentName, int delta)
        {
            allocationForm?.UpdateNotAllocated(documentName, delta);
        }

        public void UpdateMultiAllocated(string documentName, int delta)
        {
            allocationForm?.UpdateMultiAllocated(documentName, delta);
        }

        /// <summary>The requirement's new allocation count, or -1 where it is not found.</summary>
        public int UpdateRequirementAllocated(string documentName, string UID, int delta)
        {
            RequirementsForm requirementsForm = RequirementForm(documentName);
            return requirementsForm == null ? -1 : requirementsForm.UpdateRequirementAllocated(UID, delta);
        }

        public void ComputeRequirementAllocated()
        {
            requirementForms.ForEach(f => f.ComputeRequirementAllocated());
        }

        public void HighlightOutlineRequirements(string documentName, List<string> uids, frmOutline.NodeAllocation nodeAllocation)
        {
            outlineForm?.HighlightOutlineRequirements(documentName, uids, nodeAllocation);
        }

        public void HighlightAllocatedOutline()
        {
            outlineForm?.HighlightAllocatedOutline();
        }

        public void HighlightNotAllocatedOutline()
        {
            outlineForm?.HighlightNotAllocatedOutline();
        }

        public void HighlightAllocatedRequirement(string documentName)
        {
            RequirementForm(documentName)?.HighlightAllocatedRequirement(documentName);
        }

        public void HighlightNotAllocatedRequirement(string documentName)
        {
            RequirementForm(documentName)?.HighlightNotAllocatedRequirement(documentName);
        }

        public void HighlightMultiAllocatedRequirement(string documentName)
        {
            RequirementForm(documentName)?.HighlightMultiAllocatedRequirement(documentName);
        }

        public void HighlightRequirements(string documentName, string UID)
        {
            RequirementForm(documentName)?.HighlightRequirements(UID);
        }

        public void ClearRequirementHighlights()
        {
            requirementForms.ForEach(f => f.ClearRequirementHighlights());
        }

        public void ClearOutlineHighlights()
        {
            outlineForm?.ClearOutlineHighlights();
        }

        public void ClearAllHighlights()
        {
            ClearRequirementHighlights();
            ClearOutlineHighlights();
        }

        public void ClearAllocationSelection()
        {
            allocationForm?.ClearAllocationSelection();
        }

        public void ClearAll()
        {
            ClearAllHighlights();
            ClearAllocationSelection();
        }
    }
}
