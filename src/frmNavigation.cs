/*
 * Shows the workgroup's projects and their document folders as a checkable tree inside the main
 * form, and sends toolbar clicks on to the main form's dialogs. LoadProjects reads the Projects
 * folder under matrixForm.WorkgroupRootPath, hides any folder whose name contains "~", and colours
 * document nodes from the table returned for each project. The Open, trash, add-files and
 * node-click handlers share AlertOpenPOFlag and removeProjectFlag; FlagCheckedNodes sets these by
 * walking the tree, and each handler clears the flag it reads before the walk. The form has no
 * border, so the header panel handles dragging and InitializeFormEdge adds transparent strips that
 * resize it. The header and the strips share mouseDown and lastRectangle, both set by the same
 * MouseDown handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ProfessionalDocAnalyzer;
using WorkgroupMgr;
using static MatrixBuilderCanvas.frmMain;

namespace MatrixBuilderCanvas
{
    public partial class frmNavigation : Form
    {
        /// <summary>
        /// Owning main form. It supplies the workgroup root path, the selected workgroup and the
        /// dialogs opened from here, and its Bounds confine the cursor while the form is dragged.
        /// </summary>
        private readonly frmMain matrixForm;
        /// <summary>
        /// Set true by FlagCheckedRecursive when a checked node carries the "Project" name marker.
        /// It is cleared only in picTrush_Click, just before the walk whose result that handler
        /// reads.
        /// </summary>
        private bool removeProjectFlag;
        /// <summary>
        /// True from a left-button MouseDown on the header, the title label or any edge strip until
        /// the next MouseUp. Drag and resize MouseMove handlers do nothing while it is false.
        /// </summary>
        private bool mouseDown;
        /// <summary>
        /// Press point inside the pressed control. A drag moves the form by the difference between
        /// the current mouse location and this point.
        /// </summary>
        private Size mouseOffset;
        /// <summary>
        /// X and Y hold the press point in the pressed control's coordinates, and Width and Height
        /// hold the form size at press time. Resize handlers measure mouse travel from X and Y and
        /// keep the unchanged dimension from Width or Height.
        /// </summary>
        private Rectangle lastRectangle;

        /// <summary>
        /// True after FlagCheckedNodes when at least one node anywhere in the tree is checked. The
        /// walk only ever sets it, so callers reset it to false first.
        /// </summary>
        public bool AlertOpenPOFlag { get; private set; }

        public frmNavigation(frmMain matrixForm)
        {
            // Stored first because SetFormLocation at the end of the constructor reads the main
            // form's client size.
            this.matrixForm = matrixForm;
            // ResizeRedraw makes the borderless form repaint whenever the edge strips change its
            // size.
            SetStyle(ControlStyles.ResizeRedraw, true);
            InitializeComponent();
            // Must follow InitializeComponent: the strips are sized from DisplayRectangle after
            // ClientSize is set, and some are added to NavigationHeaderPanel, which exists only
            // after designer setup.
            InitializeFormEdge();
            // Create the ToolTip and associate with the Form container.
            ToolTip toolTipPlus = new ToolTip();
            // Set up the ToolTip text for the PictureBox.
            toolTipPlus.SetToolTip(picPlus, "Create Project");
            // Create the ToolTip and associate with the Form container.
            ToolTip toolTipTrush = new ToolTip();
            // Set up the ToolTip text for the PictureBox.
            toolTipTrush.SetToolTip(picTrush, "Remove Project/File");
            // Create the ToolTip and associate with the Form container.
            ToolTip toolTipFiles = new ToolTip();
            // Set up the ToolTip text for the PictureBox.
            toolTipFiles.SetToolTip(picFiles, "Add File(s)");

            WindowState = FormWindowState.Normal;
            Text = "Navigation";
            // With TopLevel false the form is hosted as a child control of another container
            // rather than as its own window, so its Left and Top are relative to that container.
            this.TopLevel = false;
            this.SetFormLocation();
        }

        /// <summary>
        /// Places the form a fixed fraction into the main form's client area using integer
        /// division. Example: a 1600x900 client gives Left 1600/40 = 40 and Top 900*5/40 = 4500/40
        /// = 112. Multiplying before dividing avoids the 110 that 900/40*5 would give.
        /// </summary>
        public void SetFormLocation() {
            this.Left = this.matrixForm.ClientSize.Width / 40;
            this.Top = this.matrixForm.ClientSize.Height * 5 / 40;
        }

        /// <summary>
        /// Rebuilds the tree from disk. Each project folder becomes a root node and each subfolder
        /// of its Docs folder becomes a child. Runs on Load and is public so other code can refresh
        /// the list.
        /// </summary>
        public void LoadProjects()
        {
            // Cleared first so that repeated calls do not duplicate nodes.
            trProjects.Nodes.Clear();

            string sProjectName = String.Empty;

            string path = this.matrixForm.WorkgroupRootPath;
            // If the Projects folder is missing the tree stays empty, and the placeholder picture
            // below is shown instead.
            if (Directory.Exists(path + @"\" + "Projects")) {
                string[] directoriesArray = Directory.GetDirectories(path + @"\" + "Projects");

                // Counts only the project nodes actually added, so it indexes trProjects.Nodes
                // correctly when "~" folders are skipped. Example: folders A, ~B, C give A at 0,
                // ~B skipped without incrementing, C at 1.
                int nodePos = 0;
                for (int i = 0; i < directoriesArray.Length; i++)
                {
                    sProjectName = Directories.GetLastFolder(directoriesArray[i]);

                    // Table of document rows for this project, read for every document below.
                    // Column 0 is matched against the document folder name, and columns 1 and 2
                    // are compared with "YES". It is fetched for every folder, including ones the
                    // next check skips.
                    System.Data.DataTable dt = RetriveAnalysisInfo(sProjectName);


                    // Any "~" in the name hides the folder. picTrush_Click removes a project by
                    // renaming its folder with a "~" prefix, so removed projects drop out of this
                    // list.
                    if (sProjectName.IndexOf("~") == -1)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = sProjectName;
                        // "Project" is the marker that trProjects_NodeMouseClick and
                        // FlagCheckedRecursive use to tell project nodes from document nodes.
                        // Document nodes added through Nodes.Add(string) keep an empty Name.
                        node.Name = "Project";
                        node.ImageIndex = 0;
                        trProjects.Nodes.Add(node);



                        // Each listed project folder is expected to contain a Docs subfolder;
                        // Directory.GetDirectories throws DirectoryNotFoundException when it is
                        // missing.
                        string[] subdirectoriesArray = Directory.GetDirectories(directoriesArray[i] + @"\" + "Docs");

                        if (subdirectoriesArray.Count() > 0)
                        {
                            for (int j = 0; j < subdirectoriesArray.Length; j++)
                            {
                                // sProjectName is reused here to hold the document folder name.
                                sProjectName = Directories.GetLastFolder(subdirectoriesArray[j]);



                                if (sProjectName.IndexOf("~") == -1)
                                {
                                    TreeNode docNode = trProjects.Nodes[nodePos].Nodes.Add(sProjectName);
                                    docNode.ImageIndex = 0;

                                    // Every row whose first column exactly equals the document
                                    // name recolours the node. The "YES" tests ignore case because
                                    // of ToUpper.
                                    foreach (DataRow dr in dt.Rows)
                                    {

                                        if (dr[0].ToString() == sProjectName)
                                        {

                                            if (dr[1].ToString().ToUpper() == "YES")
                                            {
                                                docNode.BackColor = Color.CornflowerBlue;
                                                docNode.ForeColor = Color.White;

                                            }

                                            // Tested after column 1, so Navy wins when both
                                            // columns say YES. The colours match the legend in
                                            // panel2: CornflowerBlue beside "Section/Paragraph
                                            // Parse" and Navy beside "Sentence Parse".
                                            if (dr[2].ToString().ToUpper() == "YES")
                                            {
                                                docNode.BackColor = Color.Navy;
                                                docNode.ForeColor = Color.White;

                                            }

                                        }
                                    }

                                }

                            }

                        }

                        // Incremented only in the branch that added a node, which keeps nodePos
                        // equal to the index of the next project node.
                        nodePos++;
                    }
                }
            }

            // ExpandAll shows every document at once. An empty tree is swapped for the clickable
            // placeholder picture, which opens project creation.
            trProjects.ExpandAll();
            if (trProjects.Nodes.Count > 0)
            {
                pictureBoxNoFilesToLoad.Visible = false;
                trProjects.Nodes[0].EnsureVisible();
                trProjects.Visible = true;
            }
            else
            {
                trProjects.Visible = false;
                pictureBoxNoFilesToLoad.Visible = true;
            }

        }

        /// <summary>
        /// First population of the tree when the form loads.
        /// </summary>
        private void NavigationForm_Load(object sender, EventArgs e)
        {
            LoadProjects();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Form Dragging Support

        /// <summary>
        /// Shared by the header panel, the title label and all eight edge strips, so a single press
        /// both starts a drag and arms a resize. e.Location is in the sender's own coordinates.
        /// BringToFront raises this form above sibling controls in its parent.
        /// </summary>
        private void NavigationHeaderPanel_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                mouseDown = true;
                mouseOffset = new Size(e.Location);
                lastRectangle = new Rectangle(e.Location.X, e.Location.Y, this.Width, this.Height);
                this.BringToFront();
            }
        }

        /// <summary>
        /// The header stays under the cursor as the form moves. Example: pressed at (50,10) and the
        /// next move arrives at (58,7), so the form shifts by (8,-3), and the header then holds the
        /// cursor at (50,10) again. Dragging also returns the form to Normal state and shows the
        /// maximize picture again.
        /// </summary>
        private void NavigationHeaderPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Limit the movement of the form.
                Cursor.Clip = matrixForm.Bounds;
                WindowState = FormWindowState.Normal;
                picNavigationNormal.Visible = false;
                picNavigationMaximize.Visible = true;
                Point offset = e.Location - this.mouseOffset;
                this.Left += offset.X;
                this.Top += offset.Y;
            }
        }

        /// <summary>
        /// Ends both dragging and resizing, whichever control raised the press.
        /// </summary>
        private void NavigationHeaderPanel_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
            // we can now move the cursor outside of the form
            Cursor.Clip = Rectangle.Empty;
        }
        #endregion

        #region Tool Bar Events
        /// <summary>
        /// Also bound to a double-click on the header panel.
        /// </summary>
        private void picNavigationMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            this.BringToFront();
        }

        /// <summary>
        /// Hover paints the picture white. Color.Empty on leave lets the picture inherit its
        /// parent's background again; the same pattern repeats for the other three header pictures.
        /// </summary>
        private void picNavigationMinimize_MouseHover(object sender, EventArgs e)
        {
            picNavigationMinimize.BackColor = Color.White;
        }

        private void picNavigationMinimize_MouseLeave(object sender, EventArgs e)
        {
            picNavigationMinimize.BackColor = Color.Empty;
        }

        /// <summary>
        /// The maximize and normal pictures sit at the same spot in the header, so exactly one of
        /// them is made visible at a time.
        /// </summary>
        private void picNavigationMaximize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            picNavigationNormal.Visible = true;
            picNavigationMaximize.Visible = false;

        }

        private void picNavigationMaximize_MouseHover(object sender, EventArgs e)
        {
            picNavigationMaximize.BackColor = Color.White;
        }

        private void picNavigationMaximize_MouseLeave(object sender, EventArgs e)
        {
            picNavigationMaximize.BackColor = Color.Empty;
        }

        /// <summary>
        /// Reverses picNavigationMaximize_Click and restores the maximize picture.
        /// </summary>
        private void picNavigationNormal_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            picNavigationNormal.Visible = false;
            picNavigationMaximize.Visible = true;
        }

        private void picNavigationNormal_MouseLeave(object sender, EventArgs e)
        {
            picNavigationNormal.BackColor = Color.Empty;
        }

        private void picNavigationNormal_MouseHover(object sender, EventArgs e)
        {
            picNavigationNormal.BackColor = Color.White;
        }

        private void picNavigationClose_Click(object sender, EventArgs e)
        {
            //Set these to empty so when popup to ask if to load proposal outline is clicked doesn't have current project or proposal outline already set from the last time.
            matrixForm.CloseProposalForms();
            AppFoldersPO.ProjectName = null;
            AppFoldersPO.ProposalOutlineName = null;
            Close();
        }

        private void picNavigationClose_MouseHover(object sender, EventArgs e)
        {
            picNavigationClose.BackColor = Color.White;
        }

        private void picNavigationClose_MouseLeave(object sender, EventArgs e)
        {
            picNavigationClose.BackColor = Color.Empty;
        }
        #endregion

        /// <summary>
        /// A node click sets the current project in both AppFoldersPO and AppFolders, taking the
        /// node's own text for a project node and the parent's text for a document node, which also
        /// becomes DocName. Workgroup 0 from the main form selects the local root; any other value
        /// uses the workgroup's root path.
        /// </summary>
        private void trProjects_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name == "Project")
            {
                AppFoldersPO.ProjectCurrent = e.Node.Text;
                AppFolders.ProjectName = e.Node.Text;
                if (this.matrixForm.GetSelectedWorkgroup() == 0)
                {
                    AppFolders.IsLocal = true;
                    AppFolders.SetRootFolder(String.Empty, true);
                }
                else
                {
                    AppFolders.WorkgroupName = AppFoldersPO.WorkgroupCurrent;
                    AppFolders.SetRootFolder(AppFoldersPO.WorkgroupRootPath, false);
                }
            }
            else
            {
                AppFoldersPO.ProjectCurrent = e.Node.Parent.Text;

                AppFolders.ProjectName = e.Node.Parent.Text;
                AppFolders.DocName = e.Node.Text;

                if (this.matrixForm.GetSelectedWorkgroup() == 0)
                {
                    AppFolders.IsLocal = true;
                    AppFolders.SetRootFolder(String.Empty, true);

                }
                else
                {
                    AppFolders.WorkgroupName = AppFoldersPO.WorkgroupCurrent;
                    AppFolders.SetRootFolder(AppFoldersPO.WorkgroupRootPath, false);
                }
            }

            // The scan runs before UncheckNodes, so a node checked earlier elsewhere still keeps
            // ProjectCurrent set for this click. With nothing checked, ProjectCurrent is cleared.
            AlertOpenPOFlag = false;
            FlagCheckedNodes(trProjects);
            if (!AlertOpenPOFlag)
            {
                AppFoldersPO.ProjectCurrent = null;
            }

            // Unchecks every other node, leaving at most the clicked node checked. Example: doc X
            // under project A is checked and the user clicks project B; X becomes unchecked while
            // B keeps its state.
            UncheckNodes(trProjects.Nodes, e.Node);
        }

        /// <summary>
        /// Depth-first and recursive. It also descends into the excepted node's children, so the
        /// children of a clicked project are unchecked.
        /// </summary>
        private void UncheckNodes(TreeNodeCollection nodes, TreeNode except)
        {
            foreach (TreeNode node in nodes)
            {
                if (node != except)
                    node.Checked = false;
                UncheckNodes(node.Nodes, except);
            }
        }

        /// <summary>
        /// Replaces the main form's _ProjMgr with a new Projects over &lt;root&gt;\Projects\ on
        /// every call, then returns that project's document table. LoadProjects therefore leaves
        /// _ProjMgr pointing at the current workgroup's Projects folder.
        /// </summary>
        private DataTable RetriveAnalysisInfo(string projectName)
        {
            matrixForm._ProjMgr = new Projects(matrixForm.WorkgroupRootPath + @"\" + "Projects" + @"\");
            return matrixForm._ProjMgr.GetDocuments(projectName);
        }

        private void btnOpenPO_Click(object sender, EventArgs e)
        {
            // Any checked node, project or document, is enough to open the main form's PO view;
            // otherwise a modal alert is shown.
            AlertOpenPOFlag = false;
            this.FlagCheckedNodes(trProjects);
            if (AlertOpenPOFlag)
            {
                matrixForm.OpenManagePO();
            }
            else
            {
                frmAlertMsg frmAlertMsgForm = new frmAlertMsg(matrixForm, "Please select a project. Then click \"Open.\"");
                frmAlertMsgForm.ShowDialog();
            }
        }

        // Recursively iterates through a TreeView and flags checked nodes.
        private void FlagCheckedRecursive(TreeNode treeNode)
        {
            // Only ever sets flags to true. The whole subtree is visited even beneath unchecked
            // nodes, so a checked document under an unchecked project still counts.
            if (treeNode.Checked)
            {
                AlertOpenPOFlag = true;
                if (treeNode.Name == "Project")
                {
                    removeProjectFlag = true;
                }
            }

            foreach (TreeNode tn in treeNode.Nodes)
            {
                FlagCheckedRecursive(tn);
            }
        }

        private void FlagCheckedNodes(TreeView treeView)
        {
            // Starts FlagCheckedRecursive from each root, covering every node in the tree.
            foreach (TreeNode n in treeView.Nodes)
            {
                FlagCheckedRecursive(n);
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Initializing Form Edge for resizing
        /// </summary>
        protected void InitializeFormEdge()
        {
            // Thickness in pixels of each transparent grab strip. This local hides the form's
            // Margin property inside the method. Strips are sized from DisplayRectangle once and
            // then kept on their edges by anchors. Example: a 373x511 client gives the bottom
            // strip width 373-14 = 359, Left 7 and Top 504.
            int Margin = 7;

            #region Bottom Edge
            UserControl BottomEdge = new UserControl
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Height = Margin,
                Width = (DisplayRectangle.Width - Margin * 2),
                Left = Margin,
                Top = DisplayRectangle.Height - Margin,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            // Every strip reuses the header's MouseDown and MouseUp, so mouseDown and
            // lastRectangle are shared; lastRectangle then holds the press point in the strip's
            // coordinates.
            BottomEdge.MouseDown += NavigationHeaderPanel_MouseDown;
            BottomEdge.MouseUp += NavigationHeaderPanel_MouseUp;
            // e.Y - lastRectangle.Y is how far the cursor has moved from the press point within
            // the strip. Because the strip is anchored to the bottom and moves with each resize,
            // this is the step since the last move. Example: pressed at y 3 and moved to y 8 adds
            // 5 to Height; the strip then drops 5 pixels. Width stays at its press-time value.
            BottomEdge.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    Size = new Size(lastRectangle.Width, e.Y - lastRectangle.Y + Height);
                }
            };
            // The resize cursor is shown only while the form is not maximized. Each strip repeats
            // this pattern with the cursor that matches its direction.
            BottomEdge.MouseEnter += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    BottomEdge.Cursor = Cursors.SizeNS;
                }
            };
            BottomEdge.MouseLeave += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    BottomEdge.Cursor = Cursors.Default;
                }
            };
            BottomEdge.BringToFront();
            Controls.Add(BottomEdge);
            #endregion
            #region Right Edge
            UserControl RightEdge = new UserControl
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right,
                Height = (DisplayRectangle.Height - (Margin * 2)),
                Width = Margin,
                Left = DisplayRectangle.Width - Margin,
                Top = Margin,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            RightEdge.MouseDown += NavigationHeaderPanel_MouseDown;
            RightEdge.MouseUp += NavigationHeaderPanel_MouseUp;
            RightEdge.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    // Horizontal form of the bottom-edge rule. Example: pressed at x 2, event at x
                    // 9, so Width grows by 7 while Height stays at its press-time value.
                    Size = new Size(e.X - lastRectangle.X + Width, lastRectangle.Height);
                }
            };
            RightEdge.MouseEnter += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    RightEdge.Cursor = Cursors.SizeWE;
                }
            };
            RightEdge.MouseLeave += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    RightEdge.Cursor = Cursors.Default;
                }
            };
            RightEdge.BringToFront();
            Controls.Add(RightEdge);
            #endregion
            #region Bottom-Right Corner Edge
            UserControl BottomRightCorner = new UserControl
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
                Height = Margin,
                Width = Margin,
                Left = DisplayRectangle.Width - Margin,
                Top = DisplayRectangle.Height - Margin,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            BottomRightCorner.MouseDown += NavigationHeaderPanel_MouseDown;
            BottomRightCorner.MouseUp += NavigationHeaderPanel_MouseUp;
            BottomRightCorner.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    // Combines both edge rules, growing width and height by the cursor's travel
                    // within the corner strip.
                    Size = new Size(e.X - lastRectangle.X + Width, e.Y - lastRectangle.Y + Height);
                }
            };
            BottomRightCorner.MouseEnter += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    BottomRightCorner.Cursor = Cursors.SizeNWSE;
                }
            };
            BottomRightCorner.MouseLeave += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    BottomRightCorner.Cursor = Cursors.Default;
                }
            };
            BottomRightCorner.BringToFront();
            Controls.Add(BottomRightCorner);
            #endregion
            #region Top-Right Corner Edge
            UserControl TopRightCorner = new UserControl
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                Height = Margin,
                Width = Margin,
                Left = DisplayRectangle.Width - Margin,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            TopRightCorner.MouseDown += NavigationHeaderPanel_MouseDown;
            TopRightCorner.MouseUp += NavigationHeaderPanel_MouseUp;
            TopRightCorner.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    // Top-anchored strips move with the form's top. DiffY moves the top by the
                    // travel and the height changes by the opposite amount, so the bottom edge
                    // stays put. Example: dragging up 6 gives DiffY -6, moving Top up 6 and adding
                    // 6 to Height.
                    var DiffY = e.Location.Y - lastRectangle.Y;
                    var Y0 = Location.Y + DiffY;
                    Location = new Point(Location.X, Y0);
                    Size = new Size(e.X - lastRectangle.X + Width, Height + (DiffY * -1));
                }
            };
            TopRightCorner.MouseEnter += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    TopRightCorner.Cursor = Cursors.SizeNESW;
                }
            };
            TopRightCorner.MouseLeave += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    TopRightCorner.Cursor = Cursors.Default;
                }
            };
            TopRightCorner.BringToFront();
            // Added to the header panel, which covers the form's top 24 pixels, so the strip is
            // part of the header; both top strips and the top-left corner are placed this way.
            NavigationHeaderPanel.Controls.Add(TopRightCorner);
            #endregion
            #region Top Edge
            UserControl TopEdge = new UserControl
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Height = Margin,
                Width = (DisplayRectangle.Width - (Margin * 2)),
                Left = Margin,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            TopEdge.MouseDown += NavigationHeaderPanel_MouseDown;
            TopEdge.MouseUp += NavigationHeaderPanel_MouseUp;
            // Same vertical rule as the top-right corner, but the width is held at its press-time
            // value.
            TopEdge.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    //Distance moved from last y position
                    var DiffY = e.Location.Y - lastRectangle.Y;
                    //Last top location + distance moved
                    var Y0 = Location.Y + DiffY;
                    //Move form to new location
                    Location = new Point(Location.X, Y0);
                    //Resize form. Minus and add to offset border moving
                    Size = new Size(lastRectangle.Width, Height + (DiffY * -1));
                }
            };
            TopEdge.MouseEnter += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    TopEdge.Cursor = Cursors.SizeNS;
                }
            };
            TopEdge.MouseLeave += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    TopEdge.Cursor = Cursors.Default;
                }
            };
            TopEdge.BringToFront();
            NavigationHeaderPanel.Controls.Add(TopEdge);
            #endregion
            #region Left Edge
            UserControl LeftEdge = new UserControl
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left,
                Height = DisplayRectangle.Height - Margin * 2,
                Width = Margin,
                Left = 0,
                Top = Margin,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            LeftEdge.MouseDown += NavigationHeaderPanel_MouseDown;
            LeftEdge.MouseUp += NavigationHeaderPanel_MouseUp;
            // Mirror of the top edge on the X axis. The left side moves by DiffX and the width
            // changes by the opposite amount, so the right edge stays put. Height is unchanged.
            LeftEdge.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    //Distance moved from last x position
                    var DiffX = e.Location.X - lastRectangle.X;
                    //Last left location + distance moved
                    var X0 = Location.X + DiffX;
                    //Move form to new location
                    Location = new Point(X0, Location.Y);
                    //Resize form. Minus and add to offset border moving
                    Size = new Size(Width + (DiffX * -1), Height);
                }
            };
            LeftEdge.MouseEnter += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    LeftEdge.Cursor = Cursors.SizeWE;
                }
            };
            LeftEdge.MouseLeave += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    LeftEdge.Cursor = Cursors.Default;
                }
            };
            LeftEdge.BringToFront();
            Controls.Add(LeftEdge);
            #endregion
            #region Bottom-Left Corner Edge
            UserControl BottomLeftCorner = new UserControl
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                Height = Margin,
                Width = Margin,
                Left = 0,
                Top = DisplayRectangle.Height - Margin,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            BottomLeftCorner.MouseDown += NavigationHeaderPanel_MouseDown;
            BottomLeftCorner.MouseUp += NavigationHeaderPanel_MouseUp;
            // Left-edge rule for width and position combined with the bottom-edge rule for height.
            BottomLeftCorner.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    //Distance moved from last x position
                    var DiffX = e.Location.X - lastRectangle.X;
                    //Last left location + distance moved
                    var X0 = Location.X + DiffX;
                    //Move form to new location
                    Location = new Point(X0, Location.Y);
                    //Resize form. Minus and add to offset border moving
                    Size = new Size(Width + (DiffX * -1), e.Y - lastRectangle.Y + Height);
                }
            };
            BottomLeftCorner.MouseEnter += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    BottomLeftCorner.Cursor = Cursors.SizeNESW;
                }
            };
            BottomLeftCorner.MouseLeave += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    BottomLeftCorner.Cursor = Cursors.Default;
                }
            };
            BottomLeftCorner.BringToFront();
            Controls.Add(BottomLeftCorner);
            #endregion
            #region Top-Left Corner Edge
            UserControl TopLeftCorner = new UserControl
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                Height = Margin,
                Width = Margin,
                Left = 0,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            TopLeftCorner.MouseDown += NavigationHeaderPanel_MouseDown;
            TopLeftCorner.MouseUp += NavigationHeaderPanel_MouseUp;
            // Applies the left and top rules together, so the bottom-right corner stays fixed
            // while the top-left moves.
            TopLeftCorner.MouseMove += (sender, e) =>
            {
                if (mouseDown)
                {
                    //Distance moved from last x position
                    var DiffX = e.Location.X - lastRectangle.X;
                    //Distance moved from last y position
                    var DiffY = e.Location.Y - lastRectangle.Y;
                    //Last left location + distance moved
                    var X0 = Location.X + DiffX;
                    //Last top location + distance moved
                    var Y0 = Location.Y + DiffY;
                    //Move form to new location
                    Location = new Point(X0, Y0);
                    //Resize form. Minus and add to offset border moving
                    Size = new Size(Width + (DiffX * -1), Height + (DiffY * -1));
                }
            };
            TopLeftCorner.MouseEnter += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    TopLeftCorner.Cursor = Cursors.SizeNWSE;
                }
            };
            TopLeftCorner.MouseLeave += (o, e) =>
            {
                if (WindowState != FormWindowState.Maximized)
                {
                    TopLeftCorner.Cursor = Cursors.Default;
                }
            };
            TopLeftCorner.BringToFront();
            NavigationHeaderPanel.Controls.Add(TopLeftCorner);
            #endregion
        }

        private void frmNavigation_Click(object sender, EventArgs e)
        {
            // Clicking any bare area raises the form above its siblings, the same way a header
            // press does.
            this.BringToFront();
        }

        private void btnCreateProject_Click(object sender, EventArgs e)
        {
            // frmProject is shown modelessly, so this form stays usable while it is open.
            frmProject frmProjectForm = new frmProject(true, matrixForm);
            frmProjectForm.Show();
        }

        /// <summary>
        /// Appends every checked node to the caller's list depth-first, with each parent before its
        /// children.
        /// </summary>
        private void LookupChecks(TreeNodeCollection nodes, List<TreeNode> list) {
            foreach (TreeNode node in nodes) {
                if (node.Checked) {
                    list.Add(node);
                }
                LookupChecks(node.Nodes, list);
            }
        }

        private void btnRemoveProject_Click(object sender, EventArgs e)
        {

            // Removes the project named by AppFoldersPO.ProjectName, unlike picTrush_Click, which
            // uses ProjectCurrent. Choosing No puts that name back into AppFolders.ProjectName.
            AlertOpenPOFlag = false;
            FlagCheckedNodes(trProjects);
            if (AlertOpenPOFlag)
            {
                if (MessageBox.Show("Are you sure you want to Remove the selected Project?", "Confirm Removal",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    AppFolders.ProjectName = AppFoldersPO.ProjectName;
                    return;
                }

                string project = System.IO.Path.Combine(AppFolders.Project, AppFoldersPO.ProjectName);
                string prefix = "~";
                string newProjectName = string.Empty;

                // Finds the first unused name by adding one more tilde each pass. Example: for
                // "Alpha", if "~Alpha" exists it tries "~~Alpha", and so on. The "~" makes
                // LoadProjects hide the renamed folder.
                while (Directory.Exists(project))
                {
                    newProjectName = prefix + AppFoldersPO.ProjectName;
                    project = System.IO.Path.Combine(AppFolders.Project, newProjectName);

                    if (!Directory.Exists(project))
                    {
                        break;
                    }

                    prefix = "~" + prefix;
                }


                try
                {
                    // Directory.Move renames the folder in place. Any failure is shown to the user
                    // and leaves AppFoldersPO.ProjectName unchanged, because it is cleared only
                    // after a successful move.
                    Directory.Move(System.IO.Path.Combine(AppFolders.Project, AppFoldersPO.ProjectName), project); // to rename a folder = Directory.Move
                    AppFoldersPO.ProjectName = string.Empty;
                }
                catch (Exception ex)
                {
                    frmAlertMsg frmAlertMsgForm = new frmAlertMsg(matrixForm, ex.Message);
                    frmAlertMsgForm.ShowDialog();
                }
            }
            else
            {
                frmAlertMsg frmAlertMsgForm = new frmAlertMsg(matrixForm, "Please select a project. Then click \"Open.\"");
                frmAlertMsgForm.ShowDialog();

            }
        }


        private void picPlus_Click(object sender, EventArgs e)
        {
            // Asks the main form to start project creation; the placeholder picture does the same.
            matrixForm.OpenProject();
        }

        private void picTrush_Click(object sender, EventArgs e)
        {
            // Dispatch by what is checked: a checked project node leads to a confirmation and a
            // folder rename; only document nodes checked opens frmDocuments5 as a dialog owned by
            // this form; nothing checked shows an alert.
            AlertOpenPOFlag = false;
            removeProjectFlag = false;
            FlagCheckedNodes(trProjects);
            if (removeProjectFlag)
            {
                if (AlertOpenPOFlag)
                {
                    if (MessageBox.Show("Are you sure you want to Remove the selected Project?", "Confirm Removal",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    // The renamed folder is AppFoldersPO.ProjectCurrent, set by the last node
                    // click, not read from the checked node itself. Its name is copied into
                    // AppFolders.ProjectName before the rename path is built from
                    // AppFolders.Project.
                    AppFolders.ProjectName = AppFoldersPO.ProjectCurrent;
                    string project = System.IO.Path.Combine(AppFolders.Project, AppFoldersPO.ProjectCurrent);
                    string prefix = "~";
                    string newProjectName = string.Empty;

                    // Same tilde search as in btnRemoveProject_Click, applied to ProjectCurrent.
                    while (Directory.Exists(project))
                    {
                        newProjectName = prefix + AppFoldersPO.ProjectCurrent;
                        project = System.IO.Path.Combine(AppFolders.Project, newProjectName);

                        if (!Directory.Exists(project))
                        {
                            break;
                        }

                        prefix = "~" + prefix;
                    }


                    try
                    {
                        Directory.Move(System.IO.Path.Combine(AppFolders.Project, AppFoldersPO.ProjectCurrent), project); // to rename a folder = Directory.Move
                        AppFoldersPO.ProjectName = string.Empty;
                    }
                    catch (Exception ex)
                    {
                        frmAlertMsg frmAlertMsgForm = new frmAlertMsg(matrixForm, ex.Message);
                        frmAlertMsgForm.ShowDialog();
                    }
                    // The main form's cbWorkgroupCall runs after the rename whether it succeeded
                    // or failed.
                    matrixForm.cbWorkgroupCall();
                }
                else
                {
                    frmAlertMsg frmAlertMsgForm = new frmAlertMsg(matrixForm, "Please select a file or a project.");
                    frmAlertMsgForm.ShowDialog();

                }

            }
            else
            {
                if (AlertOpenPOFlag)
                {
                    frmDocuments5 frmDocuments5Form = new frmDocuments5(matrixForm);
                    frmDocuments5Form.ShowDialog(this);
                }
                else
                {
                    frmAlertMsg frmAlertMsgForm = new frmAlertMsg(matrixForm, "Please select a file or a project.");
                    frmAlertMsgForm.ShowDialog();
                }
            }
        }

        private void picFiles_Click(object sender, EventArgs e) {
            // A checked node must exist before files can be added. Each of the three tool folders
            // must then hold at least one file: any file for the AR template, *.xlsx for DAR and
            // *.xml for keyword groups. Directory.GetFiles throws DirectoryNotFoundException if a
            // folder is missing.
            AlertOpenPOFlag = false;
            this.FlagCheckedNodes(trProjects);
            if (AlertOpenPOFlag)
            {
                string[] AllGridFilesTempARArray = Directory.GetFiles(AppFolders.AppDataPathToolsExcelTempAR);
                string[] AllGridFilesTempDARArray = Directory.GetFiles(AppFolders.AppDataPathToolsExcelTempDAR, "*.xlsx");
                string[] AllKeywordGrpFilesArray = Directory.GetFiles(AppFolders.KeywordGrpPath, "*.xml");
                if (AllGridFilesTempARArray.Count() == 0 || AllKeywordGrpFilesArray.Count() == 0 || AllGridFilesTempDARArray.Count() == 0)
                {
                    MessageBox.Show("No valid Keyword Group or Template found. Please go to settings inside of the CAP and use the Restore Default Settings button.");
                    return;
                }
                // Opened as a dialog owned by this form, so this form waits until frmDocuments4
                // closes.
                frmDocuments4 frmDocuments4Form = new frmDocuments4(matrixForm);
                frmDocuments4Form.ShowDialog(this);
            }
            else
            {
                frmAlertMsg frmAlertMsgForm = new frmAlertMsg(matrixForm, "Please select a project.");
                frmAlertMsgForm.ShowDialog();

            }
        }

        private void pictureBoxNoFilesToLoad_Click(object sender, EventArgs e)
        {
            // The placeholder shown when no projects load sends the user straight to project
            // creation.
            matrixForm.OpenProject();
        }

        private void picAddProject_Click(object sender, EventArgs e)
        {
            matrixForm.OpenProject();
        }
    }
}
