/*
 * Tests of project and document handling from the navigation panel: creating and removing
 * projects, adding a file through the shred dialog in each parse mode, removing a document, and
 * the prompt each tool shows when nothing is checked. App.Start shows the main window and hands
 * back the navigation panel and its project tree. Checking a tree node through App.Check is how a
 * test selects what a tool acts on.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocAnalyzerEngine;
using ProfessionalDocAnalyzer;
using Xunit;

namespace MatrixBuilderCanvas.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void CreateProjectRefusesAnEmptyNameThenMakesItsDocsFolder()
        {
            Ui.Run(() =>
            {
                // The root starts with no projects, so the no-files picture is what opens the
                // project dialog.
                TestRoot root = new TestRoot();
                frmMain main = App.Start(out frmNavigation navigation, out TreeView tree);
                Ui.Click(Ui.Field<PictureBox>(navigation, "pictureBoxNoFilesToLoad"));
                frmProject project = Application.OpenForms.OfType<frmProject>().Single();

                string alert = null;
                Ui.When<frmAlertMsg>(a => { alert = App.AlertText(a); a.Close(); });
                Ui.Click(project, "OK");
                Assert.Equal("Please enter a project name.", alert);
                // The Projects folder must not exist at all, so nothing is written before the name
                // is checked.
                Assert.False(Directory.Exists(root.Path + @"\Projects"));

                project.Controls.OfType<TextBox>().Single().Text = "Beta";
                Ui.Click(project, "OK");
                Assert.True(Directory.Exists(root.ProjectPath("Beta") + @"\Docs"));
                Assert.Equal("Beta", tree.Nodes.Cast<TreeNode>().Single().Text);
                Assert.True(tree.Visible);
            });
        }

        [Fact]
        public void RemoveProjectHidesItsFolderAndItLeavesTheTree()
        {
            Ui.Run(() =>
            {
                TestRoot root = new TestRoot().AddProject("Alpha").AddProject("Beta");
                frmMain main = App.Start(out frmNavigation navigation, out TreeView tree);
                App.Check(navigation, tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Alpha"));

                // A handler for any Form answers the next visible form, here the removal
                // confirmation, with Yes.
                Ui.When<Form>(box => Ui.Click(box, "Yes"));
                Ui.Click(Ui.Field<PictureBox>(navigation, "picTrush"));

                // Removal renames the project folder with a leading tilde instead of deleting it.
                Assert.True(Directory.Exists(root.ProjectPath("~Alpha")));
                Assert.False(Directory.Exists(root.ProjectPath("Alpha")));
                Assert.Equal("Beta", tree.Nodes.Cast<TreeNode>().Single().Text);
            });
        }

        /// <summary>
        /// Each row pairs the parse type typed into cbParseType with the folder its results must
        /// land in and the colour the document node must get.
        /// </summary>
        [Theory]
        [InlineData("Section", @"\Current\Parse", "CornflowerBlue")]
        [InlineData("Sentence Shred", @"\Current\Deep Analytics\Parse", "Navy")]
        public void AddFilesShredsADocumentThatLoadsInARequirementForm(string parseType, string parseFolder, string colour)
        {
            Ui.Run(() =>
            {
                TestRoot root = new TestRoot().AddProject("Alpha");
                string file = Path.Combine(root.Path, "Spec.txt");
                File.WriteAllText(file, TestRoot.SectionText);
                frmMain main = App.Start(out frmNavigation navigation, out TreeView tree);
                App.Check(navigation, tree.Nodes[0]);

                // The documents dialog opens modally from picFiles, so its handler queues the file
                // dialog's answer before Browse... and the shred dialog's answer before Shred,
                // each ahead of the click that blocks.
                Ui.When<frmDocuments4>(documents =>
                {
                    Ui.When<Form>(dialog => Ui.ChooseFile(dialog, file));
                    Ui.Click(documents, "Browse...");
                    Ui.When<frmShredDocuments>(shred =>
                    {
                        Ui.Field<ComboBox>(shred, "cbParseType").Text = parseType;
                        Ui.Click(shred, "Shred");
                    });
                    Ui.Click(documents, "Shred");
                });
                Ui.Click(Ui.Field<PictureBox>(navigation, "picFiles"));

                string docPath = root.ProjectPath("Alpha") + @"\Docs\Spec";
                // The chosen file must be copied into the document's Source folder, named after
                // the file without its extension.
                Assert.True(File.Exists(docPath + @"\Source\Spec.txt"));
                TreeNode doc = tree.Nodes[0].Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Spec", doc.Text);
                Assert.Equal(Color.FromName(colour), doc.BackColor);

                // A requirement form built straight from the parse folder, with short name R#1,
                // checks that the written results load in the mode chosen above.
                RequirementsForm requirements = new RequirementsForm(main, "Spec", docPath + parseFolder + @"\ParseResults.xml", docPath + parseFolder, "R#1",
                    parseType == "Section" ? frmMain.ParseType.SectionParagrahParse : frmMain.ParseType.SentenceParse);
                DataGridView grid = Ui.Field<DataGridView>(requirements, "matrixDataGridView1");
                Assert.Equal("R#1_1", grid.Rows[0].Cells["UID"].Value);
                System.Data.DataTable report = requirements.getReportRequirementDataSet().Tables[0];
                // The first report row holds the first requirement sentence of SectionText, and
                // both modes yield three rows.
                Assert.Contains("shall deliver", report.Rows[0]["FullText"].ToString());
                Assert.Equal(3, grid.Rows.Count);
            });
        }

        [Fact]
        public void RemoveFileHidesTheCheckedDocument()
        {
            Ui.Run(() =>
            {
                TestRoot root = new TestRoot().AddDocument("Alpha", "Spec", TestRoot.SectionText, ParseMode.Section)
                    .AddDocument("Alpha", "Terms", TestRoot.SentenceText, ParseMode.Sentence);
                frmMain main = App.Start(out frmNavigation navigation, out TreeView tree);
                App.Check(navigation, tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Spec"));

                // The remove dialog must open with only the checked Spec pre-checked; after
                // Remove, Spec's folder gets a tilde prefix and only Terms stays in the tree.
                Ui.When<frmDocuments5>(remove =>
                {
                    CheckedListBox list = remove.Controls.OfType<CheckedListBox>().Single();
                    Assert.Equal(new object[] { "Spec" }, list.CheckedItems.Cast<object>().ToArray());
                    Ui.Click(remove, "Remove");
                });
                Ui.Click(Ui.Field<PictureBox>(navigation, "picTrush"));

                Assert.True(Directory.Exists(root.ProjectPath("Alpha") + @"\Docs\~Spec"));
                Assert.Equal("Terms", tree.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
            });
        }

        [Fact]
        public void WithNothingCheckedTheToolsAskForASelection()
        {
            Ui.Run(() =>
            {
                // Alpha exists but no node is checked.
                new TestRoot().AddProject("Alpha");
                frmMain main = App.Start(out frmNavigation navigation, out TreeView tree);
                foreach (Control tool in new Control[] { Ui.Field<PictureBox>(navigation, "picTrush"), Ui.Field<PictureBox>(navigation, "picFiles"), Ui.Field<Button>(navigation, "btnOpenPO") })
                {
                    string alert = null;
                    // A new handler is queued for each tool, because each Ui.When handler answers
                    // one form and then stops its timer.
                    Ui.When<frmAlertMsg>(a => { alert = App.AlertText(a); a.Close(); });
                    Ui.Click(tool);
                    Assert.StartsWith("Please select", alert);
                }
            });
        }
    }
}
