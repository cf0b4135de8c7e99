/*
 * Checks that a newly shown main window loads projects from the local root. With one
 * section-parsed document in Alpha, the navigation panel's trProjects tree must be visible and
 * show Alpha with a single Spec child. That child is coloured CornflowerBlue, the colour the
 * add-files test also expects for section parses.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DocAnalyzerEngine;
using Xunit;

namespace MatrixBuilderCanvas.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowListsProjectsWithTheirParsedDocuments()
        {
            Ui.Run(() =>
            {
                new TestRoot().AddDocument("Alpha", "Spec", TestRoot.SectionText, ParseMode.Section);
                frmMain main = new frmMain();
                main.Show();
                Ui.DoEvents();

                TreeView tree = Ui.Field<TreeView>(main.Controls.OfType<frmNavigation>().Single(), "trProjects");
                Assert.True(tree.Visible);
                Assert.Equal("Alpha", tree.Nodes.Cast<TreeNode>().Single().Text);
                TreeNode doc = tree.Nodes[0].Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Spec", doc.Text);
                Assert.Equal(Color.CornflowerBlue, doc.BackColor);
            });
        }
    }
}
