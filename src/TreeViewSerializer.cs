using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// Writes a tree view as the outline XML that frmOutline.DeserializeTreeView reads: a
    /// TreeView root with nested node elements carrying tag, imageindex and text attributes.
    /// </summary>
    public class TreeViewSerializer
    {
        public void SerializeTreeView(TreeView treeView, string fileName)
        {
            using (XmlTextWriter textWriter = new XmlTextWriter(fileName, Encoding.UTF8))
            {
                textWriter.WriteStartDocument();
                textWriter.WriteStartElement("TreeView");
                SaveNodes(treeView.Nodes, textWriter);
                textWriter.WriteEndElement();
            }
        }

        private void SaveNodes(TreeNodeCollection nodes, XmlTextWriter textWriter)
        {
            foreach (TreeNode node in nodes)
            {
                textWriter.WriteStartElement("node");
                if (node.Tag is NodeInfo info)
                {
                    textWriter.WriteAttributeString("tag", (info.NodeType == TreeNodeType.Requirement ? "R" : "O") + "," +
                        info.DocumentName + "," + info.AllocationCount + "," + (node.IsVisible ? "1" : "0") + "," + (node.IsExpanded ? "1" : "0"));
                }
                textWriter.WriteAttributeString("imageindex", node.ImageIndex.ToString());
                textWriter.WriteAttributeString("text", node.Text);
                SaveNodes(node.Nodes, textWriter);
                textWriter.WriteEndElement();
            }
        }
    }
}
