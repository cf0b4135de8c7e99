// Stand-in for the TreeViewFast control library, which is not available here: a plain,
// double-buffered TreeView, which is all the outline calls of it.
using System.Windows.Forms;

namespace TreeViewFast.Controls
{
    public class TreeViewFast : TreeView
    {
        public TreeViewFast()
        {
            DoubleBuffered = true;
        }
    }
}
