using System.Linq;
using System.Windows.Forms;

namespace MatrixBuilderCanvas.Tests
{
    /// <summary>The program as the user starts it, and the steps a user takes in it.</summary>
    internal static class App
    {
        public static frmMain Start(out frmNavigation navigation, out TreeView tree)
        {
            frmMain main = new frmMain();
            main.Show();
            Ui.DoEvents();
            navigation = main.Controls.OfType<frmNavigation>().Single();
            tree = Ui.Field<TreeView>(navigation, "trProjects");
            return main;
        }

        /// <summary>Checks a node and clicks it, as the user ticks its check box.</summary>
        public static void Check(frmNavigation navigation, TreeNode node)
        {
            node.Checked = true;
            Ui.Invoke(navigation, "trProjects_NodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        public static string AlertText(frmAlertMsg alert)
        {
            return Ui.Field<Label>(alert, "labelAlertMessage").Text;
        }

        /// <summary>Runs action and answers the alert it shows: the alert's text.</summary>
        public static string Alert(System.Action action)
        {
            string alert = null;
            Ui.When<frmAlertMsg>(a => { alert = AlertText(a); a.Close(); });
            action();
            return alert;
        }

        /// <summary>Checks the first project and clicks Open: the outline manager.</summary>
        public static frmManagePO ManageOutlines(out frmMain main)
        {
            main = Start(out frmNavigation navigation, out TreeView tree);
            Check(navigation, tree.Nodes[0]);
            Ui.Click(Ui.Field<Button>(navigation, "btnOpenPO"));
            return Application.OpenForms.OfType<frmManagePO>().Single();
        }
    }
}
