/*
 * Tests of the proposal outline manager, driven through the real forms inside Ui.Run. Each test
 * builds a temporary root whose project Alpha holds Spec, parsed by section, and Terms, parsed by
 * sentence. It then opens the manager through App.ManageOutlines. A modal dialog is answered by a
 * Ui.When handler registered before the click that opens it, because that click does not return
 * until the dialog closes. Results are checked both in the lbPOs list and on disk under
 * ProposalOutlines\<name>\ProposalOutline.xml.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocAnalyzerEngine;
using Xunit;

namespace MatrixBuilderCanvas.Tests
{
    public class OutlineTests
    {
        /// <summary>
        /// Terms is parsed by sentence, so its results sit under Current\Deep Analytics\Parse, the
        /// file that the open test corrupts.
        /// </summary>
        private static TestRoot TwoDocuments()
        {
            return new TestRoot().AddDocument("Alpha", "Spec", TestRoot.SectionText, ParseMode.Section)
                .AddDocument("Alpha", "Terms", TestRoot.SentenceText, ParseMode.Sentence);
        }

        /// <summary>
        /// Reads the manager's lbPOs list box by reflection, so the tests see exactly what the user
        /// sees.
        /// </summary>
        private static ListBox Outlines(frmManagePO manage)
        {
            return Ui.Field<ListBox>(manage, "lbPOs");
        }

        /// <summary>New in the outline manager: a new outline with the three default sections.</summary>
        public static void NewOutline(frmManagePO manage, string name)
        {
            // The handler is queued before New is clicked, since the name dialog is modal; it
            // types the name into the dialog's first text box and presses OK from inside the
            // dialog's message loop.
            Ui.When<frmNewProposal>(form =>
            {
                form.Controls.OfType<TextBox>().First().Text = name;
                Ui.Click(form, "OK");
            });
            Ui.Click(manage, "New");
        }

        [Fact]
        public void ManageListsTheProjectsOutlinesByName()
        {
            Ui.Run(() =>
            {
                TestRoot root = TwoDocuments();
                // A tilde-prefixed folder is also made, and the assertion below expects only Plan
                // to be listed, so folders named like removed outlines stay out of the list.
                Directory.CreateDirectory(root.ProjectPath("Alpha") + @"\ProposalOutlines\Plan");
                Directory.CreateDirectory(root.ProjectPath("Alpha") + @"\ProposalOutlines\~Old");
                frmManagePO manage = App.ManageOutlines(out frmMain main);
                // Lets pending messages run a few times before the list is read.
                Ui.DoEvents();
                Assert.Equal(new object[] { "Plan" }, Outlines(manage).Items.Cast<object>().ToArray());
            });
        }

        [Fact]
        public void NewOutlineWritesTheThreeDefaultSections()
        {
            Ui.Run(() =>
            {
                TestRoot root = TwoDocuments();
                frmManagePO manage = App.ManageOutlines(out frmMain main);
                NewOutline(manage, "Plan");

                Assert.Equal(new object[] { "Plan" }, Outlines(manage).Items.Cast<object>().ToArray());
                TreeView tree = new TreeView();
                // A fresh frmOutline is used only for DeserializeTreeView, which loads the file
                // New wrote into a detached tree so its top-level node texts can be compared.
                new frmOutline(main, "Plan", root.ProjectPath("Alpha")).DeserializeTreeView(tree, root.ProjectPath("Alpha") + @"\ProposalOutlines\Plan\ProposalOutline.xml");
                Assert.Equal(new[] { "1.0 Initial Paragraph", "2.0 Paragraph Title Level 1", "3.0 Paragraph Title Level 1" },
                    tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

                // The outline file is overwritten with a marker, so the check after the second New
                // proves the duplicate name was refused without rewriting the file.
                string file = root.ProjectPath("Alpha") + @"\ProposalOutlines\Plan\ProposalOutline.xml";
                File.WriteAllText(file, "<TreeView />");
                Assert.Equal("A proposal outline with this name already exists.", App.Alert(() => NewOutline(manage, "Plan")));
                Assert.Equal("<TreeView />", File.ReadAllText(file));
            });
        }

        [Fact]
        public void RemoveOutlineAsksForASelectionThenHidesTheChosenOne()
        {
            Ui.Run(() =>
            {
                TestRoot root = TwoDocuments();
                frmManagePO manage = App.ManageOutlines(out frmMain main);
                NewOutline(manage, "Plan");

                string alert = null;
                // With nothing selected, Remove shows an alert; the handler keeps its text and
                // closes it so the click returns.
                Ui.When<frmAlertMsg>(a => { alert = App.AlertText(a); a.Close(); });
                Ui.Click(manage, "Remove");
                Assert.StartsWith("Please select a proposal outline.", alert);

                Outlines(manage).SelectedIndex = 0;
                // After the confirmation is answered Yes, the outline folder is expected to be
                // renamed with a leading tilde rather than deleted, and the list to be empty.
                Ui.When<frmConfirm>(confirm => Ui.Click(confirm, "Yes"));
                Ui.Click(manage, "Remove");
                Assert.True(Directory.Exists(root.ProjectPath("Alpha") + @"\ProposalOutlines\~Plan"));
                Assert.Empty(Outlines(manage).Items);
            });
        }

        [Fact]
        public void ImportCopiesTheChosenFileIntoANamedOutline()
        {
            Ui.Run(() =>
            {
                TestRoot root = TwoDocuments();
                string file = Path.Combine(root.Path, "Imported.xml");
                File.WriteAllText(file, "<?xml version=\"1.0\"?><TreeView><node imageindex=\"-1\" text=\"9.0 Pricing\" /></TreeView>");
                frmManagePO manage = App.ManageOutlines(out frmMain main);
                // The outer handler answers the file dialog; inside it, the name dialog's handler
                // is queued before ChooseFile, since choosing the file is what leads to the modal
                // name prompt, here answered with Bid.
                void Import(string path)
                {
                    Ui.When<Form>(dialog =>
                    {
                        Ui.When<frmDataEntry>(name =>
                        {
                            Ui.Field<TextBox>(name, "textBoxNewName").Text = "Bid";
                            Ui.Click(name, "OK");
                        });
                        Ui.ChooseFile(dialog, path);
                    });
                    Ui.Click(manage, "Import");
                }
                Import(file);

                // The imported file must arrive unchanged as Bid's ProposalOutline.xml.
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(root.ProjectPath("Alpha") + @"\ProposalOutlines\Bid\ProposalOutline.xml"));
                Assert.Equal(new object[] { "Bid" }, Outlines(manage).Items.Cast<object>().ToArray());

                string other = Path.Combine(root.Path, "Other.xml");
                File.WriteAllText(other, "<TreeView />");
                // A second import under the same name must alert and leave Bid holding the first
                // file's text.
                Assert.Equal("A proposal outline with this name already exists.", App.Alert(() => Import(other)));
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(root.ProjectPath("Alpha") + @"\ProposalOutlines\Bid\ProposalOutline.xml"));
            });
        }

        [Fact]
        public void OpenReportsUnreadableRequirementsAndShowsTheOtherDocuments()
        {
            Ui.Run(() =>
            {
                TestRoot root = TwoDocuments();
                // Terms' parse results are replaced with truncated XML, so opening the outline
                // must name Terms in an alert yet still open both requirement forms.
                File.WriteAllText(root.ProjectPath("Alpha") + @"\Docs\Terms\Current\Deep Analytics\Parse\ParseResults.xml", "<NewDataSet><broken");
                frmManagePO manage = App.ManageOutlines(out frmMain main);
                NewOutline(manage, "Plan");
                Outlines(manage).SelectedIndex = 0;
                Assert.Equal("Unable to open the requirements of Terms.", App.Alert(() => Ui.Click(manage, "Open")));
                // Sorting by short name puts Spec (R#1) first and Terms (R#2) second, so the row
                // checks below index the right form.
                RequirementsForm[] requirements = main.Controls.OfType<RequirementsForm>().OrderBy(f => f.getShortName()).ToArray();
                Assert.Equal(new[] { "Spec", "Terms" }, requirements.Select(f => f.getRequirementDocumentName()).ToArray());
                // Spec still loads its three rows, while the unreadable Terms grid stays empty.
                Assert.Equal(3, Ui.Field<DataGridView>(requirements[0], "matrixDataGridView1").Rows.Count);
                Assert.Empty(Ui.Field<DataGridView>(requirements[1], "matrixDataGridView1").Rows);
            });
        }

        [Fact]
        public void OpenShowsTheCanvasAndClosingNavigationClosesIt()
        {
            Ui.Run(() =>
            {
                TwoDocuments();
                frmManagePO manage = App.ManageOutlines(out frmMain main);
                NewOutline(manage, "Plan");
                Outlines(manage).SelectedIndex = 0;
                Ui.Click(manage, "Open");
                Ui.DoEvents();

                frmOutline outline = main.Controls.OfType<frmOutline>().Single();
                Assert.Equal(3, Ui.Field<TreeView>(outline, "treeViewOutline").Nodes.Count);
                RequirementsForm[] requirements = main.Controls.OfType<RequirementsForm>().OrderBy(f => f.getShortName()).ToArray();
                Assert.Equal(new[] { "Spec", "Terms" }, requirements.Select(f => f.getRequirementDocumentName()).ToArray());
                // Terms' first UID carries its short name R#2 followed by the row suffix.
                Assert.Equal("R#2_1", Ui.Field<DataGridView>(requirements[1], "matrixDataGridView1").Rows[0].Cells["UID"].Value);
                DataGridView allocation = Ui.Field<DataGridView>(main.Controls.OfType<frmAllocation>().Single(), "dataGridViewAllocation");
                // Each allocation row is flattened to its cell values joined by spaces: the
                // outline's row first, then one row per document with its short name and document
                // name.
                Assert.Equal(new[] { "Plan 0 3 N/A", "R#1 Spec 0 3 0", "R#2 Terms 0 3 0" },
                    allocation.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray());

                // Clicking the navigation panel's close picture must remove both the outline
                // canvas and every requirement form from the main window.
                Ui.Click(Ui.Field<PictureBox>(main.Controls.OfType<frmNavigation>().Single(), "picNavigationClose"));
                Assert.Empty(main.Controls.OfType<frmOutline>());
                Assert.Empty(main.Controls.OfType<RequirementsForm>());
            });
        }
    }
}
