using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocAnalyzerEngine;
using DocumentFormat.OpenXml.Packaging;
using Xunit;

namespace MatrixBuilderCanvas.Tests
{
    public class CanvasTests
    {
        private frmMain main;
        private frmOutline outline;
        private TreeView tree;
        private RequirementsForm spec;
        private DataGridView specGrid;
        private DataGridView allocation;
        private string outlineFile;

        /// <summary>Opens a new outline "Plan" of a project with a section and a sentence parse.</summary>
        private void OpenCanvas()
        {
            TestRoot root = new TestRoot().AddDocument("Alpha", "Spec", TestRoot.SectionText, ParseMode.Section)
                .AddDocument("Alpha", "Terms", TestRoot.SentenceText, ParseMode.Sentence);
            frmManagePO manage = App.ManageOutlines(out main);
            OutlineTests.NewOutline(manage, "Plan");
            Ui.Field<ListBox>(manage, "lbPOs").SelectedIndex = 0;
            Ui.Click(manage, "Open");
            Ui.DoEvents();
            outline = main.Controls.OfType<frmOutline>().Single();
            outline.BringToFront();
            tree = Ui.Field<TreeView>(outline, "treeViewOutline");
            spec = main.Controls.OfType<RequirementsForm>().Single(f => f.getRequirementDocumentName() == "Spec");
            specGrid = Ui.Field<DataGridView>(spec, "matrixDataGridView1");
            allocation = Ui.Field<DataGridView>(main.Controls.OfType<frmAllocation>().Single(), "dataGridViewAllocation");
            outlineFile = root.ProjectPath("Alpha") + @"\ProposalOutlines\Plan\ProposalOutline.xml";
            Ui.DoEvents();
        }

        private TreeNode Node(string text)
        {
            return All(tree.Nodes).First(n => n.Text == text);
        }

        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
        }

        private string[] Counts()
        {
            return allocation.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))).ToArray();
        }

        /// <summary>Drops data on a node of the outline, as a drag from the mouse would.</summary>
        private void Drop(object data, TreeNode target, DragDropEffects effect = DragDropEffects.Move)
        {
            Point p = tree.PointToScreen(new Point(target.Bounds.X + 2, target.Bounds.Y + target.Bounds.Height / 2));
            Ui.Invoke(outline, "treeViewOutline_DragDrop", new DragEventArgs(new DataObject(data), 0, p.X, p.Y, effect, effect));
        }

        /// <summary>The rows dragged from the Spec grid, as its MouseDown hands them on.</summary>
        private DraggedItem SpecRows(params int[] rows)
        {
            SortedDictionary<int, RowInfo> dragged = new SortedDictionary<int, RowInfo>();
            foreach (int row in rows)
            {
                dragged.Add(row, new RowInfo(specGrid.Rows[row].Cells["UID"].Value.ToString(), int.Parse(specGrid.Rows[row].Cells["AllocationCount"].Value.ToString())));
            }
            return new DraggedItem("Spec", dragged);
        }

        private void Enter(frmDataEntry form, string name)
        {
            Ui.Field<TextBox>(form, "textBoxNewName").Text = name;
            Ui.Click(form, "OK");
        }

        [Fact]
        public void DroppedRequirementsAreAllocatedCountedAndSaved()
        {
            Ui.Run(() =>
            {
                OpenCanvas();
                Assert.Equal(new[] { "0 3 N/A", "0 3 0", "0 3 0" }, Counts());
                TreeNode section = Node("2.0 Paragraph Title Level 1");
                Drop(SpecRows(0, 2), section);

                Assert.Equal(new[] { "R#1_1", "R#1_3" }, section.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                Assert.Equal(new[] { "1", "0", "1" }, specGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["AllocationCount"].Value.ToString()).ToArray());
                Assert.Equal(new[] { "1 2 N/A", "2 1 0", "0 3 0" }, Counts());
                Assert.Contains("text=\"R#1_3\"", File.ReadAllText(outlineFile));
                Assert.True(Ui.Field<Button>(outline, "blueButtonUndo").Enabled);

                Drop(SpecRows(0), section);
                Assert.Equal("1 2 N/A|2 1 1", string.Join("|", Counts().Take(2)));
                Assert.Equal("Cannot drag onto a requirement node", App.Alert(() => Drop(SpecRows(1), Node("R#1_1"))));
            });
        }

        [Fact]
        public void NodesMoveOrCopyButNotOntoThemselvesOrTheirDescendants()
        {
            Ui.Run(() =>
            {
                OpenCanvas();
                Drop(SpecRows(0), Node("3.0 Paragraph Title Level 1"));
                Drop(Node("3.0 Paragraph Title Level 1"), Node("1.0 Initial Paragraph"));
                Assert.Equal("1.0 Initial Paragraph", Node("3.0 Paragraph Title Level 1").Parent.Text);
                Assert.Equal("2 1 N/A", Counts()[0]);

                Drop(Node("R#1_1"), Node("2.0 Paragraph Title Level 1"), DragDropEffects.Copy);
                Assert.Equal(2, All(tree.Nodes).Count(n => n.Text == "R#1_1"));
                Assert.Equal("1 2 1", Counts()[1]);

                Assert.Equal("Cannot drag a node onto itself", App.Alert(() => Drop(Node("1.0 Initial Paragraph"), Node("1.0 Initial Paragraph"))));
                Assert.StartsWith("Cannot move or copy a node onto", App.Alert(() => Drop(Node("1.0 Initial Paragraph"), Node("3.0 Paragraph Title Level 1"))));
            });
        }

        [Fact]
        public void EditsAreSavedAtOnceAndUndoRedoStepThroughThem()
        {
            Ui.Run(() =>
            {
                OpenCanvas();
                tree.SelectedNode = Node("1.0 Initial Paragraph");
                Ui.When<frmDataEntry>(form => Enter(form, "4.0 Pricing"));
                Ui.Click(outline, "Add Sect.");
                Assert.Contains("4.0 Pricing", File.ReadAllText(outlineFile));
                Assert.Equal("0 4 N/A", Counts()[0]);

                tree.SelectedNode = Node("4.0 Pricing");
                Ui.When<frmDataEntry>(form => Enter(form, "4.1 Rates"));
                Ui.Click(outline, "Add Subsect.");
                Assert.Equal("4.0 Pricing", Node("4.1 Rates").Parent.Text);

                tree.SelectedNode = Node("4.1 Rates");
                Assert.Equal("Tree node label must have a name.", App.Alert(() =>
                {
                    Ui.When<frmDataEntry>(form => Enter(form, string.Empty));
                    Ui.Click(outline, "Rename");
                }));
                Ui.When<frmDataEntry>(form => Enter(form, "4.1 Unit Rates (Café)"));
                Ui.Click(outline, "Rename");
                Assert.Contains("4.1 Unit Rates (Café)", File.ReadAllText(outlineFile));

                tree.SelectedNode = Node("4.0 Pricing");
                Ui.Click(Ui.Field<Button>(outline, "blueButtonUp"));
                Assert.Equal(2, tree.Nodes.IndexOf(Node("4.0 Pricing")));
                Ui.When<frmConfirm>(confirm => Ui.Click(confirm, "Yes"));
                Ui.Click(outline, "Remove");
                Assert.DoesNotContain("Pricing", File.ReadAllText(outlineFile));
                Assert.Equal("0 3 N/A", Counts()[0]);

                Ui.Click(Ui.Field<Button>(outline, "blueButtonUndo"));
                Assert.Contains("4.0 Pricing", tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Contains("4.0 Pricing", File.ReadAllText(outlineFile));
                Assert.Equal("0 5 N/A", Counts()[0]);
                Ui.Click(Ui.Field<Button>(outline, "blueButtonRedo"));
                Assert.Equal(3, tree.Nodes.Count);
                Assert.False(Ui.Field<Button>(outline, "blueButtonRedo").Enabled);

                Drop(SpecRows(0), Node("2.0 Paragraph Title Level 1"));
                tree.SelectedNode = Node("R#1_1");
                tree.SelectedNode.BeginEdit();
                Assert.False(tree.SelectedNode.IsEditing);
                Assert.Equal("R#1_1", tree.SelectedNode.Text);
            });
        }

        [Fact]
        public void SearchFindsOutlineNodesInTurnAndGridRowsByText()
        {
            Ui.Run(() =>
            {
                OpenCanvas();
                Ui.Field<TextBox>(outline, "textBoxSearch").Text = "paragraph";
                Label result = Ui.Field<Label>(outline, "labelSearchResult");
                Ui.Click(Ui.Field<Button>(outline, "blueButtonFindFirst"));
                Assert.Equal("Result 1 of 3", result.Text);
                Ui.Click(Ui.Field<Button>(outline, "blueButtonFindNext"));
                Ui.Click(Ui.Field<Button>(outline, "blueButtonFindNext"));
                Assert.Equal("Result 3 of 3", result.Text);
                Assert.Equal(Color.LightGreen, Node("3.0 Paragraph Title Level 1").BackColor);
                Assert.Equal("Unable to find search text", App.Alert(() => Ui.Click(Ui.Field<Button>(outline, "blueButtonFindNext"))));

                Ui.Field<TextBox>(spec, "textBoxSearch").Text = "SECURITY";
                Ui.Invoke(spec, "textBoxSearch_KeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { Color.White, Color.White, Color.LightGreen }, specGrid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor).ToArray());
                Ui.Click(Ui.Field<Button>(spec, "buttonSearchTextClear"));
                Assert.All(specGrid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Color.Empty, r.DefaultCellStyle.BackColor));
            });
        }

        [Fact]
        public void SelectingARequirementHighlightsItsRowAndNodesAndShowsItsText()
        {
            Ui.Run(() =>
            {
                OpenCanvas();
                Drop(SpecRows(2), Node("2.0 Paragraph Title Level 1"));
                Ui.Invoke(outline, "treeViewOutline_NodeMouseClick", new TreeNodeMouseClickEventArgs(Node("R#1_3"), MouseButtons.Left, 1, 0, 0));
                Assert.Equal(Color.LightGreen, specGrid.Rows[2].DefaultCellStyle.BackColor);
                Assert.Equal(Color.Empty, specGrid.Rows[0].DefaultCellStyle.BackColor);

                spec.BringToFront();
                specGrid.Focus();
                specGrid.CurrentCell = specGrid.Rows[2].Cells["UID"];
                Ui.DoEvents();
                Assert.Equal(Color.LightGreen, Node("R#1_3").BackColor);
                Assert.Contains("must encrypt data", Ui.Field<RichTextBox>(spec, "richTextBoxSegment").Text);

                RequirementsForm terms = main.Controls.OfType<RequirementsForm>().Single(f => f.getRequirementDocumentName() == "Terms");
                Assert.Equal("Training must last two days.", terms.getReportRequirementDataSet().Tables[0].Rows[1]["FullText"]);
            });
        }

        [Fact]
        public void AllocationPanelHighlightsCountsAndShowsOrHidesDocuments()
        {
            Ui.Run(() =>
            {
                OpenCanvas();
                Drop(SpecRows(0), Node("2.0 Paragraph Title Level 1"));
                main.Controls.OfType<frmAllocation>().Single().BringToFront();
                allocation.Focus();
                allocation.CurrentCell = allocation.Rows[0].Cells[2];
                Ui.DoEvents();
                Assert.Equal(Color.LightCoral, Node("1.0 Initial Paragraph").BackColor);
                Assert.Equal(Color.Empty, Node("2.0 Paragraph Title Level 1").BackColor);
                allocation.CurrentCell = allocation.Rows[1].Cells[1];
                Ui.DoEvents();
                Assert.Equal(Color.LightGreen, specGrid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.LightGreen, Node("R#1_1").BackColor);
                Ui.Click(main.Controls.OfType<frmAllocation>().Single(), "Clear Selection");
                Assert.Equal(Color.Empty, specGrid.Rows[0].DefaultCellStyle.BackColor);

                CheckedListBox documents = Ui.Field<CheckedListBox>(main.Controls.OfType<frmAllocation>().Single(), "checkedDocumentList");
                documents.SelectedIndex = 1;
                documents.SetItemChecked(1, false);
                Assert.False(spec.Visible);
                documents.SetItemChecked(1, true);
                Assert.True(spec.Visible);
                Ui.Click(Ui.Field<PictureBox>(spec, "picRequirementClose"));
                Assert.False(spec.Visible);
                Assert.False(documents.GetItemChecked(1));
            });
        }

        [Fact]
        public void PanelHeadersMoveResizeMaximizeAndClose()
        {
            Ui.Run(() =>
            {
                OpenCanvas();
                Panel header = Ui.Field<Panel>(outline, "OutlineHeaderPanel");
                int left = outline.Left;
                Ui.Invoke(outline, "OutlineHeaderPanel_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                Ui.Invoke(outline, "OutlineHeaderPanel_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 40, 5, 0));
                Ui.Invoke(outline, "OutlineHeaderPanel_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 40, 5, 0));
                Assert.Equal(left + 30, outline.Left);

                Ui.Click(Ui.Field<PictureBox>(outline, "picOutlineMaximize"));
                Assert.Equal(FormWindowState.Maximized, outline.WindowState);
                Ui.Click(Ui.Field<PictureBox>(outline, "picOutlineNormal"));
                Assert.Equal(FormWindowState.Normal, outline.WindowState);
                Ui.Click(Ui.Field<PictureBox>(outline, "picOutlineMinimize"));
                Assert.Equal(FormWindowState.Minimized, outline.WindowState);
                Ui.Click(Ui.Field<PictureBox>(outline, "picOutlineClose"));
                Assert.False(outline.Visible);
            });
        }

        [Theory]
        [InlineData("MS Word", ".docx")]
        [InlineData("MS Excel", ".xlsx")]
        public void ReportWritesTheOutlineWithItsAllocatedRequirements(string format, string extension)
        {
            Ui.Run(() =>
            {
                TestRoot root = new TestRoot();
                Button report = Ui.All<Button>(new frmMain()).Single(b => b.Text == "Report");
                Assert.Equal("Please open a proposal outline first.", App.Alert(() => Ui.Click(report)));

                OpenCanvas();
                Drop(SpecRows(2), Node("2.0 Paragraph Title Level 1"));
                Drop(new DraggedItem("Terms", new SortedDictionary<int, RowInfo> { { 1, new RowInfo("R#2_2", 0) } }), Node("2.0 Paragraph Title Level 1"));
                string file = Path.GetDirectoryName(outlineFile.Replace('\\', '/')) + "/Plan" + extension;

                Ui.When<frmPOReportSelection>(selection => Ui.Click(selection, "Cancel"));
                Ui.Click(Ui.All<Button>(main).Single(b => b.Text == "Report"));
                Assert.False(File.Exists(file));

                string alert = App.Alert(() =>
                {
                    Ui.When<frmPOReportSelection>(selection =>
                    {
                        Ui.All<RadioButton>(selection).Single(r => r.Text == format).Checked = true;
                        Ui.Click(selection, "OK");
                    });
                    Ui.Click(Ui.All<Button>(main).Single(b => b.Text == "Report"));
                });
                Assert.EndsWith("Plan" + extension, alert);

                string[] rows;
                if (extension == ".docx")
                {
                    using (WordprocessingDocument document = WordprocessingDocument.Open(file, false))
                    {
                        rows = document.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.TableRow>()
                            .Select(r => string.Join("|", r.Elements<DocumentFormat.OpenXml.Wordprocessing.TableCell>().Select(c => c.InnerText))).ToArray();
                    }
                }
                else
                {
                    using (SpreadsheetDocument document = SpreadsheetDocument.Open(file, false))
                    {
                        rows = document.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>()
                            .Select(r => string.Join("|", r.Elements<DocumentFormat.OpenXml.Spreadsheet.Cell>().Select(c => c.InnerText))).ToArray();
                    }
                }
                Assert.Equal(new[]
                {
                    "Level|Outline Section|UID|Document|Section|Header|Full Text",
                    "1|1.0 Initial Paragraph|||||",
                    "1|2.0 Paragraph Title Level 1|||||",
                    "||R#1_3|Spec|2.1|Security|2.1 Security\nThe system must encrypt data.\nUsers will log in.",
                    "||R#2_2|Terms|1|Overview|Training must last two days.",
                    "1|3.0 Paragraph Title Level 1|||||"
                }, rows);
            });
        }
    }
}
