/*
 * Shows one parsed requirements document as a borderless child window inside the main form. The
 * constructor reads the parse results XML into a DataSet, and LoadDataGrid binds its first table
 * to the grid while keeping a copy that holds each segment's full text for reports. Allocation
 * counts live in the grid's AllocationCount column and in a per-UID dictionary, and the Compute
 * methods turn them into not-allocated, allocated and multi-allocated totals that are pushed to
 * the main form. Selecting, searching, highlighting and dragging rows all work on the grid rows
 * and send UIDs back to the main form's outline. The header panel and eight thin edge controls
 * share the mouseDown, mouseOffset and lastRectangle fields to move and resize the window by hand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    public partial class RequirementsForm : Form
    {
        /// <summary>
        /// Shared by every instance. Each SetFormLocation call adds 50 to both coordinates, so
        /// windows opened one after another cascade down and to the right instead of stacking
        /// exactly.
        /// </summary>
        public static Point offset = new Point(0, 0);

        /// <summary>
        /// Allocation count per grid UID. AddRequirementToCollection fills it and
        /// ComputeRequirementAllocatedNew reads it, and a UID with no entry counts as zero there.
        /// </summary>
        private readonly Dictionary<string, int> allocationCollection = new Dictionary<string, int>();

        /// <summary>
        /// The owning main form. It receives the allocation totals and outline highlight requests,
        /// and supplies the sizes used for placement and the bounds used for cursor clipping.
        /// </summary>
        private readonly frmMain matrixForm;

        /// <summary>
        /// Stores the identifying strings, builds the controls, then loads and binds the parsed
        /// requirements. parseResultsPath is used only here and is not kept in a field.
        /// </summary>
        public RequirementsForm(
            frmMain matrixForm, 
            string requirementDocumentName, 
            string parseResultsPath, 
            string parseSecPath,
            string shortName, 
            frmMain.ParseType parseType)
        {
            this.matrixForm = matrixForm;
            // A form that is not top-level can be added as a child control of another form, which
            // lets the main form host this window inside itself.
            TopLevel = false;
            this.requirementDocumentName = requirementDocumentName;
            this.parseSecPath = parseSecPath;
            this.shortName = shortName;

            // Repaints the whole form on every resize, not only the newly exposed area.
            SetStyle(ControlStyles.ResizeRedraw, true);

            InitializeComponent();
            // This call must follow InitializeComponent. The edge strips are sized from
            // DisplayRectangle, and some of them are added to RequirementHeaderPanel, which
            // InitializeComponent creates.
            InitializeFormEdge();

            lblRequirementDocument.Text = "Requirements: " + shortName + " " + requirementDocumentName;

            Text = shortName + " " + requirementDocumentName;

            // A missing or unreadable file is reported and gives an empty DataSet with no
            // tables; the grid then stays empty, since LoadDataGrid reads Tables[0].
            DataSet dataSet = LoadDatasetFromXml(parseResultsPath);

            // The grid's window must exist before it is bound: Mono regenerates the columns of a
            // grid bound earlier when it is shown, and the settings below would be lost.
            _ = matrixDataGridView1.Handle;
            // With no tables the grid stays unbound and reportRequirementDataSet stays null.
            if (dataSet.Tables.Count > 0)
            {
                LoadDataGrid(dataSet, parseType);
            }

            // Sends the search box's native window the text "Search" through the user32 import
            // declared below. Reading Handle creates that native window if it does not exist yet.
            SendMessage(textBoxSearch.Handle, 0x1501, 1, "Search");
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        public string getShortName()
        {
            return shortName;
        }

        /// <summary>
        /// Returns the report copy built by LoadDataGrid. That copy keeps the unprefixed UIDs and
        /// adds the FullText column, and it is null when the XML yielded no tables.
        /// </summary>
        public DataSet getReportRequirementDataSet()
        {
            return reportRequirementDataSet;
        }

        public string getParseSecPath()
        {
            return parseSecPath;
        }

        public string getRequirementDocumentName()
        {
            return requirementDocumentName;
        }

        /// <summary>
        ///     A reference to the Screen on which the form will be displayed
        /// </summary>
        public Screen CurrentScreen
        {
            get { return screen; }
            set { screen = value; }
        }

        /// <summary>
        /// Reads an XML file into a new DataSet. The caller gets a DataSet back even after a
        /// failure, which is why the constructor checks Tables.Count before binding.
        /// </summary>
        private DataSet LoadDatasetFromXml(string fullpath)
        {
            DataSet ds = new DataSet();

            FileStream fs = null;
            // Any failure is shown to the user. The DataSet keeps whatever ReadXml loaded before
            // the failure, or nothing.
            try
            {
                fs = new FileStream(fullpath, FileMode.Open, FileAccess.Read);
                using (StreamReader sr = new StreamReader(fs))
                {
                    ds.ReadXml(sr);
                }
            }
            catch (Exception)
            {
                // ShowDialog blocks, so construction pauses here until the user dismisses the
                // alert.
                frmAlertMsg form = new frmAlertMsg(matrixForm, "Unable to open the requirements of " + requirementDocumentName + ".");
                form.ShowDialog();
            }
            finally
            {
                // Closing here covers a failure after the stream opened but before the reader took
                // it over. Closing a FileStream that the reader already closed has no further
                // effect.
                fs?.Close();
            }

            return ds;
        }

        /// <summary>
        /// Turns an RTF file into plain text by loading it into a throwaway RichTextBox and reading
        /// Text, which drops all formatting. The box is disposed when the method returns.
        /// </summary>
        public static string RtfFileAsPlainText(string rtfPathName)
        {
            using (var rtb = new RichTextBox())
            {
                rtb.Rtf = File.ReadAllText(rtfPathName);
                return rtb.Text;
            }
        }

        /// <summary>
        /// Converts the segment files under parseSecPath into an HTML folder beside it, the parent
        /// folder of parseSecPath plus \HTML\. It returns true when the converter's ErrorMessage is
        /// empty.
        /// </summary>
        private bool CovertSegments2HTML()
        {
            var conversion = new CallaroRTFf2HTMLf.Convert();

            conversion.ConvertFiles(parseSecPath, Directory.GetParent(parseSecPath).FullName + "\\HTML\\");

            return conversion.ErrorMessage == string.Empty;
        }


        /// <summary>
        /// Gets a segment's full text from its HTML export. It keeps only what lies between the
        /// body tags, removes paragraph tags, and falls back to the RTF segment as plain text when
        /// the HTML file is empty. A missing HTML file makes File.ReadAllText throw, and nothing in
        /// this method catches it.
        /// </summary>
        private string getTextHTML(string UID)
        {
            var readAllText = string.Empty;
            // Forward slashes become backslashes only for this test, so the folder is recognized
            // whichever separator the path uses. Inside that folder the HTML sits beside
            // parseSecPath and is generated on demand. Elsewhere it is read from an HTML folder
            // under parseSecPath itself.
            if (Directory.GetParent(parseSecPath).FullName.Replace('/', '\\').Contains("\\Current\\Deep Analytics"))
            {
                if (!Directory.Exists(Directory.GetParent(parseSecPath).FullName + "\\HTML\\"))
                {
                    // Runs only while the HTML folder does not exist yet, so later calls reuse the
                    // files already converted. The true/false result is not used here.
                    CovertSegments2HTML();
                }

                readAllText = File.ReadAllText(Directory.GetParent(parseSecPath).FullName + "\\HTML\\" + UID + ".html");
            }
            else
            {
                readAllText = File.ReadAllText(parseSecPath + "\\HTML\\" + UID + ".html");
            }
            if (readAllText.Length > 0)
            {
                // Example: for "<html><body><p>Hi</p></body>", "<body>" starts at 6, so start is
                // 12. "</body>" is at 21, so the length is 9, giving "<p>Hi</p>", which becomes
                // "Hi" once the paragraph tags are removed.
                var start = readAllText.IndexOf("<body>") + 6;
                var end = readAllText.IndexOf("</body>") - start;
                readAllText = readAllText.Substring(start, end).Replace("<p>", "").Replace("</p>", "");
            }
            else
            {
                // The RTF fallback is read straight from parseSecPath, the same folder the
                // selection handler loads segments from.
                return RtfFileAsPlainText(parseSecPath + "\\" + UID + ".rtf");
            }

            return readAllText;
        }

        /// <summary>
        /// Binds the parsed table to the grid and prepares the report copy, and the order of steps
        /// matters. AllocationCount is added before copying so both tables have it. FullText is
        /// filled on the copy only. The copy is taken before UIDs are prefixed, so the report keeps
        /// the raw UIDs that name the segment files.
        /// </summary>
        private void LoadDataGrid(DataSet dataSet, frmMain.ParseType parseType)
        {
            // Add allocation count
            dataSet.Tables[0].Columns.Add(new DataColumn("AllocationCount"));

            reportRequirementDataSet = dataSet.Copy();

            reportRequirementDataSet.Tables[0].Columns.Add(new DataColumn("FullText"));

            foreach (DataRow dr in reportRequirementDataSet.Tables[0].Rows)
            {
                // One file read per row, so loading a document does all of its HTML or RTF reads
                // up front. The raw UID is used as the segment file name.
                dr["FullText"] = getTextHTML(dr["UID"].ToString()).Trim();
            }

            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                // Grid UIDs become shortName_UID; for example, short name "SRS" and UID "12" give
                // "SRS_12". Every grid lookup by UID (highlighting, allocation updates, dragging,
                // the allocation dictionary) uses this prefixed form, and the selection handler
                // strips the prefix again to find the file.
                dr["UID"] = shortName + "_" + dr["UID"];
            }

            // The new AllocationCount cells start empty. The methods that convert or parse them
            // need a number first, which ClearRequirementAllocated or
            // ComputeRequirementAllocatedNew writes.
            matrixDataGridView1.DataSource = dataSet.Tables[0];

            // Set display order
            matrixDataGridView1.Columns["UID"].DisplayIndex = 0;
            matrixDataGridView1.Columns["Number"].DisplayIndex = 1;
            matrixDataGridView1.Columns["Caption"].DisplayIndex = 2;
            matrixDataGridView1.Columns["AllocationCount"].DisplayIndex = 3;
            matrixDataGridView1.Columns["Keywords"].DisplayIndex = 4;

            // Hide fields
            if (parseType == frmMain.ParseType.SectionParagrahParse)
            {
                // Section/paragraph parses produce a different column set from the other parse
                // type. Every column named in a branch must exist in the table, except Page, which
                // is checked first because it may be absent.
                matrixDataGridView1.Columns["UID"].Visible = true;
                matrixDataGridView1.Columns["Number"].Visible = true;
                matrixDataGridView1.Columns["Caption"].Visible = true;
                matrixDataGridView1.Columns["Keywords"].Visible = true;
                matrixDataGridView1.Columns["Parameter"].Visible = false;
                matrixDataGridView1.Columns["Parent"].Visible = false;
                matrixDataGridView1.Columns["LineStart"].Visible = false;
                matrixDataGridView1.Columns["LineEnd"].Visible = false;
                matrixDataGridView1.Columns["SectionLength"].Visible = false;
                matrixDataGridView1.Columns["ColumnStart"].Visible = false;
                matrixDataGridView1.Columns["ColumnEnd"].Visible = false;
                matrixDataGridView1.Columns["IndexStart"].Visible = false;
                matrixDataGridView1.Columns["IndexEnd"].Visible = false;
                matrixDataGridView1.Columns["SortOrder"].Visible = false;
                matrixDataGridView1.Columns["FileName"].Visible = false;
            }
            else
            {
                matrixDataGridView1.Columns["UID"].Visible = true;
                matrixDataGridView1.Columns["Number"].Visible = true;
                matrixDataGridView1.Columns["Caption"].Visible = true;
                matrixDataGridView1.Columns["Keywords"].Visible = true;
                matrixDataGridView1.Columns["Sentence"].Visible = false;
                if (matrixDataGridView1.Columns["Page"] != null)
                {
                    matrixDataGridView1.Columns["Page"].Visible = false;
                }

                matrixDataGridView1.Columns["LineStart"].Visible = false;
                matrixDataGridView1.Columns["SortOrder"].Visible = false;
            }

            // Set column widths
            matrixDataGridView1.Columns["UID"].Width = 80;
            matrixDataGridView1.Columns["Number"].Width = 80;
            matrixDataGridView1.Columns["Caption"].Width = 200;
            matrixDataGridView1.Columns["AllocationCount"].Width = 60;
            matrixDataGridView1.Columns["Keywords"].Width = 500;

            // Set Header Names
            matrixDataGridView1.Columns["Number"].HeaderText = "Section";
            matrixDataGridView1.Columns["Caption"].HeaderText = "Header";
            matrixDataGridView1.Columns["Keywords"].HeaderText = "Keywords";
            matrixDataGridView1.Columns["AllocationCount"].HeaderText = "Alloc";
        }

        /// <summary>
        ///     Goes through the View's rows to calculate allocation levels
        /// </summary>
        public void ComputeRequirementAllocated()
        {
            // Counts come from the AllocationCount cells. A row with count n above 1 adds 1 to
            // allocated and n - 1 to multiAllocated, so counts 0, 1 and 3 give notAllocated 1,
            // allocated 2 and multiAllocated 2. Every cell must already hold a number.
            var allocated = 0;
            var notAllocated = 0;
            var multiAllocated = 0;

            // The main form's totals for this document are cleared before the three new values are
            // sent.
            matrixForm.ClearRequirementAllocations(requirementDocumentName);

            foreach (DataGridViewRow r in matrixDataGridView1.Rows)
            {
                var value = Convert.ToInt32(r.Cells["AllocationCount"].Value);

                if (value == 0)
                {
                    notAllocated++;
                }
                else
                {
                    switch (value)
                    {
                        case 1:
                            allocated++;
                            break;

                        // Allocated count will be 1, and then add the remainder as multi
                        default:
                            allocated++;
                            multiAllocated += value - 1;
                            break;
                    }
                }
            }

            matrixForm.UpdateNotAllocated(requirementDocumentName, notAllocated);
            matrixForm.UpdateAllocated(requirementDocumentName, allocated);
            matrixForm.UpdateMultiAllocated(requirementDocumentName, multiAllocated);
        }

        public void ComputeRequirementAllocatedNew()
        {
            // Takes counts from allocationCollection instead of the grid and writes them into
            // AllocationCount. Here a row above 1 adds exactly 1 to multiAllocated, so counts 0, 1
            // and 3 give notAllocated 1, allocated 2 and multiAllocated 1.
            var allocated = 0;
            var notAllocated = 0;
            var multiAllocated = 0;

            matrixForm.ClearRequirementAllocations(requirementDocumentName);

            foreach (DataGridViewRow row in matrixDataGridView1.Rows)
            {
                var UID = row.Cells["UID"].Value.ToString();
                int value;
                try
                {
                    // Keys must be the prefixed grid UID. A UID that was never added makes the
                    // indexer throw KeyNotFoundException, and the catch turns that into zero.
                    value = allocationCollection[UID];
                }
                catch
                {
                    value = 0;
                }

                // Writing the count back leaves every row holding a number, which the highlight
                // and drag handlers parse later.
                row.Cells["AllocationCount"].Value = value;

                if (value == 0)
                {
                    notAllocated++;
                }
                else
                {
                    switch (value)
                    {
                        case 1:
                            allocated++;
                            break;

                        // Allocated count will be 1, and then add the remainder as multi
                        default:
                            {
                                allocated++;

                                // only count as multi once
                                multiAllocated++;
                            }
                            break;
                    }
                }
            }

            matrixForm.UpdateNotAllocated(requirementDocumentName, notAllocated);
            matrixForm.UpdateAllocated(requirementDocumentName, allocated);
            matrixForm.UpdateMultiAllocated(requirementDocumentName, multiAllocated);
        }

        /// <summary>
        ///     Returns the new allocation count of the UID if the UID is in
        ///     the View's collection, otherwise -1.
        /// </summary>
        /// <param name="UID"></param>
        /// <param name="delta"></param>
        /// <returns>New count after update, otherwise -1</returns>
        public int UpdateRequirementAllocated(string UID, int delta)
        {
            // Finds the first row whose UID matches exactly, adds delta (negative to remove),
            // stores the result and returns it; -1 means no row matched. For example, a count of 2
            // with delta -1 returns 1. The result is not clamped, so a delta larger than the count
            // gives a negative value.
            var count = -1;

            foreach (DataGridViewRow r in matrixDataGridView1.Rows)
            {
                if (r.Cells["UID"].Value.ToString().Equals(UID))
                {
                    count = Convert.ToInt32(r.Cells["AllocationCount"].Value);
                    count += delta;
                    r.Cells["AllocationCount"].Value = count;
                    break;
                }
            }

            return count;
        }

        public void ClearRequirementAllocated()
        {
            // Clear allocation counts
            foreach (DataGridViewRow r in matrixDataGridView1.Rows)
            {
                // Resets only the grid column. allocationCollection keeps its counts, so a later
                // ComputeRequirementAllocatedNew writes them back into the grid.
                r.Cells["AllocationCount"].Value = 0;
            }
        }

        public void HighlightRequirements(string UID)
        {
            // Rows whose UID matches exactly turn light green and all others go back to the
            // default colour, so one call replaces the previous highlight.
            matrixDataGridView1.ClearSelection();

            foreach (DataGridViewRow r in matrixDataGridView1.Rows)
            {
                if (r.Cells["UID"].Value.ToString().Equals(UID))
                {
                    r.DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else
                {
                    r.DefaultCellStyle.BackColor = Color.Empty;
                }
            }
        }

        public void HighlightAllocatedRequirement(string documentName)
        {
            matrixDataGridView1.ClearSelection();

            var allocatedUIDs = new List<string>();
            foreach (DataGridViewRow r in matrixDataGridView1.Rows)
            {
                // Counts of 1 or more turn green, and their UIDs go to the main form's outline as
                // Requirement nodes. int.Parse throws if a cell is still empty.
                if (int.Parse(r.Cells["AllocationCount"].Value.ToString()) >= 1)
                {
                    r.DefaultCellStyle.BackColor = Color.LightGreen;
                    allocatedUIDs.Add(r.Cells["UID"].Value.ToString());
                }
                else
                {
                    r.DefaultCellStyle.BackColor = Color.Empty;
                }
            }

            matrixForm.HighlightOutlineRequirements(
                requirementDocumentName,
                allocatedUIDs,
                frmOutline.NodeAllocation.Requirement);
        }

        public void HighlightNotAllocatedRequirement(string documentName)
        {
            matrixDataGridView1.ClearSelection();

            foreach (DataGridViewRow r in matrixDataGridView1.Rows)
            {
                // Colours rows with count 0. Unlike the allocated and multi-allocated variants, it
                // sends nothing to the outline.
                if (int.Parse(r.Cells["AllocationCount"].Value.ToString()) == 0)
                {
                    r.DefaultCellStyle.BackColor = Color.LightCoral;
                }
                else
                {
                    r.DefaultCellStyle.BackColor = Color.Empty;
                }
            }
        }

        public void HighlightMultiAllocatedRequirement(string documentName)
        {
            matrixDataGridView1.ClearSelection();

            var multiAllocatedUIDs = new List<string>();
            foreach (DataGridViewRow r in matrixDataGridView1.Rows)
            {
                // Only counts above 1 qualify, so a row with count 1 stays uncoloured here even
                // though it turns green in HighlightAllocatedRequirement.
                if (int.Parse(r.Cells["AllocationCount"].Value.ToString()) > 1)
                {
                    r.DefaultCellStyle.BackColor = Color.Yellow;
                    multiAllocatedUIDs.Add(r.Cells["UID"].Value.ToString());
                }
                else
                {
                    r.DefaultCellStyle.BackColor = Color.Empty;
                }
            }

            matrixForm.HighlightOutlineRequirements(
                requirementDocumentName,
                multiAllocatedUIDs,
                frmOutline.NodeAllocation.MultiAllocated);
        }

        public void ClearRequirementHighlights()
        {
            foreach (DataGridViewRow r in matrixDataGridView1.Rows)
            {
                r.DefaultCellStyle.BackColor = Color.Empty;
            }
        }

        private void RequirementForm_Load(object sender, EventArgs e)
        {
            // Runs once the form loads. BringToFront puts the new window above any sibling windows
            // already open.
            SetFormLocation();
            BringToFront();
        }

        public void SetFormLocation()
        {
            // Offset the child, so the new form doesn't sit on top
            // of the one previously added
            // Form's Top and Left are relative to parent's origin
            Left = matrixForm.ClientSize.Width / 4;
            // Example: with a 1200x800 client area and offset (50,50), the form goes to (350,250),
            // and the next window goes to (400,300).
            Left += offset.X;
            Top = matrixForm.ClientSize.Height / 4;
            Top += offset.Y;

            // The offset is advanced after use, so this window took the old value and the next one
            // gets 50 more on each axis.
            offset.X += 50;
            offset.Y += 50;
        }

        private void matrixDataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            var selectedRows = matrixDataGridView1.SelectedRows;

            // Keyed by row index, the SortedDictionary hands rows to the drop target in grid
            // order, whatever order they were selected in. Each entry carries the row's prefixed
            // UID and current count.
            var rowsToDrag = new SortedDictionary<int, RowInfo>();

            if (selectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in selectedRows)
                {
                    // The count is parsed, so every selected row must already hold a number.
                    var allocationCount = int.Parse(row.Cells["AllocationCount"].Value.ToString());
                    rowsToDrag.Add(row.Index, new RowInfo(row.Cells["UID"].Value.ToString(), allocationCount));
                }

                var item = new DraggedItem(requirementDocumentName, rowsToDrag);

                // Drag/Drop into outline
                matrixDataGridView1.DoDragDrop(item, DragDropEffects.Move);
            }
        }

        private void matrixDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ClearRequirementHighlights();
        }

        private void matrixDataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Selection changes made while the grid lacks focus, such as a ClearSelection
            // triggered from the search box, stop here and leave the outline and the text pane
            // alone.
            if (matrixDataGridView1.Focused == false)
            {
                return;
            }

            // Clear highlights in the outline
            ClearRequirementHighlights();
            matrixForm.ClearAllocationSelection();

            //Display the highlighted row's text.
            if (matrixDataGridView1.SelectedRows.Count > 1)
            {
                // With several rows selected there is no single segment to show, so the text pane
                // is emptied.
                richTextBoxSegment.Clear();
            }
            else
                // Single row selected
            {
                if (matrixDataGridView1.CurrentCell != null)
                {
                    var Identity = matrixDataGridView1.CurrentRow.Cells["UID"].Value.ToString();

                    // Strips the shortName_ prefix added in LoadDataGrid: "SRS_12" gives "12", the
                    // segment's file name.
                    var shortNamePos = Identity.IndexOf('_');

                    var Ident = Identity.Substring(shortNamePos + 1);

                    var filepath = parseSecPath + "\\" + Ident + ".rtf";

                    // LoadFile throws if the segment file is missing. The font is then set over
                    // all of the loaded text at once.
                    richTextBoxSegment.LoadFile(filepath);
                    richTextBoxSegment.SelectAll();
                    richTextBoxSegment.SelectionFont = new Font("Segoe UI", 12);
                    richTextBoxSegment.DeselectAll();
                }
            }

            // Highlight selected rows in outline
            var UIDs = new List<string>();
            foreach (DataGridViewRow r in matrixDataGridView1.SelectedRows)
            {
                // Sends the first-column value of every selected row to the outline, so a
                // multi-row selection is highlighted there too.
                UIDs.Add(r.Cells[0].Value.ToString());
            }

            matrixForm.HighlightOutlineRequirements(requirementDocumentName, UIDs, frmOutline.NodeAllocation.Requirement);
        }

        private void matrixDataGridView1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void buttonClearSearch_Click(object sender, EventArgs e)
        {
            // Resets rows to white rather than Color.Empty and clears the outline highlights as
            // well. The small X button handler only clears the grid colours.
            textBoxSearch.Text = string.Empty;

            matrixDataGridView1.ClearSelection();

            matrixForm.ClearOutlineHighlights();

            foreach (DataGridViewRow r in matrixDataGridView1.Rows)
            {
                r.DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            if (textBoxSearch.Text != string.Empty)
            {
                GridTextSearch();
            }
        }

        private void buttonSearchTextClear_Click(object sender, EventArgs e)
        {
            textBoxSearch.Text = string.Empty;
            ClearRequirementHighlights();
            buttonSearchTextClear.Visible = false;
        }

        private void textBoxSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // The small X button is shown only while the box has text.
            if (textBoxSearch.Text != string.Empty)
            {
                buttonSearchTextClear.Visible = true;
            }
            else
            {
                buttonSearchTextClear.Visible = false;
            }

            // KeyData must equal Return exactly, so Shift+Enter or Ctrl+Enter does not search.
            if (e.KeyData == Keys.Return)
            {
                // Search
                if (textBoxSearch.Text != string.Empty)
                {
                    GridTextSearch();
                }
            }
            else if (e.KeyData == Keys.Back && textBoxSearch.Text == string.Empty)
            {
                // Clear
                matrixDataGridView1.ClearSelection();
                // Because this runs on KeyUp, the Backspace that deletes the last character
                // already sees an empty box and clears the selection, the outline highlights and
                // the grid colours.
                matrixForm.ClearOutlineHighlights();
                ClearRequirementHighlights();
            }
        }

        private void GridTextSearch()
        {
            // Case-insensitive substring match over every cell, hidden columns such as LineStart
            // or SortOrder included. A row turns light green when any cell matches and white
            // otherwise. Both callers skip it when the box is empty, because an empty string would
            // match every non-null cell.
            matrixDataGridView1.ClearSelection();

            foreach (DataGridViewRow dataGridRows in matrixDataGridView1.Rows)
            {
                dataGridRows.DefaultCellStyle.BackColor = Color.White;
                foreach (DataGridViewCell cell in dataGridRows.Cells)
                {
                    if (cell.Value != null)
                    {
                        if (cell.Value.ToString().ToLower().Contains(textBoxSearch.Text.ToLower()))
                        {
                            matrixDataGridView1.Rows[cell.RowIndex].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                    }
                }
            }
        }

        private void RequirementHeaderPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Save initial form location
            if (e.Button == MouseButtons.Left)
            {
                // mouseOffset is the press point within the control that was pressed.
                // lastRectangle holds that point plus the form's size at press time, and the edge
                // resize handlers read it.
                mouseDown = true;
                mouseOffset = new Size(e.Location);
                lastRectangle = new Rectangle(e.Location.X, e.Location.Y, Width, Height);

                // allows for moving and maximize process to see the whole document
                BringToFront();
            }
        }

        private void RequirementHeaderPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Confines the cursor to the main form's bounds for as long as the button is held.
                // MouseUp releases it.
                Cursor.Clip = matrixForm.Bounds;

                // The mouse down event indicates the start of the dragging, and the mouseOffset
                // is a Size struct, which stores the height and width as ints. We need to stored
                // the original mouse down event data so that when we move the screen the app knows
                // that the click down hold and move is associated with this app and not another event,
                // such as a single mouse click down and hold.
                WindowState = FormWindowState.Normal;
                // Dragging always restores the normal state and swaps the header buttons to show
                // maximize.
                picRequirementNormal.Visible = false;
                picRequirementMaximize.Visible = true;

                // Convert the Point to a Size struct, but we need the value passed in to not be static
                // otherwise it will not adjust with the screen resolution changes. 
                var offset = e.Location - mouseOffset;

                // Now adjust the current location the the calculated location (why we convert the new location data from 
                // a point to a size struct above is because we get the pixel changes between our already static mouse down
                // screen point location and the current moving differential. This is simple math, like (7 - 5) gives you 2
                // as the answer, but with more variables.
                Left += offset.X;
                // Example: pressed at (100,10) and now at (130,15), the form moves by (30,5). The
                // pressed control moves with the form, so the next event measures from its new
                // position and only the fresh movement is added.
                Top += offset.Y;
            }
        }

        private void RequirementHeaderPanel_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
            // Rectangle.Empty lifts the cursor restriction. The edge strips share this handler, so
            // a resize ends the same way as a move.
            Cursor.Clip = Rectangle.Empty;
        }

        private void picRequirementMinimize_Click(object sender, EventArgs e)
        {
            // The designer also wires this handler to the header panel's double-click.
            WindowState = FormWindowState.Minimized;
            BringToFront();
        }

        private void picRequirementMinimize_MouseHover(object sender, EventArgs e)
        {
            picRequirementMinimize.BackColor = Color.White;
        }

        private void picRequirementMinimize_MouseLeave(object sender, EventArgs e)
        {
            picRequirementMinimize.BackColor = Color.Empty;
        }

        private void picRequirementNormal_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            picRequirementNormal.Visible = false;
            picRequirementMaximize.Visible = true;
        }

        private void picRequirementNormal_MouseLeave(object sender, EventArgs e)
        {
            picRequirementNormal.BackColor = Color.Empty;
        }

        private void picRequirementNormal_MouseHover(object sender, EventArgs e)
        {
            picRequirementNormal.BackColor = Color.White;
        }

        private void picRequirementMaximize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            picRequirementNormal.Visible = true;
            picRequirementMaximize.Visible = false;
        }

        private void picRequirementMaximize_MouseHover(object sender, EventArgs e)
        {
            picRequirementMaximize.BackColor = Color.White;
        }

        private void picRequirementMaximize_MouseLeave(object sender, EventArgs e)
        {
            picRequirementMaximize.BackColor = Color.Empty;
        }

        private void picRequirementClose_Click(object sender, EventArgs e)
        {
            // Notifies the main form first, then only hides the window. The form and its data,
            // allocation counts included, stay in this object.
            matrixForm.ChildFormClosed(requirementDocumentName);
            Hide();
        }

        private void picRequirementClose_MouseHover(object sender, EventArgs e)
        {
            picRequirementClose.BackColor = Color.White;
        }

        private void picRequirementClose_MouseLeave(object sender, EventArgs e)
        {
            picRequirementClose.BackColor = Color.Empty;
        }

        public void AddRequirementToCollection(string UID)
        {
            // Counts one more allocation for UID. The first call for a UID fails on the missing
            // key, and the catch adds it with 1; three calls for "SRS_12" leave 3.
            try
            {
                allocationCollection[UID] = allocationCollection[UID] + 1;
            }
            catch
            {
                allocationCollection.Add(UID, 1);
            }
        }

        #region requirement form resizing_controls

        // edges are design for the formboard line our document body
        protected void InitializeFormEdge()
        {
            // Builds eight 7-pixel transparent strips around the window, bars along the sides and
            // squares at the corners, each anchored so it follows later resizes. Each strip shares
            // the header's MouseDown and MouseUp handlers, so a press records lastRectangle and
            // the strip's own MouseMove resizes while mouseDown holds. Resize cursors are swapped
            // in only when the window is not maximized.
            var EDGE_SIZE = 7;

            // bottom
            var edge1 = new UserControl()
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Height = EDGE_SIZE,
                Width = DisplayRectangle.Width - EDGE_SIZE * 2,
                Left = EDGE_SIZE,
                Top = DisplayRectangle.Height - EDGE_SIZE,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            edge1.MouseDown += RequirementHeaderPanel_MouseDown;
            edge1.MouseUp += RequirementHeaderPanel_MouseUp;
            edge1.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    // The new height is the current height plus how far the pointer is from where
                    // it was pressed: pressed at y=3 and now at y=13 adds 10. The width stays at
                    // the size recorded at the press.
                    Size = new Size(lastRectangle.Width, e.Y - lastRectangle.Y + Height);
                }
            };
            edge1.MouseEnter += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge1.Cursor = Cursors.SizeNS;
                }
            };
            edge1.MouseLeave += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge1.Cursor = Cursors.Default;
                }
            };

            edge1.BringToFront();

            Controls.Add(edge1);

            // Right
            var edge2 = new UserControl()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right,
                Height = DisplayRectangle.Height - EDGE_SIZE * 2,
                Width = EDGE_SIZE,
                Left = DisplayRectangle.Width - EDGE_SIZE,
                Top = EDGE_SIZE,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            edge2.MouseDown += RequirementHeaderPanel_MouseDown;
            edge2.MouseUp += RequirementHeaderPanel_MouseUp;
            edge2.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    // Same rule along X for the right edge; the height stays at the recorded
                    // value.
                    Size = new Size(e.X - lastRectangle.X + Width, lastRectangle.Height);
                }
            };
            edge2.MouseEnter += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge2.Cursor = Cursors.SizeWE;
                }
            };
            edge2.MouseLeave += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge2.Cursor = Cursors.Default;
                }
            };

            edge2.BringToFront();

            Controls.Add(edge2);

            // Bottom Right
            var edge3 = new UserControl()
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
                Height = EDGE_SIZE,
                Width = EDGE_SIZE,
                Left = DisplayRectangle.Width - EDGE_SIZE,
                Top = DisplayRectangle.Height - EDGE_SIZE,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            edge3.MouseDown += RequirementHeaderPanel_MouseDown;
            edge3.MouseUp += RequirementHeaderPanel_MouseUp;
            edge3.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    // Grows both ways by the pointer's distance from the press point, as the
                    // bottom and right edges do separately.
                    Size = new Size(e.X - lastRectangle.X + Width,
                        e.Y - lastRectangle.Y + Height);
                }
            };
            edge3.MouseEnter += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge3.Cursor = Cursors.SizeNWSE;
                }
            };
            edge3.MouseLeave += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge3.Cursor = Cursors.Default;
                }
            };

            edge3.BringToFront();

            Controls.Add(edge3);

            // Top Right
            var edge4 = new UserControl()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                Height = EDGE_SIZE,
                Width = EDGE_SIZE,
                Left = DisplayRectangle.Width - EDGE_SIZE,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            edge4.MouseDown += RequirementHeaderPanel_MouseDown;
            edge4.MouseUp += RequirementHeaderPanel_MouseUp;
            edge4.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    // Top edges move the form and change its height by the opposite amount, so the
                    // bottom stays put. A pointer 4 pixels above the press point moves Top up 4
                    // and adds 4 to Height.
                    var deltaY = e.Location.Y - lastRectangle.Y;
                    var newTop = Location.Y + deltaY;
                    Location = new Point(Location.X, newTop);

                    Size = new Size(e.X - lastRectangle.X + Width, Height + deltaY * -1);
                }
            };
            edge4.MouseEnter += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge4.Cursor = Cursors.SizeNESW;
                }
            };
            edge4.MouseLeave += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge4.Cursor = Cursors.Default;
                }
            };

            edge4.BringToFront();

            // The top strips go into RequirementHeaderPanel rather than the form, because the
            // header covers the form's top edge. Their positions are therefore relative to the
            // panel.
            RequirementHeaderPanel.Controls.Add(edge4);

            // Top Middle
            var edge5 = new UserControl()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Height = EDGE_SIZE,
                Width = DisplayRectangle.Width - EDGE_SIZE * 2,
                Left = EDGE_SIZE,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            edge5.MouseDown += RequirementHeaderPanel_MouseDown;
            edge5.MouseUp += RequirementHeaderPanel_MouseUp;
            edge5.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    var deltaY = e.Location.Y - lastRectangle.Y;
                    var newTop = Location.Y + deltaY;
                    Location = new Point(Location.X, newTop);

                    Size = new Size(lastRectangle.Width, Height + deltaY * -1);
                }
            };
            edge5.MouseEnter += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge5.Cursor = Cursors.SizeNS;
                }
            };
            edge5.MouseLeave += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge5.Cursor = Cursors.Default;
                }
            };

            edge5.BringToFront();

            RequirementHeaderPanel.Controls.Add(edge5);

            // Left
            var edge6 = new UserControl()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left,
                Height = DisplayRectangle.Height - EDGE_SIZE * 2,
                Width = EDGE_SIZE,
                Left = 0,
                Top = EDGE_SIZE,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            edge6.MouseDown += RequirementHeaderPanel_MouseDown;
            edge6.MouseUp += RequirementHeaderPanel_MouseUp;
            edge6.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    // Left edges move the form by deltaX and change the width by the opposite
                    // amount, keeping the right side in place.
                    var deltaX = e.Location.X - lastRectangle.X;
                    var newLeft = Location.X + deltaX;
                    Location = new Point(newLeft, Location.Y);

                    Size = new Size(Width + deltaX * -1, Height);
                }
            };
            edge6.MouseEnter += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge6.Cursor = Cursors.SizeWE;
                }
            };
            edge6.MouseLeave += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge6.Cursor = Cursors.Default;
                }
            };

            edge6.BringToFront();

            Controls.Add(edge6);

            // Bottom Left
            var edge7 = new UserControl()
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                Height = EDGE_SIZE,
                Width = EDGE_SIZE,
                Left = 0,
                Top = DisplayRectangle.Height - EDGE_SIZE,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            edge7.MouseDown += RequirementHeaderPanel_MouseDown;
            edge7.MouseUp += RequirementHeaderPanel_MouseUp;
            edge7.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    var deltaX = e.Location.X - lastRectangle.X;
                    var newLeft = Location.X + deltaX;
                    Location = new Point(newLeft, Location.Y);

                    Size = new Size(Width + deltaX * -1, e.Y - lastRectangle.Y + Height);
                }
            };
            edge7.MouseEnter += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge7.Cursor = Cursors.SizeNESW;
                }
            };
            edge7.MouseLeave += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge7.Cursor = Cursors.Default;
                }
            };

            edge7.BringToFront();

            Controls.Add(edge7);

            // Top Left
            var edge8 = new UserControl()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                Height = EDGE_SIZE,
                Width = EDGE_SIZE,
                Left = 0,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            edge8.MouseDown += RequirementHeaderPanel_MouseDown;
            edge8.MouseUp += RequirementHeaderPanel_MouseUp;
            edge8.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    // The top-left corner combines both rules: the position follows the pointer in
                    // X and Y, and the width and height change by the opposite amounts.
                    var deltaX = e.Location.X - lastRectangle.X;
                    var deltaY = e.Location.Y - lastRectangle.Y;

                    var newLeft = Location.X + deltaX;
                    var newTop = Location.Y + deltaY;

                    Location = new Point(newLeft, newTop);
                    Size = new Size(Width + deltaX * -1, Height + deltaY * -1);
                }
            };
            edge8.MouseEnter += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge8.Cursor = Cursors.SizeNWSE;
                }
            };
            edge8.MouseLeave += (sender, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    edge8.Cursor = Cursors.Default;
                }
            };

            edge8.BringToFront();

            RequirementHeaderPanel.Controls.Add(edge8);
        }

        #endregion

        private void RequirementsForm_Click(object sender, EventArgs e)
        {
            // on click of requriment window
            BringToFront();
        }
    }
}
