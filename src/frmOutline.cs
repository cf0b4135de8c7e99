/*
 * Hosts an editable proposal outline in a borderless child form: a tree of section nodes and
 * requirement nodes, each tagged with a NodeInfo holding its type, document name, allocation count
 * and saved view flags. LoadProposal rebuilds the tree from ProposalOutline.xml through
 * DeserializeTreeView. Every edit (drag and drop, add, remove, rename, move up or down, collapse)
 * ends in UpdateProposal, which rewrites that file, copies it to a numbered backup and pushes the
 * backup path on the undo stack. Edits also adjust the owning frmMain's allocated, not-allocated
 * and multi-allocated counters to match the allocation counts carried up each parent chain. Undo
 * and redo copy a stacked file over ProposalOutline.xml and reload it, with MarkSreenPosition and
 * RestoreSreenPosition keeping the scroll place, while header and edge strips move and resize the
 * form by hand.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using TreeViewFast.Controls;
using WaitWnd;

#endregion

namespace MatrixBuilderCanvas
{
	public partial class frmOutline : Form
	{
		/// <summary>
		/// Set by OutlineHeaderPanel_MouseDown on a left press and cleared on mouse-up; the header
		/// drag and all eight edge grips read it, so one press state drives both moving and
		/// resizing.
		/// </summary>
		private bool mouseDown;
		/// <summary>
		/// Press point inside the pressed control; a header drag subtracts it from each later
		/// pointer position to get how far to shift the form.
		/// </summary>
		private Size mouseOffset;
		/// <summary>
		/// X and Y hold the press point within the pressed control, and Width and Height the form
		/// size at that moment; edge grips measure deltas from X and Y and keep the untouched
		/// dimension from Width or Height.
		/// </summary>
		private Rectangle lastRectangle;

		/// <summary>
		/// Bar selectors for GetScrollPos and SetScrollPos: 0 picks the horizontal bar, 1 the
		/// vertical one.
		/// </summary>
		private const int SB_HORZ = 0x0;
		private const int SB_VERT = 0x1;

		private Point scrollPosition;

		/// <summary>
		/// String overload, used once in the constructor with the search box's window handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int SendMessage(IntPtr hWnd,
													  // handle to destination control 
			int Msg,                                  // message ID 
			  int wParam,                               // = 1 to turn feature on, = 0 to turn feature off 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
									string lParam);    // = "Search" to turn on search, = null to turn off search
		/// <summary>
		/// Integer overload, used by treeViewOutline_DragOver while a drag hovers near the tree's
		/// top or bottom edge.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

		[System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int GetScrollPos(IntPtr hWnd, int nBar);

		[System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public static extern int SetScrollPos(IntPtr hWnd, int nBar, int nPos, bool bRedraw);

		/// <summary>
		/// Reads both scrollbar positions of the tree's window, X from the horizontal bar and Y
		/// from the vertical bar.
		/// </summary>
		private Point GetTreeViewScrollPos(TreeView treeView)
		{
			return new Point(
				GetScrollPos(treeView.Handle, SB_HORZ),
				GetScrollPos(treeView.Handle, SB_VERT));
		}

		/// <summary>
		/// Writes both positions back with redraw on, in the same X horizontal, Y vertical layout
		/// that GetTreeViewScrollPos produces.
		/// </summary>
		private void SetTreeViewScrollPos(TreeView treeView, Point scrollPosition)
		{
			SetScrollPos(treeView.Handle, SB_HORZ, scrollPosition.X, true);
			SetScrollPos(treeView.Handle, SB_VERT, scrollPosition.Y, true);
		}

		/// <summary>
		/// Selects what HighlightRecursive paints: allocated or unallocated sections, requirement
		/// nodes matching a UID list in two colours, or None to only clear colours.
		/// </summary>
		public enum NodeAllocation
		{
			Allocated,
			NotAllocated,
			Requirement,
			MultiAllocated,
			None
		}

		/// <summary>
		/// Owning main form: it receives every allocation counter update, parents all alert and
		/// entry dialogs, and supplies the size used for centring and the bounds used to clip the
		/// cursor during a header drag.
		/// </summary>
		private readonly frmMain matrixForm;

		/// <summary>
		/// Element and attribute names shared by SaveNodes and SetAttributeValue; changing a name
		/// on one side only makes saved data unreadable on reload.
		/// </summary>
		private const string XmlNodeTag = "node";
		private const string XmlNodeTextAtt = "text";
		private const string XmlNodeTagAtt = "tag";
		private const string XmlNodeImageIndxAtt = "imageindex";

		/// <summary>
		/// Stack of file paths whose bottom entry is ProposalOutlineUndo.xml from the constructor
		/// and whose top entry holds the same contents as the current ProposalOutline.xml.
		/// </summary>
		private readonly System.Collections.Stack undoFiles;
		/// <summary>
		/// Paths popped by undo and waiting to be re-applied; UpdateProposal empties it, so any new
		/// edit discards pending redo steps.
		/// </summary>
		private readonly System.Collections.Stack redoFiles;

		/// <summary>
		/// Label pattern; without the Multiline option ^.*$ accepts any text with no line break
		/// before its last character.
		/// </summary>
		private const string nodeLabelRegEx = @"^.*$";
		private const string validCharacters = ".*";

		/// <summary>
		/// Names the outline's folder under ProposalOutlines, the suffix of backup files, and the
		/// document passed to frmMain for section counters.
		/// </summary>
		private readonly string outlineDocumentName;
		private readonly string projectPath;

		private const int cGrip = 20;
		private const int cCaption = 32;

		/// <summary>
		/// Running match count during a search pass; RestoreSreenPosition reuses it as its own
		/// occurrence counter and resets it to 0.
		/// </summary>
		private int searchCount;
		/// <summary>
		/// 1-based number of the match to highlight; Next and Enter advance it, First sets it to 1,
		/// and a miss resets it to 0 so the following step starts again at match 1.
		/// </summary>
		private int findCount;
		/// <summary>
		/// Set by SearchRecursive when the findCount-th match is reached during the current pass.
		/// </summary>
		private bool searchFound;
		/// <summary>
		/// Built from the process working directory at construction; the undo and redo button
		/// images are loaded from this folder.
		/// </summary>
		private string graphicsDirectory;

		/// <summary>
		/// How many nodes labelled firstVisibleText were met in preorder up to and including the
		/// first on-screen node; RestoreSreenPosition scrolls to that same occurrence.
		/// </summary>
		private int searchPositionCount;
		/// <summary>
		/// Label of the first on-screen node, recorded by MarkSreenPosition before each edit.
		/// </summary>
		private string firstVisibleText;

		/// <summary>
		/// The outline folder and its ProposalOutline.xml must exist when the form is built, since
		/// File.Copy below throws for a missing source. The tree stays empty until LoadProposal is
		/// called.
		/// </summary>
		public frmOutline(frmMain matrixForm, string outlineDocumentName, string projectPath)
		{
            this.matrixForm = matrixForm;
            // Repaints the whole client area on every resize, which the hand-driven resizing in
            // InitializeFormEdge triggers repeatedly.
            SetStyle(ControlStyles.ResizeRedraw, true);

            this.outlineDocumentName = outlineDocumentName;
			this.projectPath = projectPath;

			// InitializeComponent must run first: InitializeFormEdge sizes its grips from
			// DisplayRectangle and adds three of them to OutlineHeaderPanel, which only exists
			// afterwards.
			this.InitializeComponent();
			this.InitializeFormEdge();
			// Start in normal state
			this.WindowState = FormWindowState.Normal;
			CenterToParent();

            this.lblOutlineText.Text = "Proposal Outline: " + outlineDocumentName;
            this.Text = outlineDocumentName;

            // Clearing TopLevel lets the form be added to another control's Controls collection as
            // a child window.
            TopLevel = false;
			this.undoFiles = new System.Collections.Stack();
			this.redoFiles = new System.Collections.Stack();

			string outlinePath = projectPath + "\\ProposalOutlines\\" + outlineDocumentName;

			// Snapshot of the outline as opened, overwriting any earlier snapshot; it becomes the
			// bottom of the undo stack, which undo never pops because it stops when one entry
			// remains.
			System.IO.File.Copy(outlinePath + "\\ProposalOutline.xml", outlinePath + @"\ProposalOutlineUndo.xml", true);
			this.undoFiles.Push(outlinePath + @"\ProposalOutlineUndo.xml");

			// Sends the text "Search" with wParam 1 through the string overload to the search box;
			// reading Handle forces the box's window to exist first.
			_ = SendMessage(this.textBoxSearch.Handle, 0x1501, 1, "Search");

			// Needs matrixForm, assigned at the top of the constructor.
			this.SetFormLocation();

			graphicsDirectory = System.IO.Path.Combine(Environment.CurrentDirectory, "Graphics");
        }

		/// <summary>
		/// Centres within the main form using its outer Width and Height; for a 1200 by 800 main
		/// form and the 649 by 683 designer size, Left = 275 and Top = 58 after integer division.
		/// </summary>
		public void SetFormLocation()
		{
			Left = (matrixForm.Width - Width) / 2;
			Top = (matrixForm.Height - Height) / 2;
		}
		private void OutlineForm_Load(object sender, EventArgs e)
		{
			// Starts with no selection, so commands that need a selected node report so until the
			// user picks one.
			treeViewOutline.SelectedNode = null;
        }

        /// <summary>
        /// Rebuilds the tree from disk; the undo, redo and reload buttons call it after
        /// ProposalOutline.xml has been replaced. The tree is hidden during the rebuild and shown
        /// again on both the success and the missing-file path.
        /// </summary>
        public void LoadProposal()
        {
            treeViewOutline.Visible = false;
            treeViewOutline.Nodes.Clear();
            string outlineXmlPath = projectPath + "\\ProposalOutlines\\" + outlineDocumentName + @"\ProposalOutline.xml";

            if (System.IO.File.Exists(outlineXmlPath))
            {
                // DeserializeTreeView also clears and recounts the main form's allocation counters
                // for this outline.
                DeserializeTreeView(treeViewOutline, outlineXmlPath);
                // Expanded flags are applied before the EnsureVisible below so the scroll target
                // is located in the final expanded layout.
                foreach (TreeNode node in treeViewOutline.Nodes)
                {
                    SearchExpand(node);
                }
                // Scrolls to the first node in preorder whose Visible flag was set at the last
                // save, bringing back roughly the view the file was written from; only the first
                // such node is used.
                foreach (TreeNode node in treeViewOutline.Nodes)
                {
                    TreeNode visibleNode = FindFirstVisibleNode(node, true);
                    if (visibleNode != null)
                    {
                        visibleNode.EnsureVisible();
                        break;
                    }
                }
                // Runs only after a successful load, so requirement counters are recomputed from
                // the rebuilt tree.
                matrixForm.ComputeRequirementAllocated();
            }
            else
            {
                frmAlertMsg form = new frmAlertMsg(matrixForm, "Unable to open proposal file: " + outlineXmlPath);
                form.ShowDialog();
            }
            treeViewOutline.Visible = true;
        }

        /// <summary>
        /// Called after each outline edit: saves the tree, then records the saved file as a new
        /// undo step. Example: with Backup\1_X.xml and Backup\2_X.xml present for outline X, the
        /// copy becomes Backup\3_X.xml and its path goes on top of undoFiles.
        /// </summary>
        private void UpdateProposal()
		{
			string outlinePath = projectPath + "\\ProposalOutlines\\" + outlineDocumentName;
			this.SerializeTreeView(treeViewOutline, outlinePath + @"\ProposalOutline.xml");

			int nextBackupFileNumber = this.GetNextBackupFileNumber(outlinePath + @"\Backup");
			string outlinePathFile = outlinePath + @"\ProposalOutline.xml";
			string outlinePathBackupFile = outlinePath + @"\Backup\" + nextBackupFileNumber.ToString() + "_" + outlineDocumentName + ".xml";
			// Copy without overwrite; GetNextBackupFileNumber returns a number above every
			// numbered file already in the folder.
			System.IO.File.Copy(outlinePathFile, outlinePathBackupFile);
			this.undoFiles.Push(outlinePathBackupFile);
			blueButtonUndo.Enabled = true;
			// Each old button image is disposed before a new Bitmap replaces it, so repeated state
			// changes do not pile up undisposed bitmaps.
			blueButtonUndo.BackgroundImage?.Dispose();
			blueButtonUndo.BackgroundImage = new Bitmap(System.IO.Path.Combine(graphicsDirectory, "undoactive.png"));

			// A new edit drops any pending redo steps and greys out the redo button.
			this.redoFiles.Clear();
			blueButtonRedo.Enabled = false;
			blueButtonRedo.BackgroundImage?.Dispose();
			blueButtonRedo.BackgroundImage = new Bitmap(System.IO.Path.Combine(graphicsDirectory, "redograyed.png"));
		}

		/// <summary>
		/// Returns one more than the largest integer prefix before the first underscore among the
		/// folder's files, creating the folder if needed. Files 3_A.xml, 12_A.xml and notes.txt
		/// give 13; an empty folder gives 1; names without a numeric prefix are skipped.
		/// </summary>
		private int GetNextBackupFileNumber(string backupDirPath)
		{
			int maxValue = 0;
			// CreateDirectory does nothing when the folder exists, so the first save also creates
			// Backup.
			_ = System.IO.Directory.CreateDirectory(backupDirPath);
			foreach (string fileName in System.IO.Directory.GetFiles(backupDirPath))
			{
				if (int.TryParse(System.IO.Path.GetFileName(fileName).Split(new[] { '_' })[0], out int fileInt))
				{
					if (fileInt > maxValue)
					{
						maxValue = fileInt;
					}
				}
			}
			maxValue++;
			return maxValue;
		}
        /// <summary>
        /// Paints requirement nodes whose label equals one of uids and whose document matches
        /// requirementDocumentName, and clears all other nodes. Deselecting first keeps the
        /// selection highlight off the painted nodes.
        /// </summary>
        public void HighlightOutlineRequirements(string requirementDocumentName, List<string> uids, NodeAllocation nodeAllocation)
        {
            treeViewOutline.SelectedNode = null;
            foreach (TreeNode node in treeViewOutline.Nodes)
            {
                HighlightRecursive(node, nodeAllocation, requirementDocumentName, uids);
            }
        }

        /// <summary>
        /// Light green on every section whose AllocationCount is above zero; all other nodes are
        /// cleared.
        /// </summary>
        public void HighlightAllocatedOutline()
        {
            treeViewOutline.SelectedNode = null;
            foreach (TreeNode node in treeViewOutline.Nodes)
            {
                HighlightRecursive(node, NodeAllocation.Allocated, null, null);
            }
        }
        /// <summary>
        /// Light coral on every section whose AllocationCount is zero; all other nodes are cleared.
        /// </summary>
        public void HighlightNotAllocatedOutline()
        {
            treeViewOutline.SelectedNode = null;
            foreach (TreeNode node in treeViewOutline.Nodes)
            {
                HighlightRecursive(node, NodeAllocation.NotAllocated, null, null);
            }
        }

        /// <summary>
        /// NodeAllocation.None makes HighlightRecursive only reset each node to Color.Empty.
        /// </summary>
        public void ClearOutlineHighlights()
        {
            foreach (TreeNode node in treeViewOutline.Nodes)
            {
                HighlightRecursive(node, NodeAllocation.None, null, null);
            }
        }

        /// <summary>
        /// Preorder walk that resets the node's back colour, paints it if it fits the mode and then
        /// recurses into every child. Every node must carry a NodeInfo tag, and the two UID modes
        /// need a non-null uids list.
        /// </summary>
        private void HighlightRecursive(TreeNode treeNode, NodeAllocation nodeAllocation, string requirementDocumentName, List<string> uids)
        {
            NodeInfo nodeInfo = (NodeInfo)treeNode.Tag;
            treeNode.BackColor = Color.Empty;
            switch (nodeAllocation)
            {
                case NodeAllocation.Allocated:
                    // A section counts as allocated when its AllocationCount, which the edit
                    // handlers raise and lower along each parent chain, is above zero.
                    if (nodeInfo.NodeType == TreeNodeType.Outline && nodeInfo.AllocationCount > 0)
                    {
                        treeNode.BackColor = Color.LightGreen;
                    }
                    break;
                case NodeAllocation.NotAllocated:
                    if (nodeInfo.NodeType == TreeNodeType.Outline && nodeInfo.AllocationCount == 0)
                    {
                        treeNode.BackColor = Color.LightCoral;
                    }
                    break;
                // Yellow marks matching requirement nodes here; the Requirement case below paints
                // the same match light green.
                case NodeAllocation.MultiAllocated:
                    if (nodeInfo.NodeType == TreeNodeType.Requirement)
                    {
                        foreach (String uid in uids)
                        {
                            if ((treeNode.Text == uid) && (nodeInfo.DocumentName == requirementDocumentName))
                            {
                                {
                                    treeNode.BackColor = Color.Yellow;
                                }
                            }
                        }
                    }
                    break;
                case NodeAllocation.Requirement:
                    if (nodeInfo.NodeType == TreeNodeType.Requirement)
                    {
                        foreach (String uid in uids)
                        {
                            if ((treeNode.Text == uid) && (nodeInfo.DocumentName == requirementDocumentName))
                            {
                                {
                                    treeNode.BackColor = Color.LightGreen;
                                }
                            }
                        }
                    }
                    break;
                case NodeAllocation.None:
                    break;
                default:
                    throw new Exception("");
            }
            foreach (TreeNode childNode in treeNode.Nodes)
            {
                HighlightRecursive(childNode, nodeAllocation, requirementDocumentName, uids);
            }
        }

        /// <summary>
        /// Accepts tree nodes dragged within this tree and DraggedItem objects from elsewhere. The
        /// effect ends as the source's AllowedEffect, so a left-button node drag arrives as Move
        /// and a right-button one as Copy.
        /// </summary>
        private void treeViewOutline_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(DraggedItem)) || e.Data.GetDataPresent(typeof(TreeNode)))
			{
				e.Effect = DragDropEffects.Move;
				e.Effect = e.AllowedEffect;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
			treeViewOutline.Focus();
		}

		/// <summary>
		/// A left drag offers only Move and a right drag only Copy; treeViewOutline_DragDrop
		/// branches on that effect. The dragged TreeNode itself is the drag data.
		/// </summary>
		private void treeViewOutline_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
            else if (e.Button == MouseButtons.Right)
            {
                DoDragDrop(e.Item, DragDropEffects.Copy);
            }
		}

		/// <summary>
		/// Selects the node under the pointer as drop feedback; over empty space GetNodeAt returns
		/// null, which clears the selection.
		/// </summary>
		private void treeViewOutline_DragOver(object sender, DragEventArgs e)
		{
			// e.X and e.Y are screen coordinates, so they are converted before hit-testing.
			Point p = treeViewOutline.PointToClient(new Point(e.X, e.Y));
			treeViewOutline.SelectedNode = treeViewOutline.GetNodeAt(p);
			Point p1 = treeViewOutline.PointToClient(Cursor.Position);

			// Within 30 pixels of the bottom edge message 0x115 is sent with wParam 1, within 30
			// pixels of the top with wParam 0, and in between nothing is sent. For the
			// 427-pixel-high designer tree, a pointer at y = 400 takes the first branch.
			if (p1.Y + 30 > treeViewOutline.Height)
			{
				_ = SendMessage(treeViewOutline.Handle, 0x115, 1, 0);
			}
			else if(p1.Y < 30)
			{
				_ = SendMessage(treeViewOutline.Handle, 0x115, 0, 0);
			}
		}

		/// <summary>
		/// Drops are accepted only on a section node or a node without a tag; drops on empty space
		/// are ignored and drops on a requirement get a message. After an accepted drop the outline
		/// is saved as one undo step and the main form's selection state is cleared.
		/// </summary>
		private void treeViewOutline_DragDrop(object sender, DragEventArgs e)
        {
            Point p = treeViewOutline.PointToClient(new Point(e.X, e.Y));
            TreeNode destinationNode = treeViewOutline.GetNodeAt(p);
            if (destinationNode != null)
            {
                NodeInfo destinationNodeInfo = (NodeInfo)destinationNode.Tag;
                if (destinationNodeInfo == null || destinationNodeInfo.NodeType == TreeNodeType.Outline)
                {
                    // Records the scroll place before the change, so a later undo or redo can
                    // restore it.
                    MarkSreenPosition();

                    if (e.Data.GetData(typeof(TreeNode)) != null)
                    {
                        TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                        // TreeNode does not override Equals, so this is a reference check that
                        // rejects dropping a node on itself.
                        if (draggedNode.Equals(destinationNode))
                        {
                            frmAlertMsg form = new frmAlertMsg(matrixForm, "Cannot drag a node onto itself");
                            form.ShowDialog();
                        }
                        else if (ContainsNode(draggedNode, destinationNode))
                        {
                            frmAlertMsg form = new frmAlertMsg(matrixForm, "Cannot move or copy a node onto" + Environment.NewLine + "a descendant of the dragged node");
                            form.ShowDialog();
                        }
                        else
                        {
                            // allocationCount is how much the dragged subtree adds to each
                            // ancestor: a section contributes its own AllocationCount and a
                            // requirement node contributes 1. A section holding three requirements
                            // gives 3.
                            int allocationCount;
                            NodeInfo draggedNodeInfo = (NodeInfo)draggedNode.Tag;
                            if (draggedNodeInfo.NodeType == TreeNodeType.Outline && draggedNodeInfo.AllocationCount == 0)
                            {
                                allocationCount = 0;
                            }
                            else if (draggedNodeInfo.NodeType == TreeNodeType.Outline && draggedNodeInfo.AllocationCount > 0)
                            {
                                allocationCount = draggedNodeInfo.AllocationCount;
                            }
                            else if (draggedNodeInfo.NodeType == TreeNodeType.Requirement)
                            {
                                allocationCount = 1;
                            }
                            else
                            {
                                throw new Exception("treeViewOutline_DragDrop: Invalid Node");
                            }

                            if (e.Effect == DragDropEffects.Move)
                            {
                                // Moving shifts counts only when the subtree carries requirements.
                                // Example: moving a section worth 3 from parent P (3) to Q (0)
                                // drops P to 0, moving one section from allocated to
                                // not-allocated, then raises Q to 3, moving one section back.
                                if (allocationCount > 0)
                                {
                                    // Decrement the allocation count for all parents of the node being dragged
                                    for (TreeNode currentNode = draggedNode.Parent; currentNode != null; currentNode = currentNode.Parent)
                                    {
                                        ((NodeInfo)currentNode.Tag).AllocationCount -= allocationCount;
                                        // Each old ancestor reaching exactly 0 has lost its last
                                        // requirement, so one section moves from the allocated to
                                        // the not-allocated counter.
                                        if (((NodeInfo)currentNode.Tag).AllocationCount == 0)
                                        {
                                            matrixForm.UpdateAllocated(outlineDocumentName, -1);
                                            matrixForm.UpdateNotAllocated(outlineDocumentName, +1);
                                        }
                                    }

                                    // Increment the allocation count for all parents of the node below which the dragged node will be located
                                    TreeNode destinationNodeParent = destinationNode;
                                    // A do-while so destinationNode itself gains the count before
                                    // each ancestor up to the root; a node rising from 0 moves one
                                    // section the other way.
                                    do
                                    {
                                        if (((NodeInfo)destinationNodeParent.Tag).AllocationCount == 0)
                                        {
                                            ((NodeInfo)destinationNodeParent.Tag).AllocationCount = allocationCount;
                                            matrixForm.UpdateAllocated(outlineDocumentName, +1);
                                            matrixForm.UpdateNotAllocated(outlineDocumentName, -1);
                                        }
                                        else
                                        {
                                            ((NodeInfo)destinationNodeParent.Tag).AllocationCount += allocationCount;
                                        }
                                        destinationNodeParent = destinationNodeParent.Parent;
                                    } while (destinationNodeParent != null);

                                }
                                // Remove detaches the node from its old parent but keeps its
                                // subtree, so the same node is re-inserted below.
                                draggedNode.Remove();

                                // Requirements go at index reqCount, straight after the
                                // requirement children already present, which keeps them ahead of
                                // subsections when they already sit first; sections are appended.
                                // A destination with two requirements and one section receives a
                                // requirement at index 2.
                                if (((NodeInfo)draggedNode.Tag).NodeType == TreeNodeType.Requirement)
                                {
                                    int reqCount = 0;
                                    foreach (TreeNode node in destinationNode.Nodes)
                                    {
                                        if (((NodeInfo)node.Tag).NodeType == TreeNodeType.Requirement)
                                        {
                                            reqCount++;
                                        }
                                    }
                                    destinationNode.Nodes.Insert(reqCount, draggedNode);
                                }
                                else
                                {
                                    destinationNode.Nodes.Add(draggedNode);
                                }
                            }
                            else if (e.Effect == DragDropEffects.Copy)
                            {
                                // Copying adds only along the destination chain; the source
                                // subtree keeps its counts.
                                if (allocationCount > 0)
                                {
                                    // Increment the allocation count for all parents of the node below which the dragged node will be located
                                    TreeNode destinationNodeParent = destinationNode;
                                    do
                                    {
                                        if (((NodeInfo)destinationNodeParent.Tag).AllocationCount == 0)
                                        {
                                            ((NodeInfo)destinationNodeParent.Tag).AllocationCount = allocationCount;
                                            matrixForm.UpdateAllocated(outlineDocumentName, +1);
                                            matrixForm.UpdateNotAllocated(outlineDocumentName, -1);
                                        }
                                        else
                                        {
                                            ((NodeInfo)destinationNodeParent.Tag).AllocationCount += allocationCount;
                                        }
                                        destinationNodeParent = destinationNodeParent.Parent;
                                    } while (destinationNodeParent != null);
                                }

                                // Every node of the copied subtree, root included, is about to
                                // exist twice, so each is counted again: sections in the allocated
                                // or not-allocated counter by their AllocationCount, requirements
                                // as one more multi-allocation and one more allocation of that
                                // UID.
                                List<TreeNode> childNodesParent = GetChildren(draggedNode, true);
                                foreach (TreeNode childNode in childNodesParent)
                                {
                                    NodeInfo nodeInfo = (NodeInfo)childNode.Tag;
                                    if ((nodeInfo.NodeType == TreeNodeType.Outline && nodeInfo.AllocationCount == 0))
                                    {
                                        matrixForm.UpdateNotAllocated(outlineDocumentName, +1);
                                    }
                                    else if ((nodeInfo.NodeType == TreeNodeType.Outline && nodeInfo.AllocationCount > 0))
                                    {
                                        matrixForm.UpdateAllocated(outlineDocumentName, +1);
                                    }
                                    else
                                    {
                                        matrixForm.UpdateMultiAllocated(nodeInfo.DocumentName, +1);
                                        matrixForm.UpdateRequirementAllocated(nodeInfo.DocumentName, childNode.Text, +1);
                                    }
                                }
                                // TreeNode.Clone copies the subtree but shares each Tag reference;
                                // CloneDeepCopy then gives every node still in the view a new
                                // NodeInfo, leaving the clone, not yet in the view, with the old
                                // objects, so the two copies stop sharing tags.
                                TreeNode clonedDraggedNode = (TreeNode)draggedNode.Clone();
                                TreeNode deepCopiedClone = CloneDeepCopy(clonedDraggedNode);
                                if (((NodeInfo)draggedNode.Tag).NodeType == TreeNodeType.Requirement)
                                {
                                    int reqCount = 0;
                                    foreach (TreeNode node in destinationNode.Nodes)
                                    {
                                        if (((NodeInfo)node.Tag).NodeType == TreeNodeType.Requirement)
                                        {
                                            reqCount++;
                                        }
                                    }

                                    destinationNode.Nodes.Insert(reqCount, deepCopiedClone);
                                }
                                else
                                {
                                    destinationNode.Nodes.Add(deepCopiedClone);
                                }
                            }
                            destinationNode.Expand();
                        }
                    }
                    else if (e.Data.GetData(typeof(DraggedItem)) != null)
                    {
                        // Requirement rows dropped from elsewhere; each becomes a requirement node
                        // labelled with its UID, tagged with the row set's document name and an
                        // allocation count of 1.
                        DraggedItem draggedItem = (DraggedItem)e.Data.GetData(typeof(DraggedItem));
                        foreach (KeyValuePair<int, RowInfo> kvp in draggedItem.Rows)
                        {
                            TreeNode TN = new TreeNode(kvp.Value.UID) { Tag = new NodeInfo(TreeNodeType.Requirement, draggedItem.DocumentName, 1, false, false) };
                            // reqCount is recounted for each row, so rows land in order after the
                            // existing requirements: with two already present, rows A and B go to
                            // indexes 2 and 3.
                            int reqCount = 0;
                            foreach (TreeNode node in destinationNode.Nodes)
                            {
                                if (((NodeInfo)node.Tag).NodeType == TreeNodeType.Requirement)
                                {
                                    reqCount++;
                                }
                            }
                            destinationNode.Nodes.Insert(reqCount, TN);
                            // Every ancestor gains 1; an ancestor reaching exactly 1 has just
                            // become allocated, so one section moves from not-allocated to
                            // allocated.
                            for (TreeNode currentNode = TN.Parent; currentNode != null; currentNode = currentNode.Parent)
                            {
                                ((NodeInfo)currentNode.Tag).AllocationCount++;
                                if (((NodeInfo)currentNode.Tag).AllocationCount == 1)
                                {
                                    matrixForm.UpdateAllocated(outlineDocumentName, +1);
                                    matrixForm.UpdateNotAllocated(outlineDocumentName, -1);
                                }
                            }
                            // A row already allocated elsewhere counts as one more
                            // multi-allocation; otherwise its requirement document moves one
                            // requirement from not-allocated to allocated.
                            if (kvp.Value.NumAllocations > 0)
                            {
                                matrixForm.UpdateMultiAllocated(draggedItem.DocumentName, 1);
                            }
                            else
                            {
                                matrixForm.UpdateAllocated(draggedItem.DocumentName, 1);
                                matrixForm.UpdateNotAllocated(draggedItem.DocumentName, -1);
                            }
                            matrixForm.UpdateRequirementAllocated(draggedItem.DocumentName, kvp.Value.UID, 1);
                            destinationNode.Expand();
                        }
                    }
                    // One save per drop, after all nodes are placed, so a single undo reverses the
                    // whole drop.
                    UpdateProposal();
                    matrixForm.ClearAll();
                }
                else
                {
                    frmAlertMsg form = new frmAlertMsg(matrixForm, "Cannot drag onto a requirement node");
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Cancels in-place editing while the selected node is a requirement, so only section
        /// labels can be edited inline.
        /// </summary>
        private void treeViewOutline_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			if (((NodeInfo)treeViewOutline.SelectedNode.Tag).NodeType == TreeNodeType.Requirement)
			{
				e.CancelEdit = true;
			}
		}

		/// <summary>
		/// e.Label is null when the edit ends without a change, so nothing is saved then. An empty
		/// or non-matching label cancels the edit, shows a message and reopens editing on the same
		/// node.
		/// </summary>
		private void treeViewOutline_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			if (e.Label != null)
			{
				if (e.Label.Length > 0)
				{
					if (Regex.IsMatch(e.Label, nodeLabelRegEx))
					{
						MarkSreenPosition();
						// Text is set from e.Label here because the tree applies an edited label
						// only after this handler returns, while UpdateProposal saves at once.
						e.Node.EndEdit(false);
						e.Node.Text = e.Label;
						UpdateProposal();
					}
					else
					{
						e.CancelEdit = true;
						frmAlertMsg form = new frmAlertMsg(matrixForm, "Invalid tree node label");
						form.ShowDialog();
						e.Node.BeginEdit();
					}
				}
				else
				{
					e.CancelEdit = true;
					frmAlertMsg form = new frmAlertMsg(matrixForm, "The tree node must have a name.");
					form.ShowDialog();
					e.Node.BeginEdit();
				}
			}
		}

		/// <summary>
		/// A right click selects the node under the pointer, so the context menu acts on the
		/// clicked node. e.X and e.Y are already tree client coordinates, and Bounds.Contains
		/// limits this to clicks on the label itself rather than elsewhere on the row.
		/// </summary>
		private void treeViewOutline_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Point where the mouse is clicked.
                Point p = new Point(e.X, e.Y);
                // Get the node at the current mouse pointer location.
                this.treeViewOutline.PointToClient(p);
                TreeNode theNode = this.treeViewOutline.GetNodeAt(p);
                if (theNode != null)
                {
                    // Verify that the mouse is clicked on a node.
                    if (theNode.Bounds.Contains(p))
                    {
                        this.treeViewOutline.SelectedNode = theNode;
                    }
                }
            }
        }

        /// <summary>
        /// Runs from treeViewOutline_NodeMouseClick, as the designer subscribes no AfterSelect
        /// handler, so it fires on every click of any button on a node, even one already selected.
        /// It clears the main form's highlights and allocation selection, then highlights the
        /// requirement in its document when the clicked node is one.
        /// </summary>
        private void treeViewOutline_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode outlineTreeNode = e.Node;
			NodeInfo nodeInfo = (NodeInfo)outlineTreeNode.Tag;
			matrixForm.ClearAllHighlights();
			matrixForm.ClearAllocationSelection();
			if (nodeInfo.NodeType == TreeNodeType.Requirement)
			{
				matrixForm.HighlightRequirements(nodeInfo.DocumentName, outlineTreeNode.Text);
			}
        }

		private void treeViewOutline_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Wraps the clicked node in TreeViewEventArgs so the selection logic handles it
			// unchanged.
			treeViewOutline_AfterSelect(sender, new TreeViewEventArgs(e.Node));
		}

		/// <summary>
		/// The context-menu items share their logic with the toolbar buttons through RenameNode,
		/// AddSection, AddSubSection and RemoveSection.
		/// </summary>
		private void renameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RenameNode();
		}

		private void addSectionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddSection();
		}

		private void addSubSectionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddSubSection();
		}

		private void removeSectionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RemoveSection();
		}

		/// <summary>
		/// True when node1 is a proper ancestor of node2, found by walking node2's parent chain up
		/// to a root. For A &gt; B &gt; C, ContainsNode(A, C) is true, while ContainsNode(C, A) and
		/// ContainsNode(A, A) are false.
		/// </summary>
		private bool ContainsNode(TreeNode node1, TreeNode node2)
		{
			//check the parent node of the second node.
			if (node2.Parent == null) return false;
			if (node2.Parent.Equals(node1)) return true;

			//If the parent node is not null or equal to the first node, 
			//call the ContainsNode method recursively using the parent of 
			//the second node.
			return ContainsNode(node1, node2.Parent);
		}

		private void blueButtonReloadTest_Click(object sender, EventArgs e)
		{
			// Reloads from disk without touching the undo stacks; the designer hides this button.
			LoadProposal();
		}

		private void blueButtonExpand_Click(object sender, EventArgs e)
        {
            // Expands without saving, unlike collapse; the designer hides this button.
            treeViewOutline.ExpandAll();
		}

		/// <summary>
		/// Saves after collapsing, so every node's expanded flag is written as collapsed and the
		/// change becomes an undo step.
		/// </summary>
		private void blueButtonCollapse_Click(object sender, EventArgs e)
		{
			treeViewOutline.CollapseAll();
			UpdateProposal();
		}

		/// <summary>
		/// Needs more than one entry in undoFiles, which the button's enabled state keeps. Example:
		/// [Undo.xml, 1_X, 2_X] moves 2_X to redo and restores 1_X; a second undo restores Undo.xml
		/// and disables the button.
		/// </summary>
		private void blueButtonUndo_Click(object sender, EventArgs e)
		{
            using (CursorWait cursorWait = new CursorWait(false, false))
            {
                string latestFile = (string)this.undoFiles.Pop();
                this.redoFiles.Push(latestFile);
                // One entry left means only the opening snapshot remains, and it must stay as the
                // restore target.
                if (this.undoFiles.Count == 1)
                {
                    blueButtonUndo.Enabled = false;
                    blueButtonUndo.BackgroundImage?.Dispose();
                    blueButtonUndo.BackgroundImage = new Bitmap(System.IO.Path.Combine(graphicsDirectory, "undograyed.png"));
                }
                blueButtonRedo.Enabled = true;
                blueButtonRedo.BackgroundImage?.Dispose();
                blueButtonRedo.BackgroundImage = new Bitmap(System.IO.Path.Combine(graphicsDirectory, "redoactive.png"));
                // Peek rather than Pop: the restored file stays on top as the current state.
                string filePath = (string)this.undoFiles.Peek();
                string outlinePath = projectPath + "\\ProposalOutlines\\" + outlineDocumentName;
                System.IO.File.Copy(filePath, outlinePath + @"\ProposalOutline.xml", true);
                this.LoadProposal();
                // Uses the position recorded by the MarkSreenPosition call of the last edit made
                // before this reload.
                this.RestoreSreenPosition();
            }
        }

		/// <summary>
		/// Moves the most recently undone file back onto the undo stack and restores it. After one
		/// undo of [Undo.xml, 1_X, 2_X], redo pops 2_X, pushes it on undoFiles and copies it over
		/// ProposalOutline.xml.
		/// </summary>
		private void blueButtonRedo_Click(object sender, EventArgs e)
		{
            using (CursorWait cursorWait = new CursorWait(false, false))
            {
                string latestFile = (string)this.redoFiles.Pop();
                if (this.redoFiles.Count == 0)
                {
                    blueButtonRedo.Enabled = false;
                    blueButtonRedo.BackgroundImage?.Dispose();
                    blueButtonRedo.BackgroundImage = new Bitmap(System.IO.Path.Combine(graphicsDirectory, "redograyed.png"));
                }
                this.undoFiles.Push(latestFile);
                blueButtonUndo.Enabled = true;
                blueButtonUndo.BackgroundImage?.Dispose();
                blueButtonUndo.BackgroundImage = new Bitmap(System.IO.Path.Combine(graphicsDirectory, "undoactive.png"));
                string outlinePath = projectPath + "\\ProposalOutlines\\" + outlineDocumentName;
                System.IO.File.Copy(latestFile, outlinePath + @"\ProposalOutline.xml", true);
                this.LoadProposal();
                this.RestoreSreenPosition();
            }
        }

		/// <summary>
		/// Toolbar buttons call the same methods as the matching context-menu items.
		/// </summary>
		private void buttonAddSection_Click(object sender, EventArgs e)
		{
			AddSection();
		}

		private void buttonAddSubSection_Click(object sender, EventArgs e)
		{
			AddSubSection();
		}

		private void buttonRemoveSection_Click(object sender, EventArgs e)
		{
			RemoveSection();
		}

		private void buttonRenameSection_Click(object sender, EventArgs e)
		{
			RenameNode();
		}

         /// <summary>
         /// Swaps the selected node with its previous sibling, under a parent or at root level. At
         /// index 0 nothing moves, yet the outline is still saved and an undo step pushed.
         /// Allocation counts stay as they are because the parent is unchanged.
         /// </summary>
         private void moveNodeUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = treeViewOutline.SelectedNode;
            if (selectedNode != null)
            {
                TreeNode nodeParent = selectedNode.Parent;
                TreeView nodeTreeView = selectedNode.TreeView;
                MarkSreenPosition();

                if (nodeParent != null)
                {
                    int index = nodeParent.Nodes.IndexOf(selectedNode);
                    if (index > 0)
                    {
                        nodeParent.Nodes.RemoveAt(index);
                        // Removing and re-inserting at the lower index keeps the node's subtree;
                        // the selection is set again below so the moved node stays selected.
                        nodeParent.Nodes.Insert(--index, selectedNode);
                    }
                }
                else if (selectedNode.TreeView.Nodes.Contains(selectedNode))
                {
                    int index = nodeTreeView.Nodes.IndexOf(selectedNode);
                    if (index>0)
                    {
                        nodeTreeView.Nodes.RemoveAt(index);
                        nodeTreeView.Nodes.Insert(--index, selectedNode);
                    }
                }

                treeViewOutline.SelectedNode = selectedNode;

                UpdateProposal();
            }
            else
            {
                frmAlertMsg form = new frmAlertMsg(matrixForm, "Please select a node.");
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Mirror of move up: B at index 1 among A, B, C ends at index 2, giving A, C, B. A last
        /// sibling stays put while the save still happens.
        /// </summary>
        private void moveNodeDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = treeViewOutline.SelectedNode;
            if (selectedNode != null)
            {
                TreeNode nodeParent = selectedNode.Parent;
                TreeView nodeTreeView = selectedNode.TreeView;
                MarkSreenPosition();

                if (nodeParent != null)
                {
                    int index = nodeParent.Nodes.IndexOf(selectedNode);
                    if (index < nodeParent.Nodes.Count - 1)
                    {
                        nodeParent.Nodes.RemoveAt(index);
                        nodeParent.Nodes.Insert(++index, selectedNode);
                    }
                }
                else if (nodeTreeView != null)
                {
                    if (nodeTreeView.Nodes.Contains(selectedNode))
                    {
                        int index = nodeTreeView.Nodes.IndexOf(selectedNode);
                        if (index < nodeTreeView.Nodes.Count - 1)
                        {
                            nodeTreeView.Nodes.RemoveAt(index);
                            nodeTreeView.Nodes.Insert(++index, selectedNode);
                        }
                    }
                }

                treeViewOutline.SelectedNode = selectedNode;

                UpdateProposal();
            }
            else
            {
                frmAlertMsg form = new frmAlertMsg(matrixForm, "Please select a node.");
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Hides the form so it and its undo and redo stacks stay in memory, after telling the main
        /// form which outline closed.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.matrixForm.ChildFormClosed(outlineDocumentName);
            this.Hide();
        }

        /// <summary>
        /// Records the view by label and occurrence rather than by node reference, because undo and
        /// redo rebuild every node from disk. If the first on-screen node is the second 'Scope' in
        /// preorder, firstVisibleText becomes 'Scope' and searchPositionCount 2. With nothing on
        /// screen the earlier mark stays.
        /// </summary>
        private void MarkSreenPosition()
        {
            TreeNode visibleNode = null;
            foreach (TreeNode node in treeViewOutline.Nodes)
            {
                // fromTag false uses the live IsVisible state rather than the flag loaded from the
                // file.
                visibleNode = FindFirstVisibleNode(node, false);
                if (visibleNode != null)
                {
                    firstVisibleText = visibleNode.Text;
                    break;
                }
            }
            if (visibleNode != null)
            {
                searchPositionCount = 0;
                foreach (TreeNode node in treeViewOutline.Nodes)
                {
                    if (SearchNamedVisibleNode(node, visibleNode.Text) != null)
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Preorder search for the first visible node, judged either by the Visible flag loaded
        /// from the file (fromTag true) or by the node's current IsVisible; returns null when no
        /// node in the subtree qualifies.
        /// </summary>
        private TreeNode FindFirstVisibleNode(TreeNode parentNode, bool fromTag)
        {
            if (fromTag)
            {
                if (((NodeInfo)parentNode.Tag).Visible == true)
                {
                    return parentNode;
                }
            }
            else
            {
                if (parentNode.IsVisible)
                {
                    return parentNode;
                }
            }
            foreach (TreeNode node in parentNode.Nodes)
            {
                TreeNode vnode = FindFirstVisibleNode(node, fromTag);
                if (vnode != null)
                {
                    return vnode;
                }
            }
            return null;
        }
        /// <summary>
        /// Preorder walk that counts every node labelled searchText into searchPositionCount until
        /// one is on screen, then returns it; the count includes that node and keeps growing across
        /// the root loop in MarkSreenPosition.
        /// </summary>
        private TreeNode SearchNamedVisibleNode(TreeNode parentNode, string searchText)
        {
            if (parentNode.Text == searchText)
            {
                searchPositionCount++;
                if (parentNode.IsVisible)
                {
                    return parentNode;
                }
            }
            foreach (TreeNode node in parentNode.Nodes)
            {
                TreeNode vnode = SearchNamedVisibleNode(node, searchText);
                if (vnode != null)
                {
                    return vnode;
                }
            }
            return null;
        }
        /// <summary>
        /// Counterpart of MarkSreenPosition: walks the rebuilt tree in the same preorder and makes
        /// the searchPositionCount-th node labelled firstVisibleText the top node. With fewer such
        /// labels nothing scrolls. It resets searchCount, which the search feature also uses.
        /// </summary>
        private void RestoreSreenPosition()
        {
            searchCount = 0;
            foreach (TreeNode node in treeViewOutline.Nodes)
            {
                if (SearchRestorePosition(node, firstVisibleText) != null)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Stops at the node whose running occurrence count equals searchPositionCount; setting
        /// TopNode scrolls the tree so that node is the first row shown.
        /// </summary>
        private TreeNode SearchRestorePosition(TreeNode parentNode, string firstVisibleText)
        {
            if (parentNode.Text == firstVisibleText)
            {
                searchCount++;
                if (searchCount == searchPositionCount)
                {
                    treeViewOutline.TopNode = parentNode;
                    return parentNode;
                }
            }
            foreach (TreeNode node in parentNode.Nodes)
            {
                TreeNode vnode = SearchRestorePosition(node, firstVisibleText);
                if (vnode != null)
                {
                    return vnode;
                }
            }
            return null;
        }

        /// <summary>
        /// Starts a move or a resize for the header, its label and every edge grip: records the
        /// press point as mouseOffset and in lastRectangle along with the current size, then raises
        /// the form above its siblings.
        /// </summary>
        private void OutlineHeaderPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.mouseDown = true;
                this.mouseOffset = new Size(e.Location);
                this.lastRectangle = new Rectangle(e.Location.X, e.Location.Y, this.Width, this.Height);
                this.BringToFront();
            }
		}

		/// <summary>
		/// While pressed, shifts the form by the pointer's distance from the press point: pressed
		/// at (40, 10), a pointer at (55, 8) moves the form 15 right and 2 up. The pressed control
		/// moves with the form, so each event measures again from the same press point. Dragging
		/// also leaves the maximized state and shows the maximize icon.
		/// </summary>
		private void OutlineHeaderPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                {
                    // Confines the pointer to the main form's bounds during the drag; MouseUp
                    // removes the clip.
                    Cursor.Clip = matrixForm.Bounds;
                    WindowState = FormWindowState.Normal;
                    picOutlineNormal.Visible = false;
                    picOutlineMaximize.Visible = true;

                    var offset = e.Location - mouseOffset;
                    Left += offset.X;
                    Top += offset.Y;
                }
            }
        }

		/// <summary>
		/// Shared mouse-up for the header, its label and all grips: ends the move or resize and
		/// sets Cursor.Clip to Rectangle.Empty.
		/// </summary>
		private void OutlineHeaderPanel_MouseUp(object sender, MouseEventArgs e)
		{
			this.mouseDown = false;
			Cursor.Clip = Rectangle.Empty;
		}

		/// <summary>
		/// Also wired to a double-click on the header panel.
		/// </summary>
		private void picOutlineMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
			this.BringToFront();
		}

		/// <summary>
		/// Each header icon turns white on hover, and its leave handler sets it back to
		/// Color.Empty.
		/// </summary>
		private void picOutlineMinimize_MouseHover(object sender, EventArgs e)
		{
			picOutlineMinimize.BackColor = Color.White;
		}

		private void picOutlineMinimize_MouseLeave(object sender, EventArgs e)
		{
			picOutlineMinimize.BackColor = Color.Empty;
		}

		/// <summary>
		/// The restore and maximize icons sit at the same spot in the header, and only one is shown
		/// at a time.
		/// </summary>
		private void picOutlineNormal_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Normal;
			picOutlineNormal.Visible = false;
			picOutlineMaximize.Visible = true;
		}

		private void picOutlineNormal_MouseLeave(object sender, EventArgs e)
		{
			picOutlineNormal.BackColor = Color.Empty;
		}

		private void picOutlineNormal_MouseHover(object sender, EventArgs e)
		{
			picOutlineNormal.BackColor = Color.White;
		}

		private void picOutlineMaximize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            picOutlineNormal.Visible = true;
            picOutlineMaximize.Visible = false;
        }

		private void picOutlineMaximize_MouseHover(object sender, EventArgs e)
		{
			picOutlineMaximize.BackColor = Color.White;
		}

		private void picOutlineMaximize_MouseLeave(object sender, EventArgs e)
		{
			picOutlineMaximize.BackColor = Color.Empty;
		}

		/// <summary>
		/// Same steps as buttonClose_Click: notifies the main form, then hides instead of closing.
		/// </summary>
		private void picOutlineClose_Click(object sender, EventArgs e)
		{
			matrixForm.ChildFormClosed(outlineDocumentName);
            this.Hide();
        }

		private void picOutlineClose_MouseHover(object sender, EventArgs e)
		{
			picOutlineClose.BackColor = Color.White;
		}

		private void picOutlineClose_MouseLeave(object sender, EventArgs e)
		{
			picOutlineClose.BackColor = Color.Empty;
		}

		/// <summary>
		/// After confirmation, removes the selected subtree and first reverses its effect on every
		/// counter. Each section inside leaves the allocated or not-allocated counter; each
		/// requirement leaves multi-allocated if its UID is allocated more than once, otherwise
		/// moves from allocated to not-allocated, and then loses one allocation. Ancestors lose the
		/// node's AllocationCount.
		/// </summary>
		private void RemoveSection()
		{
            if (treeViewOutline.SelectedNode != null)
            {
                frmConfirm form = new frmConfirm(matrixForm, "Are you sure you want to remove this node?");
                if (form.ShowDialog() == DialogResult.Yes)
                {
                    MarkSreenPosition();
                    foreach (TreeNode node in GetChildren(treeViewOutline.SelectedNode, true))
                    {
                        NodeInfo nodeInfo = (NodeInfo)node.Tag;
                        if (nodeInfo.NodeType == TreeNodeType.Outline && nodeInfo.AllocationCount == 0)
                        {
                            matrixForm.UpdateNotAllocated(outlineDocumentName, -1);
                        }
                        else if (nodeInfo.NodeType == TreeNodeType.Outline && nodeInfo.AllocationCount > 0)
                        {
                            matrixForm.UpdateAllocated(outlineDocumentName, -1);
                        }
                        else
                        {
                            // Called with a delta of 0 to read the UID's current allocation total;
                            // the -1 below is applied only after the counter has been chosen.
                            if (matrixForm.UpdateRequirementAllocated(nodeInfo.DocumentName, node.Text, 0) > 1)
                            {
                                matrixForm.UpdateMultiAllocated(nodeInfo.DocumentName, -1);
                            }
                            else
                            {
                                matrixForm.UpdateAllocated(nodeInfo.DocumentName, -1);
                                matrixForm.UpdateNotAllocated(nodeInfo.DocumentName, +1);
                            }
                            matrixForm.UpdateRequirementAllocated(nodeInfo.DocumentName, node.Text, -1);
                        }
                    }
                    NodeInfo draggedNodeInfo = (NodeInfo)treeViewOutline.SelectedNode.Tag;
                    int allocationCount = draggedNodeInfo.AllocationCount;
                    // Example: removing a section worth 2 from a parent worth 2 drops the parent
                    // to 0, moving it from allocated to not-allocated, while a grandparent worth 5
                    // drops to 3 and stays allocated.
                    if (allocationCount > 0)
                    {
                        // Decrement the allocation count for all parents of the node to be removed
                        for (TreeNode currentNode = treeViewOutline.SelectedNode.Parent; currentNode != null; currentNode = currentNode.Parent)
                        {
                            NodeInfo currentNodeInfo = (NodeInfo)currentNode.Tag;
                            currentNodeInfo.AllocationCount -= allocationCount;
                            if (currentNodeInfo.AllocationCount == 0)
                            {
                                matrixForm.UpdateAllocated(outlineDocumentName, -1);
                                matrixForm.UpdateNotAllocated(outlineDocumentName, +1);
                            }
                        }
                    }
                    // Removal comes after the counter loops because they walk SelectedNode's
                    // parent chain, which Remove cuts.
                    treeViewOutline.SelectedNode.Remove();
                    UpdateProposal();
                    matrixForm.ClearAll();
                }
            }
            else
            {
                frmAlertMsg message = new frmAlertMsg(matrixForm, "Please select a node.");
                message.ShowDialog();
            }
        }

		/// <summary>
		/// Renames through the frmDataEntry dialog; only section nodes qualify, and with a
		/// requirement selected nothing happens and no message shows. The new name must be
		/// non-empty and match nodeLabelRegEx.
		/// </summary>
		private void RenameNode()
        {
            if (treeViewOutline.SelectedNode != null)
            {
                if (((NodeInfo)treeViewOutline.SelectedNode.Tag).NodeType == TreeNodeType.Outline)
                {
                    frmDataEntry form = new frmDataEntry(matrixForm);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.NewName != string.Empty)
                        {
                            if (Regex.IsMatch(form.NewName, nodeLabelRegEx))
                            {
                                MarkSreenPosition();
                                treeViewOutline.SelectedNode.Text = form.NewName;
                                UpdateProposal();
                            }
                            else
                            {
                                frmAlertMsg message = new frmAlertMsg(matrixForm, "Invalid tree node label");
                                message.ShowDialog();
                            }
                        }
                        else
                        {
                            frmAlertMsg message = new frmAlertMsg(matrixForm, "Tree node label must have a name.");
                            message.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                frmAlertMsg message = new frmAlertMsg(matrixForm, "Please select a node.");
                message.ShowDialog();
            }
        }

        /// <summary>
        /// Adds a sibling section: appended to the selected node's parent, to the root list when
        /// the selected node is top level, or as the first root of an empty tree. A non-empty tree
        /// needs a selection. Selecting 2.1 under 2 appends the new node at the end of 2's
        /// children.
        /// </summary>
        private void AddSection()
		{
			if (treeViewOutline.SelectedNode != null || (treeViewOutline.SelectedNode == null && treeViewOutline.TopNode == null))
			{
				frmDataEntry form = new frmDataEntry(matrixForm);
				if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.NewName != string.Empty)
                    {
                        // New sections start with an AllocationCount of 0, so the not-allocated
                        // counter grows by one below.
                        TreeNode newNode = new TreeNode(form.NewName) { Tag = new NodeInfo(TreeNodeType.Outline, outlineDocumentName, 0, false, false) };
                        MarkSreenPosition();
                        // TopNode is null only for an empty tree, the one case allowed here
                        // without a selection.
                        if (treeViewOutline.TopNode != null)
                        {
                            if (treeViewOutline.SelectedNode.Parent != null)
                            {
                                treeViewOutline.SelectedNode.Parent.Nodes.Add(newNode);
                            }
                            else
                            {
                                treeViewOutline.Nodes.Add(newNode);
                            }
                        }
                        else
                        {
                            treeViewOutline.Nodes.Add(newNode);
                        }
                        matrixForm.UpdateNotAllocated(outlineDocumentName, 1);
                        UpdateProposal();
                        matrixForm.ClearAll();
                    }
                    else
                    {
                        frmAlertMsg message = new frmAlertMsg(matrixForm, "Tree node label must have a name.");
                        message.ShowDialog();
                    }
                }
			}
			else
			{
				frmAlertMsg message = new frmAlertMsg(matrixForm, "Please select a node.");
				message.ShowDialog();
			}
		}

        /// <summary>
        /// Appends a new unallocated section as the last child of the selected node. A node counts
        /// as a section when its DocumentName equals this outline's name, since requirement nodes
        /// carry their requirement document's name.
        /// </summary>
        private void AddSubSection()
        {
            if (treeViewOutline.TopNode != null)
            {
                if (treeViewOutline.SelectedNode != null)
                {
                    NodeInfo selectedNode = (NodeInfo)treeViewOutline.SelectedNode.Tag;
                    if (selectedNode == null || selectedNode.DocumentName == outlineDocumentName)
                    {
                        frmDataEntry form = new frmDataEntry(matrixForm);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            if (form.NewName != string.Empty)
                            {
                                TreeNode newNode = new TreeNode(form.NewName) { Tag = new NodeInfo(TreeNodeType.Outline, outlineDocumentName, 0, false, false) };
                                MarkSreenPosition();
                                treeViewOutline.SelectedNode.Nodes.Add(newNode);
                                matrixForm.UpdateNotAllocated(outlineDocumentName, +1);
                                UpdateProposal();
                                matrixForm.ClearAll();
                            }
                            else
                            {
                                frmAlertMsg message = new frmAlertMsg(matrixForm, "Tree node label must have a name.");
                                message.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        frmAlertMsg form = new frmAlertMsg(matrixForm, "You cannot add a subsection to a requirement node.");
                        form.ShowDialog();
                    }
                }
                else
                {
                    frmAlertMsg form = new frmAlertMsg(matrixForm, "Please select a node.");
                    form.ShowDialog();
                }
            }
            else
            {
                frmAlertMsg form = new frmAlertMsg(matrixForm, "You cannot add a subsection to an empty tree" + Environment.NewLine + "Please add a section first.");
                form.ShowDialog();
            }
        }
        /// <summary>
        /// Appends every descendant of Node to the caller's list in preorder.
        /// </summary>
        public void AddChildren(List<TreeNode> Nodes, TreeNode Node)
        {
            foreach (TreeNode N in Node.Nodes)
            {
                Nodes.Add(N);
                AddChildren(Nodes, N);
            }
        }

        /// <summary>
        /// For A with children B (holding C) and D, GetChildren(A, true) gives A, B, C, D, and
        /// without the root B, C, D.
        /// </summary>
        public List<TreeNode> GetChildren(TreeNode Node, bool includeRoot = false)
        {
            List<TreeNode> Nodes = new List<TreeNode>();
            if (includeRoot) Nodes.Add(Node);
            AddChildren(Nodes, Node);
            return Nodes;
        }

        /// <summary>
        /// Replaces the tag of every node now in the tree view with a new NodeInfo built from the
        /// old one, then returns its argument unchanged. Called right after TreeNode.Clone, it
        /// parts the clone's shared tags from the originals, because only the originals are in the
        /// view.
        /// </summary>
        private TreeNode CloneDeepCopy(TreeNode draggedNode)
        {
            // give every node in the tree its own copy of its tag
            foreach (var c in CollectChildren(treeViewOutline.Nodes))
            {
                var tag = (NodeInfo)c.Tag;
                c.Tag = new NodeInfo(tag);
            }
            return draggedNode;
        }

        /// <summary>
        /// Lazy preorder walk of a collection and all its descendants; each yielded node passes
        /// through one nested iterator per tree level.
        /// </summary>
        private IEnumerable<TreeNode> CollectChildren(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode n in CollectChildren(node.Nodes)) { yield return n; }
            }
        }

        /// <summary>
        /// Any key with text present shows the clear button. Enter runs the next search step like
        /// the Next button, and a Backspace that leaves the box empty resets the search and clears
        /// every highlight. After a miss, the box is disabled while the alert is shown.
        /// </summary>
        private void textBoxSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (textBoxSearch.Text != string.Empty)
            {
                buttonSearchTextClear.Visible = true;
                searchFound = false;
            }
            else
            {
                buttonSearchTextClear.Visible = false;
            }
            if (e.KeyData == Keys.Enter)
            {
                searchCount = 0;
                searchFound = false;
                labelSearchResult.Visible = false;
                // Enter advances to the following match; after a miss findCount is 0, so the next
                // Enter starts again at match 1.
                findCount++;
                if (textBoxSearch.Text != string.Empty)
                {
                    searchFound = false;
                    foreach (TreeNode node in treeViewOutline.Nodes)
                    {
                        SearchRecursive(node, textBoxSearch.Text);
                    }
                    if (searchFound)
                    {
                        labelSearchResult.Text = "Result " + findCount.ToString() + " of " + searchCount.ToString();
                        labelSearchResult.Visible = true;
                    }
                    else
                    {
                        searchCount = 0;
                        searchFound = false;
                        findCount = 0;
                        labelSearchResult.Visible = false;
                        textBoxSearch.Enabled = false;
                        frmAlertMsg form = new frmAlertMsg(matrixForm, "Unable to find search text");
                        form.ShowDialog();
                        textBoxSearch.Enabled = true;
                    }
                }
            }
            else if (e.KeyData == Keys.Back && textBoxSearch.Text == string.Empty)
            {
                searchCount = 0;
                searchFound = false;
                findCount = 0;
                labelSearchResult.Visible = false;
                textBoxSearch.Text = string.Empty;
                buttonSearchTextClear.Visible = false;
                this.ClearOutlineHighlights();
            }
        }

        /// <summary>
        /// Runs one full pass with findCount 1, highlighting the first match in preorder and
        /// reporting the total, such as Result 1 of 4.
        /// </summary>
        private void blueButtonFindFirst_Click(object sender, EventArgs e)
        {
            searchCount = 0;
            searchFound = false;
            labelSearchResult.Visible = false;
            findCount = 1;
            if (textBoxSearch.Text != string.Empty)
            {
                foreach (TreeNode node in treeViewOutline.Nodes)
                {
                    SearchRecursive(node, textBoxSearch.Text);
                }
                if (searchFound)
                {
                    labelSearchResult.Text = "Result " + findCount.ToString() + " of " + searchCount.ToString();
                    labelSearchResult.Visible = true;
                }
                else
                {
                    searchCount = 0;
                    searchFound = false;
                    findCount = 0;
                    labelSearchResult.Visible = false;
                    frmAlertMsg form = new frmAlertMsg(matrixForm, "Unable to find search text");
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Each click recounts all matches and highlights the next one. With 3 matches, clicks show
        /// Result 1, 2 and 3 of 3; the fourth finds no 4th match, resets findCount to 0 and shows
        /// the alert, so the fifth shows Result 1 of 3 again.
        /// </summary>
        private void blueButtonFindNext_Click(object sender, EventArgs e)
        {
            searchCount = 0;
            searchFound = false;
            labelSearchResult.Visible = false;
            findCount++;
            if (textBoxSearch.Text != string.Empty)
            {
                searchFound = false;
                foreach (TreeNode node in treeViewOutline.Nodes)
                {
                    SearchRecursive(node, textBoxSearch.Text);
                }
                if (searchFound)
                {
                    labelSearchResult.Text = "Result " + findCount.ToString() + " of " + searchCount.ToString();
                    labelSearchResult.Visible = true;
                }
                else
                {
                    searchCount = 0;
                    searchFound = false;
                    findCount = 0;
                    labelSearchResult.Visible = false;
                    frmAlertMsg form = new frmAlertMsg(matrixForm, "Unable to find search text");
                    form.ShowDialog();
                }
            }
        }

        private void textBoxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Used to eliminate beeping.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Resets all search state, clears every highlight and deselects, leaving the tree as
        /// before the search.
        /// </summary>
        private void buttonSearchTextClear_Click(object sender, EventArgs e)
        {
            searchCount = 0;
            searchFound = false;
            findCount = 0;
            labelSearchResult.Visible = false;
            textBoxSearch.Text = string.Empty;
            buttonSearchTextClear.Visible = false;
            this.ClearOutlineHighlights();
            treeViewOutline.SelectedNode = null;
        }

        /// <summary>
        /// Preorder walk that clears every node's colour, counts case-insensitive substring matches
        /// in searchCount, and paints and scrolls to the match whose number equals findCount. The
        /// walk never stops early, so searchCount ends as the total shown in the result label.
        /// </summary>
        private void SearchRecursive(TreeNode treeNode, string searchText)
        {
            treeNode.BackColor = Color.Empty;
            if (treeNode.Text.ToLower().Contains(searchText.ToLower()))
            {
                searchCount++;
                if (searchCount == findCount)
                {
                    searchFound = true;
                    treeNode.BackColor = Color.LightGreen;
                    treeNode.EnsureVisible();
                }
            }
            else
                treeNode.BackColor = Color.Empty;
            foreach (TreeNode childNode in treeNode.Nodes)
            {
                SearchRecursive(childNode, searchText);
            }
        }

        /// <summary>
        /// Writes a TreeView root element holding nested node elements that mirror the tree,
        /// replacing the file; disposing the writer flushes and closes it.
        /// </summary>
        public void SerializeTreeView(TreeView treeView, string fileName)
        {
            //create an XML file with the contents of our tree view
            using (XmlTextWriter textWriter = new XmlTextWriter(fileName, Encoding.UTF8))
            {
                //writes the beginning of the document
                textWriter.WriteStartDocument();
                //give the root element a name
                textWriter.WriteStartElement("TreeView");
                //Save the nodes
                SaveNodes(treeView.Nodes, textWriter);
                textWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Each tag becomes one comma-separated attribute: R or O, document name, allocation count,
        /// then 1 or 0 for on screen and for expanded. A collapsed, visible section worth 2 in
        /// outline X is written as O,X,2,1,0. Document names must not contain commas, since
        /// SetAttributeValue splits on them.
        /// </summary>
        private void SaveNodes(TreeNodeCollection nodesCollection, XmlTextWriter textWriter)
        {
            for (int i = 0; i < nodesCollection.Count; i++)
            {
                TreeNode node = nodesCollection[i];
                textWriter.WriteStartElement(XmlNodeTag);
                if (node.Tag != null)
                {
                    string strTag = (((NodeInfo)node.Tag).NodeType == TreeNodeType.Requirement ? "R" : "O") + "," +
                        ((NodeInfo)node.Tag).DocumentName + "," + ((NodeInfo)node.Tag).AllocationCount.ToString() + "," +
                        (node.IsVisible ? "1" : "0") + "," + (node.IsExpanded ? "1" : "0");

                    textWriter.WriteAttributeString(XmlNodeTagAtt, strTag);
                }
                textWriter.WriteAttributeString(XmlNodeImageIndxAtt, node.ImageIndex.ToString());
                textWriter.WriteAttributeString(XmlNodeTextAtt, node.Text);  // Text must be written after Tag and ImageIndex
                if (node.Nodes.Count > 0)
                {
                    SaveNodes(node.Nodes, textWriter);
                }
                textWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Rebuilds nodes from a file written by SerializeTreeView and resets, then refills, the
        /// main form's counters: sections are tallied and added once at the end, and each
        /// requirement node adds one allocation for its UID. parentNode tracks the open element; an
        /// empty element is added but never becomes a parent, as no EndElement follows it.
        /// </summary>
        public void DeserializeTreeView(TreeView treeView, string fileName)
        {
            int outlineAllocationCount = 0;
            int outlineNotAllocationCount = 0;

            this.matrixForm.ClearRequirementAllocations();
            this.matrixForm.ClearProposalAllocations(this.outlineDocumentName);

            using (CursorWait cursorWait = new CursorWait(false, false))
            {
                using (XmlTextReader textReader = new XmlTextReader(fileName))
                {
                    // A null XmlResolver keeps the reader from resolving external references such
                    // as a DTD.
                    textReader.XmlResolver = null;
                    //read the XML document back in
                    treeView.BeginUpdate();
                    TreeNode parentNode = null;
                    while (textReader.Read())
                    {
                        if (textReader.NodeType == XmlNodeType.Element)  // The node is an element.
                        {
                            if (textReader.Name == XmlNodeTag)
                            {
                                TreeNode newNode = new TreeNode();
                                bool isEmptyElement = textReader.IsEmptyElement; // Check if the current node is Empty element
                                int attributeCount = textReader.AttributeCount;  // Read attribute count

                                if (attributeCount > 0)
                                {
                                    for (int i = 0; i < attributeCount; i++)
                                    {
                                        textReader.MoveToAttribute(i);
                                        SetAttributeValue(newNode, textReader.Name, textReader.Value);
                                    }
                                }
                                // A node written without a tag attribute comes back as an
                                // unallocated section of this outline.
                                if (newNode.Tag == null)
                                {
                                    newNode.Tag = new NodeInfo(TreeNodeType.Outline, this.outlineDocumentName, 0, false, false);
                                }
                                if (parentNode != null)
                                {
                                    parentNode.Nodes.Add(newNode);
                                }
                                else
                                {
                                    treeView.Nodes.Add(newNode);
                                }
                                if (!isEmptyElement)
                                {
                                    parentNode = newNode;
                                }
                                NodeInfo nodeInfo = (NodeInfo)newNode.Tag;
                                if (nodeInfo.NodeType == TreeNodeType.Outline)
                                {
                                    if (nodeInfo.AllocationCount > 0)
                                    {
                                        outlineAllocationCount++;
                                    }
                                    else
                                    {
                                        outlineNotAllocationCount++;
                                    }
                                }
                                else if (nodeInfo.NodeType == TreeNodeType.Requirement)
                                {
                                    matrixForm.UpdateRequirementAllocated(nodeInfo.DocumentName, newNode.Text, 1);
                                }
                            }
                        }
                        else if (textReader.NodeType == XmlNodeType.EndElement)
                        {
                            if (textReader.Name == XmlNodeTag)
                            {
                                // Closing a node element returns to its parent; at root level
                                // Parent is null, so the next node goes into treeView.Nodes.
                                parentNode = parentNode.Parent;
                            }
                        }
                        else if (textReader.NodeType == XmlNodeType.XmlDeclaration)
                        {
                            //Ignore Xml Declaration
                        }
                        else if (textReader.NodeType == XmlNodeType.None)
                        {
                            return;
                        }
                        else if (textReader.NodeType == XmlNodeType.Text)
                        {
                            parentNode.Nodes.Add(textReader.Value);
                        }
                    }
                    treeView.EndUpdate();
                }
                matrixForm.UpdateAllocated(outlineDocumentName, outlineAllocationCount);
                matrixForm.UpdateNotAllocated(outlineDocumentName, outlineNotAllocationCount);
            }
        }

        /// <summary>
        /// Re-expands, in preorder, every node whose loaded Expanded flag is set.
        /// </summary>
        private void SearchExpand(TreeNode treeNode)
        {
            if (((NodeInfo)treeNode.Tag).Expanded)
            {
                treeNode.Expand();
            }
            foreach (TreeNode childNode in treeNode.Nodes)
            {
                SearchExpand(childNode);
            }
        }

        /// <summary>
        /// Applies one attribute of a node element. The tag is split on commas: field 0 "R" means
        /// requirement and anything else section, field 1 is the document name, field 2 the count,
        /// and with more than three fields, fields 3 and 4 set Visible and Expanded when equal to
        /// "1". int.Parse throws on a non-numeric count or image index.
        /// </summary>
        private void SetAttributeValue(TreeNode node, string propertyName, string value)
        {
            if (propertyName == XmlNodeTextAtt)
            {
                node.Text = value;
            }
            else if (propertyName == XmlNodeImageIndxAtt)
            {
                node.ImageIndex = int.Parse(value);
            }
            else if (propertyName == XmlNodeTagAtt)
            {
                string[] tagArray = value.Split(new[] { ',' });
                TreeNodeType nodeType = tagArray[0] == "R" ? TreeNodeType.Requirement : TreeNodeType.Outline;
                bool visibile = false;
                bool expanded = false;
                if (tagArray.Length > 3)
                {
                    visibile = tagArray[3] == "1";
                    expanded = tagArray[4] == "1";
                }
                node.Tag = new NodeInfo(nodeType, tagArray[1], int.Parse(tagArray[2]), visibile, expanded);
            }
        }

        /// <summary>
        /// Shows any XML file as a raw tree under a root node named after the file: each element
        /// becomes a node labelled with its name and attributes, so &lt;a x="1" y="2"&gt; becomes
        /// "a ( x = 1, y = 2 ) ", and text content becomes a leaf. A non-empty element is the
        /// parent for what follows until its end tag.
        /// </summary>
        public void LoadXmlFileInTreeView(TreeView treeView, string fileName)
        {
            XmlTextReader textReader = null;

            try
            {
                // disabling re-drawing of tree view till all nodes are added
                treeView.BeginUpdate();
                textReader = new XmlTextReader(fileName);
                textReader.XmlResolver = null;
                TreeNode parentNode = new TreeNode(fileName);
                treeView.Nodes.Add(parentNode);
                while (textReader.Read())
                {
                    if (textReader.NodeType == XmlNodeType.Element)  // The node is an element.
                    {
                        bool isEmptyElement = textReader.IsEmptyElement; // Check if the current node is Empty element
                        StringBuilder sb = new StringBuilder();
                        sb.Append(textReader.Name);
                        int attributeCount = textReader.AttributeCount;  // Read attribute count
                        if (attributeCount > 0)
                        {
                            sb.Append(" ( ");
                            for (int i = 0; i < attributeCount; i++)
                            {
                                if (i != 0)
                                {
                                    sb.Append(", ");
                                }
                                textReader.MoveToAttribute(i);
                                sb.Append(textReader.Name);
                                sb.Append(" = ");
                                sb.Append(textReader.Value);
                            }
                            sb.Append(" ) ");
                        }
                        if (isEmptyElement)
                        {
                            parentNode.Nodes.Add(sb.ToString());
                        }
                        else
                        {
                            parentNode = parentNode.Nodes.Add(sb.ToString());
                        }
                    }
                    else if (textReader.NodeType == XmlNodeType.EndElement)
                    {
                        parentNode = parentNode.Parent;
                    }
                    else if (textReader.NodeType == XmlNodeType.XmlDeclaration)
                    {
                        //Ignore Xml Declaration                    
                    }
                    else if (textReader.NodeType == XmlNodeType.None)
                    {
                        return;
                    }
                    else if (textReader.NodeType == XmlNodeType.Text)
                    {
                        parentNode.Nodes.Add(textReader.Value);
                    }
                }
            }
            finally
            {
                //enabling redrawing of tree view after all nodes are added
                treeView.EndUpdate();
                textReader.Close();
            }
        }

		/// <summary>
		/// Builds eight transparent 7-pixel grips, four edges and four corners, that resize the
		/// borderless form. They share the header's MouseDown and MouseUp, so mouseDown and
		/// lastRectangle come from a press inside the grip, and each MouseMove resizes by the
		/// pointer's distance from that press point. The three top grips go on OutlineHeaderPanel,
		/// the rest on the form.
		/// </summary>
		protected void InitializeFormEdge()
        {
            int grip = 7;

            {
                UserControl uc1 = new UserControl()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right,
                    Height = grip,
                    Width = this.DisplayRectangle.Width - grip * 2,
                    Left = grip,
                    Top = this.DisplayRectangle.Height - grip,
                    BackColor = Color.Transparent,
                    Cursor = Cursors.Default
                };
                uc1.MouseDown += OutlineHeaderPanel_MouseDown;
                uc1.MouseUp += OutlineHeaderPanel_MouseUp;
                uc1.MouseMove += (sender, e) =>
                {
                    // Height grows by how far the pointer moved below the press point: pressed at
                    // y = 3, moving to y = 13 makes the form 10 pixels taller, while width stays
                    // as pressed.
                    if (mouseDown)
                        this.Size = new Size(lastRectangle.Width, e.Y - lastRectangle.Y + this.Height);
                };
                // The resize cursor appears on the grips only while the form is not maximized.
                uc1.MouseEnter += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc1.Cursor = Cursors.SizeNS;
                };
                uc1.MouseLeave += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc1.Cursor = Cursors.Default;
                };
                uc1.BringToFront();
                this.Controls.Add(uc1);
            }

            {
                UserControl uc2 = new UserControl()
                {
                    Anchor = AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top,
                    Height = this.DisplayRectangle.Height - grip * 2,
                    Width = grip,
                    Left = this.DisplayRectangle.Width - grip,
                    Top = grip,
                    BackColor = Color.Transparent,
                    Cursor = Cursors.Default
                };
                uc2.MouseDown += OutlineHeaderPanel_MouseDown;
                uc2.MouseUp += OutlineHeaderPanel_MouseUp;
                // Width grows by the horizontal distance from the press point; height stays as
                // pressed.
                uc2.MouseMove += (sender, e) =>
                {
                    if (mouseDown)
                        this.Size = new Size(e.X - lastRectangle.X + this.Width, lastRectangle.Height);
                };
                uc2.MouseEnter += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc2.Cursor = Cursors.SizeWE;
                };
                uc2.MouseLeave += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc2.Cursor = Cursors.Default;
                };
                uc2.BringToFront();
                this.Controls.Add(uc2);
            }

            {
                UserControl uc3 = new UserControl()
                {
                    Anchor = AnchorStyles.Right | AnchorStyles.Bottom,
                    Height = grip,
                    Width = grip,
                    Left = this.DisplayRectangle.Width - grip,
                    Top = this.DisplayRectangle.Height - grip,
                    BackColor = Color.Transparent,
                    Cursor = Cursors.Default
                };
                uc3.MouseDown += OutlineHeaderPanel_MouseDown;
                uc3.MouseUp += OutlineHeaderPanel_MouseUp;
                // Bottom-right corner: width and height both grow by the pointer's distance from
                // the press point.
                uc3.MouseMove += (sender, e) =>
                {
                    if (mouseDown)
                        this.Size = new Size(e.X - lastRectangle.X + this.Width, e.Y - lastRectangle.Y + this.Height);
                };
                uc3.MouseEnter += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc3.Cursor = Cursors.SizeNWSE;
                };
                uc3.MouseLeave += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc3.Cursor = Cursors.Default;
                };
                uc3.BringToFront();
                this.Controls.Add(uc3);
            }

            {
                UserControl uc4 = new UserControl()
                {
                    Anchor = AnchorStyles.Right | AnchorStyles.Top,
                    Height = grip,
                    Width = grip,
                    Left = this.DisplayRectangle.Width - grip,
                    Top = 0,
                    BackColor = Color.Transparent,
                    Cursor = Cursors.Default
                };
                uc4.MouseDown += OutlineHeaderPanel_MouseDown;
                uc4.MouseUp += OutlineHeaderPanel_MouseUp;
                // Moving the pointer up by dy moves the form by dy and changes its height by the
                // opposite amount, keeping the bottom edge fixed, while width follows the pointer
                // as on the right edge. With dy = -10 the form rises 10 and grows 10 taller.
                uc4.MouseMove += (sender, e) =>
                {
                    if (mouseDown)
                    {
                        int dy = e.Location.Y - lastRectangle.Y;
                        int y = this.Location.Y + dy;
                        this.Location = new Point(this.Location.X, y);
                        this.Size = new Size(e.X - lastRectangle.X + this.Width, this.Height + dy * -1);
                    }
                };
                uc4.MouseEnter += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc4.Cursor = Cursors.SizeNESW;
                };
                uc4.MouseLeave += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc4.Cursor = Cursors.Default;
                };
                uc4.BringToFront();
                // The header panel's right anchor keeps this Right-anchored grip at the header's
                // right end as the form widens.
                this.OutlineHeaderPanel.Controls.Add(uc4);
            }

            {
                UserControl uc5 = new UserControl()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right,
                    Height = grip,
                    Width = this.DisplayRectangle.Width - grip * 2,
                    Left = grip,
                    Top = 0,
                    BackColor = Color.Transparent,
                    Cursor = Cursors.Default
                };
                uc5.MouseDown += OutlineHeaderPanel_MouseDown;
                uc5.MouseUp += OutlineHeaderPanel_MouseUp;
                // Top edge: same vertical shift as the top-right corner, with the width kept as
                // pressed.
                uc5.MouseMove += (sender, e) =>
                {
                    if (mouseDown)
                    {
                        int dy = e.Location.Y - lastRectangle.Y;
                        int y = this.Location.Y + dy;
                        this.Location = new Point(this.Location.X, y);
                        this.Size = new Size(lastRectangle.Width, this.Height + dy * -1);
                    }
                };
                uc5.MouseEnter += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc5.Cursor = Cursors.SizeNS;
                };
                uc5.MouseLeave += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc5.Cursor = Cursors.Default;
                };
                uc5.BringToFront();
                this.OutlineHeaderPanel.Controls.Add(uc5);
            }
            {
                UserControl uc6 = new UserControl()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top,
                    Height = this.DisplayRectangle.Height - grip * 2,
                    Width = grip,
                    Left = 0,
                    Top = grip,
                    BackColor = Color.Transparent,
                    Cursor = Cursors.Default
                };
                uc6.MouseDown += OutlineHeaderPanel_MouseDown;
                uc6.MouseUp += OutlineHeaderPanel_MouseUp;
                // Moving the pointer left by dx moves the form by dx and widens it by the same
                // amount, so the right edge stays put: dx = -8 shifts the form 8 left and makes it
                // 8 wider.
                uc6.MouseMove += (sender, e) =>
                {
                    if (mouseDown)
                    {
                        int dx = e.Location.X - lastRectangle.X;
                        int x = this.Location.X + dx;
                        this.Location = new Point(x, this.Location.Y);
                        this.Size = new Size(this.Width + dx * -1, this.Height);
                    }
                };
                uc6.MouseEnter += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc6.Cursor = Cursors.SizeWE;
                };
                uc6.MouseLeave += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc6.Cursor = Cursors.Default;
                };
                uc6.BringToFront();
                this.Controls.Add(uc6);
            }

            {
                UserControl uc7 = new UserControl()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Bottom,
                    Height = grip,
                    Width = grip,
                    Left = 0,
                    Top = this.DisplayRectangle.Height - grip,
                    BackColor = Color.Transparent,
                    Cursor = Cursors.Default
                };
                uc7.MouseDown += OutlineHeaderPanel_MouseDown;
                uc7.MouseUp += OutlineHeaderPanel_MouseUp;
                // Bottom-left corner: left-edge shift horizontally, bottom-edge growth vertically.
                uc7.MouseMove += (sender, e) =>
                {
                    if (mouseDown)
                    {
                        int dx = e.Location.X - lastRectangle.X;
                        int x = this.Location.X + dx;
                        this.Location = new Point(x, this.Location.Y);
                        this.Size = new Size(this.Width + dx * -1, e.Y - lastRectangle.Y + this.Height);
                    }
                };
                uc7.MouseEnter += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc7.Cursor = Cursors.SizeNESW;
                };
                uc7.MouseLeave += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc7.Cursor = Cursors.Default;
                };
                uc7.BringToFront();
                this.Controls.Add(uc7);
            }

            {
                UserControl uc8 = new UserControl()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Top,
                    Height = grip,
                    Width = grip,
                    Left = 0,
                    Top = 0,
                    BackColor = Color.Transparent,
                    Cursor = Cursors.Default
                };
                uc8.MouseDown += OutlineHeaderPanel_MouseDown;
                uc8.MouseUp += OutlineHeaderPanel_MouseUp;
                // Top-left corner: both the left and top edges move with the pointer while the
                // bottom-right corner stays fixed.
                uc8.MouseMove += (sender, e) =>
                {
                    if (mouseDown)
                    {
                        int dx = e.Location.X - lastRectangle.X;
                        int dy = e.Location.Y - lastRectangle.Y;
                        int x = this.Location.X + dx;
                        int y = this.Location.Y + dy;
                        this.Location = new Point(x, y);
                        this.Size = new Size(this.Width + dx * -1, this.Height + dy * -1);
                    }
                };
                uc8.MouseEnter += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc8.Cursor = Cursors.SizeNWSE;
                };
                uc8.MouseLeave += (sender, e) =>
                {
                    if (this.WindowState != FormWindowState.Maximized)
                        uc8.Cursor = Cursors.Default;
                };
                uc8.BringToFront();
                this.OutlineHeaderPanel.Controls.Add(uc8);
            }
        }

		/// <summary>
		/// Clicking the form's own background raises it above sibling windows in its parent.
		/// </summary>
		private void frmOutline_Click(object sender, EventArgs e)
		{
			this.BringToFront();
        }

		private void treeViewOutline_AfterCollapse(object sender, TreeViewEventArgs e)
		{
		}
	}
}
