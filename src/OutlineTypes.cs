using System.Collections.Generic;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    public enum TreeNodeType
    {
        Outline,
        Requirement
    }

    /// <summary>
    /// The Tag of every outline node. DocumentName is the outline's name on a section and the
    /// source document's name on a requirement; AllocationCount is the number of requirements
    /// at or below a section.
    /// </summary>
    public class NodeInfo
    {
        public NodeInfo(TreeNodeType nodeType, string documentName, int allocationCount, bool visible, bool expanded)
        {
            NodeType = nodeType;
            DocumentName = documentName;
            AllocationCount = allocationCount;
            Visible = visible;
            Expanded = expanded;
        }

        public NodeInfo(NodeInfo other)
            : this(other.NodeType, other.DocumentName, other.AllocationCount, other.Visible, other.Expanded)
        {
        }

        public TreeNodeType NodeType { get; set; }
        public string DocumentName { get; set; }
        public int AllocationCount { get; set; }
        public bool Visible { get; set; }
        public bool Expanded { get; set; }
    }

    /// <summary>
    /// One requirement row dragged from a grid: its UID and how often it was already allocated.
    /// </summary>
    public class RowInfo
    {
        public RowInfo(string uid, int numAllocations)
        {
            UID = uid;
            NumAllocations = numAllocations;
        }

        public string UID { get; }
        public int NumAllocations { get; }
    }

    /// <summary>
    /// The rows dragged from one requirement document onto the outline, in grid order.
    /// </summary>
    public class DraggedItem
    {
        public DraggedItem(string documentName, SortedDictionary<int, RowInfo> rows)
        {
            DocumentName = documentName;
            Rows = rows;
        }

        public string DocumentName { get; }
        public SortedDictionary<int, RowInfo> Rows { get; }
    }

    /// <summary>
    /// A row of the allocation panel. The counts are strings so that a cell can show "N/A".
    /// </summary>
    public class Allocation
    {
        public Allocation(string documentName)
        {
            DocumentName = documentName;
        }

        public string DocumentName { get; set; }
        public string Allocated { get; set; } = "0";
        public string NotAllocated { get; set; } = "0";
        public string MultiAllocated { get; set; } = "0";
    }

    /// <summary>
    /// An item of the allocation panel's document list: the shown name and the form it stands for.
    /// </summary>
    public class CheckedListBoxItemType
    {
        public string Text { get; set; }
        public Form Value { get; set; }
    }
}
