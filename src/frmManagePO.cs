/*
 * Lets the user pick, create, hide or import proposal outlines, each stored as a subfolder of
 * WorkgroupRootPath\Projects\<ProjectCurrent>\ProposalOutlines. The list is filled from those
 * subfolders on load and refilled after each create or remove, and choosing an entry copies its
 * name into AppFoldersPO.ProposalOutlineName, which Remove then acts on. A new outline gets its
 * folder plus a ProposalOutline.xml written from a three-node default tree. The form has no
 * border, so dragging the header panel or its label moves it, and eight transparent 7-pixel strips
 * along the edges and corners resize it. Moving and resizing share the mouseDown, mouseOffset and
 * lastRectangle fields, which one MouseDown handler sets and one MouseUp handler clears.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    public partial class frmManagePO : Form
    {
        #region Private Data Members
        /// <summary>
        /// Owner form, set once in the constructor. It places this form, parents every alert and
        /// confirm dialog, bounds the cursor while dragging, and receives the Open and Import
        /// requests.
        /// </summary>
        private readonly frmMain mainForm;
        #endregion

        #region Constructors
        public frmManagePO(frmMain mainForm)
        {
            this.mainForm = mainForm;
            // Repaints the whole form on each size change, which the edge strips below cause many
            // times during one resize.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            InitializeComponent();
            // Must come after InitializeComponent. The strips take their sizes from the 569x524
            // client area set there, and three of them go into ImportPOHeaderPanel, which does not
            // exist before that call.
            InitializeFormEdge();
            this.Text = "Manage PO";
            // Runs once sizing is final so Width and Height are right. The designer sets
            // StartPosition to Manual, so these coordinates are kept when the form is shown.
            SetFormLocation();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Centres this form over the main form's client area. With a 1200x800 client and this
        /// 569x524 form, Left is 315 and Top is 138 from that area's top left corner on the screen.
        /// </summary>
        public void SetFormLocation()
        {
            // PointToScreen(Point.Empty) is the screen position of the main form's client origin,
            // so its title bar and borders are left out. If this form is larger than that area,
            // the difference is negative and the form starts above or to the left of it.
            this.Left = mainForm.PointToScreen(Point.Empty).X + (mainForm.ClientSize.Width - this.Width) / 2;
            this.Top = mainForm.PointToScreen(Point.Empty).Y + (mainForm.ClientSize.Height - this.Height) / 2;
        }

        private void frmManagePO_Load(object sender, EventArgs e)
        {
            // Fills the list each time the form loads. Within this form the list is refilled only
            // after Remove or New.
            LoadProposalOutlines();
        }

        private void ManagePO_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btnNewPOCancel_Click(object sender, EventArgs e)
        {
            // Wired to the Cancel button. Any selection made before this has already been copied
            // into AppFoldersPO.ProposalOutlineName and stays there after the form closes.
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void blueButtonRemove_Click(object sender, EventArgs e)
        {
            // The guard tests the list selection, but the folder moved below is named by
            // AppFoldersPO.ProposalOutlineName, which lbPOs_SelectedIndexChanged keeps in step
            // with that selection.
            if (lbPOs.SelectedIndex < 0)
            {
                var frmAlertMsg = new frmAlertMsg(this.mainForm, "Please select a proposal outline." + Environment.NewLine + "Then click \"Remove.\"");
                frmAlertMsg.ShowDialog();
            }
            else
            {
                var frmCon = new frmConfirm(mainForm, "Are you sure you want to delete this proposal?");
                if (frmCon.ShowDialog() == DialogResult.Yes)
                {
                    var rootDirectory = AppFoldersPO.WorkgroupRootPath + @"\Projects\" + AppFoldersPO.ProjectCurrent + @"\ProposalOutlines\";
                    var sourceName = rootDirectory + AppFoldersPO.ProposalOutlineName;
                    var addChar = "~";
                    // Remove never deletes anything. It renames the folder with a "~" prefix, and
                    // LoadProposalOutlines skips any folder whose name holds "~", so the outline
                    // disappears from the list. Any outline whose own name contains "~" is hidden
                    // the same way.
                    var targetName = rootDirectory + addChar + AppFoldersPO.ProposalOutlineName;

                    // Finds the first unused hidden name. For "Alpha" with "~Alpha" already
                    // present, the loop tries "~~Alpha", then "~~~Alpha", and stops at the first
                    // that does not exist, so earlier removed copies are never overwritten.
                    while (Directory.Exists(targetName))
                    {
                        addChar += "~";
                        targetName = rootDirectory + addChar + AppFoldersPO.ProposalOutlineName;
                    }

                    // A folder in use or gone is reported, and the list is reloaded all the same.
                    try
                    {
                        Directory.Move(sourceName, targetName);
                    }
                    catch (Exception ex)
                    {
                        var frmMsg = new frmAlertMsg(this.mainForm, ex.Message);
                        frmMsg.ShowDialog();
                    }
                    LoadProposalOutlines();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void btnApplyPO_Click(object sender, EventArgs e)
        {
            // The selection is the only check here. The outline name was already stored by the
            // selection handler and is left as it is.
            if (lbPOs.SelectedIndex < 0)
            {
                var frmMsg = new frmAlertMsg(this.mainForm, "Please select a proposal outline. Then click \"Open.\"");
                frmMsg.ShowDialog();
            }
            else
            {
                // The form is closed first, and only then does the main form build the canvas.
                Close();
                mainForm.CreateMatrixCanvas();
            }
        }

        private void btnCreateNewPO_Click(object sender, EventArgs e)
        {
            var frmNewPO = new frmNewProposal(mainForm);
            // Only an OK result goes on. Any other result leaves the folders and the list
            // untouched.
            if (frmNewPO.ShowDialog() == DialogResult.OK)
            {
                string newName = frmNewPO.NewName;

                try
                {
                    // The name is trimmed, so leading or trailing spaces never reach the folder
                    // name. An outline of the same name is never overwritten: the user is told
                    // and nothing is written. Invalid names throw and are reported by the catch
                    // below.
                    var directoryPath = AppFoldersPO.WorkgroupRootPath + @"\Projects\" + AppFoldersPO.ProjectCurrent + @"\ProposalOutlines\" + newName.Trim();
                    if (Directory.Exists(directoryPath))
                    {
                        var frmExists = new frmAlertMsg(this.mainForm, "A proposal outline with this name already exists.");
                        frmExists.ShowDialog();
                        // Returns before the reload, so the list keeps its current contents and
                        // selection.
                        return;
                    }
                    Directory.CreateDirectory(directoryPath);

                    var filePath = directoryPath + @"\ProposalOutline.xml";
                    // Every new outline starts from GetDefaultTree, so each one begins with the
                    // same three top-level entries.
                    SaveTree(GetDefaultTree(), filePath);

                    // The new folder shows in the list but is not selected.
                    // AppFoldersPO.ProposalOutlineName still holds the earlier choice until the
                    // user clicks an entry.
                    LoadProposalOutlines();
                }
                catch (Exception ex)
                {
                    var frmMsg = new frmAlertMsg(this.mainForm, ex.Message);
                    frmMsg.ShowDialog();
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Hands this form instance to the main form. This handler does not refresh the list
            // itself.
            mainForm.OpenImportPOForm(this);
        }

        private void ManagePOHeaderPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // One handler serves the header panel, its label and all eight edge strips. Each press
            // sets both the drag offset and the resize origin, in the coordinates of the control
            // that was pressed.
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = true;
                mouseOffset = new Size(e.Location);
                lastRectangle = new Rectangle(e.Location.X, e.Location.Y, this.Width, this.Height);
                this.BringToFront();
            }
        }

        private void ManagePOHeaderPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Keeps the cursor inside the main form's screen rectangle while dragging. MouseUp
                // releases it. The resize strips use their own MouseMove delegates and never set
                // this clip.
                Cursor.Clip = mainForm.Bounds;
                this.WindowState = FormWindowState.Normal;
                // Press at (100,10) and move to (130,5): the offset is (30,-5), so the form moves
                // 30 right and 5 up. Because the form follows the cursor, the next event lands
                // near (100,10) again.
                Point currentOffset = e.Location - mouseOffset;
                this.Left += currentOffset.X;
                this.Top += currentOffset.Y;
            }
        }

        private void ManagePOHeaderPanel_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends a drag as well as a strip resize. Rectangle.Empty removes any cursor clip set
            // during dragging.
            mouseDown = false;

            Cursor.Clip = Rectangle.Empty;
        }

        private void picManagePOClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void picManagePOClose_MouseHover(object sender, EventArgs e)
        {
            // Highlights the close image while the pointer rests on it.
            picManagePOClose.BackColor = Color.White;
        }

        private void picManagePOClose_MouseLeave(object sender, EventArgs e)
        {
            // Color.Empty resets the back colour, so the header panel's Gainsboro shows through
            // again.
            picManagePOClose.BackColor = Color.Empty;
        }

        private void pbMsgClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Public, so code holding this form can refresh the list.
        /// </summary>
        public void LoadProposalOutlines()
        {
            // Without a current project only the alert is shown. The list is not cleared and keeps
            // whatever it held before.
            if (!string.IsNullOrEmpty(AppFoldersPO.ProjectCurrent))
            {
                lbPOs.Items.Clear();

                var fullPath = AppFoldersPO.WorkgroupRootPath + @"\Projects\" + AppFoldersPO.ProjectCurrent + @"\ProposalOutlines\";
                // A missing folder is created and the list stays empty. Folders inside it are read
                // only on a later call.
                if (!Directory.Exists(fullPath))
                {
                    Directory.CreateDirectory(fullPath);
                }
                else
                {
                    foreach (var path in Directory.GetDirectories(fullPath))
                    {
                        // Hides every folder whose own name contains "~". Remove relies on this to
                        // take an outline out of the list without deleting it.
                        if (!Path.GetFileName(path).Contains("~"))
                        {
                            // Splitting on both slash kinds and taking the last piece gives the
                            // folder name: "...\ProposalOutlines\Alpha" shows as "Alpha". Files in
                            // the folder are never listed.
                            lbPOs.Items.Add(path.Split('\\', '/').LastOrDefault());
                        }
                    }
                }
            }
            else
            {
                var frmMsg = new frmAlertMsg(this.mainForm, "Please select a project.");
                frmMsg.ShowDialog();
            }
        }

        private void lbPOs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list leaves nothing selected. This null check keeps the last chosen
            // name in AppFoldersPO instead of blanking it.
            if (lbPOs.SelectedItem != null)
            {
                AppFoldersPO.ProposalOutlineName = lbPOs.SelectedItem.ToString();
            }
        }

        private void pnlPO_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Builds a TreeView that is never shown. Its three top-level nodes have no children and
        /// become the starting content of a new outline file.
        /// </summary>
        private TreeView GetDefaultTree()
        {
            return new TreeView()
            {
                Nodes = {
            "1.0 Initial Paragraph",
            "2.0 Paragraph Title Level 1",
            "3.0 Paragraph Title Level 1"
        }
            };
        }

        /// <summary>
        /// Serializes the treeview structure into an xml file.
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="filename"></param>
        public static void SaveTree(TreeView tree, string filename)
        {
            new TreeViewSerializer().SerializeTreeView(tree, filename);
        }
        #endregion

        #region Initiate Form Boundary - MouseDown, MouseUp, MouseMove
        /// <summary>
        /// Shared by the header drag and all eight strips. mouseDown gates every MouseMove.
        /// mouseOffset is read only by the header drag. lastRectangle holds the press point and the
        /// form's width and height at the moment of the press.
        /// </summary>
        bool mouseDown;
        private Size mouseOffset;
        private Rectangle lastRectangle;

        /// <summary>
        /// Bottom, right and left edges and the two bottom corners go straight onto the form. The
        /// top edge and both top corners go inside ImportPOHeaderPanel, which covers the form's top
        /// 24 pixels from (0,0). Each strip's anchors keep it on its edge as the form resizes.
        /// </summary>
        protected void InitializeFormEdge()
        {
            //// Bottom Border
            int m_resizeBoundaryWidth = 7;
            // With the 569x524 client and a 7-pixel boundary, this strip is 555 wide at Left 7 and
            // Top 517, leaving the corners to their own strips.
            UserControl uc1 = new UserControl
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Height = m_resizeBoundaryWidth,
                Width = this.DisplayRectangle.Width - m_resizeBoundaryWidth * 2,
                Left = m_resizeBoundaryWidth,
                Top = this.DisplayRectangle.Height - m_resizeBoundaryWidth,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc1.MouseDown += ManagePOHeaderPanel_MouseDown;
            uc1.MouseUp += ManagePOHeaderPanel_MouseUp;
            uc1.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                if (mouseDown)
                {
                    // Press at y=3 and drag to y=13, and the height grows by 10. The strip moves
                    // down with the bottom edge, so later events start near y=3 again. Width stays
                    // at its value when pressed.
                    this.Size = new Size(lastRectangle.Width, (e.Y - lastRectangle.Y) + this.Height);
                }
            };
            uc1.MouseEnter += delegate (object sender, EventArgs e)
            {
                // The resize cursor appears only while the form is not maximized. Otherwise the
                // strip keeps the default cursor.
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc1.Cursor = Cursors.SizeNS;
                }
            };
            uc1.MouseLeave += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc1.Cursor = Cursors.Default;
                }
            };
            uc1.BringToFront();
            this.Controls.Add(uc1);

            // right border  
            UserControl uc2 = new UserControl
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right,
                Height = this.DisplayRectangle.Height - m_resizeBoundaryWidth * 2,
                Width = m_resizeBoundaryWidth,
                Left = this.DisplayRectangle.Width - m_resizeBoundaryWidth,
                Top = m_resizeBoundaryWidth,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default,
            };
            uc2.MouseDown += ManagePOHeaderPanel_MouseDown;
            uc2.MouseUp += ManagePOHeaderPanel_MouseUp;
            uc2.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                if (mouseDown)
                {
                    // Right edge: width grows by the horizontal distance from the press point, and
                    // height is held at its value when pressed.
                    this.Size = new Size((e.X - lastRectangle.X) + this.Width, lastRectangle.Height);
                }
            };
            uc2.MouseEnter += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc2.Cursor = Cursors.SizeWE;
                }
            };
            uc2.MouseLeave += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc2.Cursor = Cursors.Default;
                }
            };
            uc2.BringToFront();
            this.Controls.Add(uc2);


            /// right bottom corner
            UserControl uc3 = new UserControl
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
                Height = m_resizeBoundaryWidth,
                Width = m_resizeBoundaryWidth,
                Left = this.DisplayRectangle.Width - m_resizeBoundaryWidth,
                Top = this.DisplayRectangle.Height - m_resizeBoundaryWidth,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc3.MouseDown += ManagePOHeaderPanel_MouseDown;
            uc3.MouseUp += ManagePOHeaderPanel_MouseUp;
            uc3.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                if (mouseDown)
                {
                    // Bottom-right corner: width and height each grow by the pointer's distance
                    // from the press point, as the right and bottom strips do.
                    this.Size = new Size((e.X - lastRectangle.X) + this.Width, (e.Y - lastRectangle.Y) + this.Height);
                }
            };
            uc3.MouseEnter += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc3.Cursor = Cursors.SizeNWSE;
                }
            };
            uc3.MouseLeave += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc3.Cursor = Cursors.Default;
                }
            };
            uc3.BringToFront();
            this.Controls.Add(uc3);

            /// right top corner
            UserControl uc4 = new UserControl
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                Height = m_resizeBoundaryWidth,
                Width = m_resizeBoundaryWidth,
                Left = this.DisplayRectangle.Width - m_resizeBoundaryWidth,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc4.MouseDown += ManagePOHeaderPanel_MouseDown;
            uc4.MouseUp += ManagePOHeaderPanel_MouseUp;
            uc4.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                if (mouseDown)
                {
                    // Top edge handling: dragging from y=3 to y=-5 gives -8, so the form moves up
                    // 8 and its height grows by 8. The bottom edge stays where it was.
                    int heightDiff = e.Location.Y - lastRectangle.Y;
                    var dy = this.Location.Y + heightDiff;
                    this.Location = new Point(this.Location.X, dy);
                    // Width follows the right-edge rule, while the height change mirrors the top
                    // movement.
                    this.Size = new Size((e.X - lastRectangle.X) + this.Width, this.Height + (heightDiff * -1));
                }
            };
            uc4.MouseEnter += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc4.Cursor = Cursors.SizeNESW;
                }
            };
            uc4.MouseLeave += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc4.Cursor = Cursors.Default;
                }
            };
            uc4.BringToFront();
            // Placed in the header panel like the other top strips. Because the panel starts at
            // (0,0), the form-based Left and Top put it at the form's top-right corner.
            ImportPOHeaderPanel.Controls.Add(uc4);

            ///top border  
            UserControl uc5 = new UserControl
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Height = m_resizeBoundaryWidth,
                Width = this.DisplayRectangle.Width - m_resizeBoundaryWidth * 2,
                Left = m_resizeBoundaryWidth,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc5.MouseDown += ManagePOHeaderPanel_MouseDown;
            uc5.MouseUp += ManagePOHeaderPanel_MouseUp;
            uc5.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                if (mouseDown)
                {
                    int heightDiff = e.Location.Y - lastRectangle.Y;
                    var dy = this.Location.Y + heightDiff;
                    this.Location = new Point(this.Location.X, dy);
                    // Top edge alone: the same move-and-grow as the top-right corner, with width
                    // held at its value when pressed.
                    this.Size = new Size((lastRectangle.Width), this.Height + (heightDiff * -1));
                }
            };
            uc5.MouseEnter += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc5.Cursor = Cursors.SizeNS;
                }
            };
            uc5.MouseLeave += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc5.Cursor = Cursors.Default;
                }
            };
            uc5.BringToFront();
            ImportPOHeaderPanel.Controls.Add(uc5);

            // Left border  
            UserControl uc6 = new UserControl
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left,
                Height = this.DisplayRectangle.Height - m_resizeBoundaryWidth * 2,
                Width = m_resizeBoundaryWidth,
                Left = 0,
                Top = m_resizeBoundaryWidth,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc6.MouseDown += ManagePOHeaderPanel_MouseDown;
            uc6.MouseUp += ManagePOHeaderPanel_MouseUp;
            uc6.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                if (mouseDown)
                {
                    // Left edge: dragging from x=3 to x=-7 gives -10, so the form moves 10 left
                    // and grows 10 wider. The right edge stays put.
                    int widthDiff = e.Location.X - lastRectangle.X;
                    var dx = this.Location.X + widthDiff;
                    this.Location = new Point(dx, this.Location.Y);
                    this.Size = new Size(this.Width + (widthDiff * -1), this.Height);
                }
            };
            uc6.MouseEnter += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc6.Cursor = Cursors.SizeWE;
                }
            };
            uc6.MouseLeave += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc6.Cursor = Cursors.Default;
                }
            };
            uc6.BringToFront();
            this.Controls.Add(uc6);


            /// bottom left corner
            UserControl uc7 = new UserControl
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                Height = m_resizeBoundaryWidth,
                Width = m_resizeBoundaryWidth,
                Left = 0,
                Top = this.DisplayRectangle.Height - m_resizeBoundaryWidth,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc7.MouseDown += ManagePOHeaderPanel_MouseDown;
            uc7.MouseUp += ManagePOHeaderPanel_MouseUp;
            uc7.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                if (mouseDown)
                {
                    int widthDiff = e.Location.X - lastRectangle.X;
                    var dx = this.Location.X + widthDiff;
                    this.Location = new Point(dx, this.Location.Y);
                    // Bottom-left corner: the left-edge move plus the bottom-edge height growth.
                    this.Size = new Size(this.Width + (widthDiff * -1), (e.Y - lastRectangle.Y) + this.Height);
                }
            };
            uc7.MouseEnter += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc7.Cursor = Cursors.SizeNESW;
                }
            };
            uc7.MouseLeave += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc7.Cursor = Cursors.Default;
                }
            };
            uc7.BringToFront();
            this.Controls.Add(uc7);


            /// top left corner
            UserControl uc8 = new UserControl
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                Height = m_resizeBoundaryWidth,
                Width = m_resizeBoundaryWidth,
                Left = 0,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc8.MouseDown += ManagePOHeaderPanel_MouseDown;
            uc8.MouseUp += ManagePOHeaderPanel_MouseUp;
            uc8.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                if (mouseDown)
                {
                    // Top-left corner: both edges move by the pointer's distance and the size
                    // shrinks or grows by the same amounts, so the bottom-right corner stays
                    // fixed.
                    int widthDiff = e.Location.X - lastRectangle.X;
                    int heightDiff = e.Location.Y - lastRectangle.Y;
                    var dx = this.Location.X + widthDiff;
                    var dy = this.Location.Y + heightDiff;
                    this.Location = new Point(dx, dy);
                    this.Size = new Size(this.Width + (widthDiff * -1), this.Height + (heightDiff * -1));
                }
            };
            uc8.MouseEnter += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc8.Cursor = Cursors.SizeNWSE;
                }
            };
            uc8.MouseLeave += delegate (object sender, EventArgs e)
            {
                if (this.WindowState != FormWindowState.Maximized)
                {
                    uc8.Cursor = Cursors.Default;
                }
            };
            uc8.BringToFront();
            // The third strip placed in the header panel, so it lies over the panel's left end.
            ImportPOHeaderPanel.Controls.Add(uc8);
        }

        private void frmManagePO_Click(object sender, EventArgs e)
        {
            // A click on bare form area brings this borderless form above its siblings, as
            // pressing the header does.
            this.BringToFront();
        }

        #endregion
    }
}
