/*
 * Shows a borderless child window that lists loaded documents with check boxes and a grid of
 * per-document allocation counts, and lets the user move, resize, maximize and minimize it by
 * hand. The host form passed to the constructor adds documents through AddDocument, keeps the
 * check boxes in step through UpdateCheckItem, and changes counts through the Clear and Update
 * methods. Those methods find a row by document name, mostly after RemoveShortName strips a
 * prefix. Checking an item shows or hides the Form stored with it, and selecting a count cell
 * calls back into the host to highlight matching requirements or outlines. The header panel and
 * eight thin edge controls share one set of mouse fields, so dragging and resizing both follow a
 * press, move, release order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MatrixBuilderCanvas {
    public partial class frmAllocation : Form {
        /// <summary>
        /// Host form used for placement, for the cursor clip while dragging, and as the target of
        /// every highlight and clear-highlight call.
        /// </summary>
        private readonly frmMain matrixForm;

        /// <summary>
        /// Set by a left press on the header or on any edge strip and cleared on release; one flag
        /// serves both moving and every resize direction.
        /// </summary>
        private bool mouseDown;
        /// <summary>
        /// Press point in the grabbed control's own coordinates, used only by the header drag.
        /// </summary>
        private Size mouseOffset;
        /// <summary>
        /// X and Y hold the press point in the edge strip's coordinates, while Width and Height
        /// hold the form's size at the moment of the press.
        /// </summary>
        private Rectangle lastRectangle;

        /// <summary>
        /// Backing list for the grid, created in Load, so AddDocument and the Clear and Update
        /// methods need Load to have run first.
        /// </summary>
        private List<Allocation> allocations;
        
        public frmAllocation(frmMain matrixForm) {
            this.matrixForm = matrixForm;

            // Makes the form repaint fully whenever its size changes, which the hand-made resize
            // edges rely on.
            SetStyle(ControlStyles.ResizeRedraw, true);

            InitializeComponent();
            // Must follow InitializeComponent, because it reads DisplayRectangle and adds strips
            // to AllocationHeaderPanel, which InitializeComponent creates.
            InitializeFormEdge();

            WindowState = FormWindowState.Normal;
            // A non-top-level form can be placed inside another control like a child control
            // rather than standing as its own window.
            TopLevel = false;
            Text = "Allocation Window";
            lblAllocationText.Text = "Allocation Window";

            // Position the window
            SetFormLocation();

            // Makes the window visible as soon as it is constructed, so callers get a form that is
            // already shown.
            Show();
        }
        /// <summary>
        /// Places the window relative to the host's client area using integer arithmetic: for a
        /// 1600 by 1000 client area, Left is 1600 / 40 = 40 and Top is 1000 * 3 / 8 = 375.
        /// </summary>
        public void SetFormLocation() {
            Left = matrixForm.ClientSize.Width / 40;
            Top = matrixForm.ClientSize.Height * 3 / 8;
        }

        /// <summary>
        /// The list shows each item's Text, while the Form it controls is kept in Value.
        /// </summary>
        private void AllocationForm_Load(object sender, EventArgs e) {
            allocations = new List<Allocation>();
            checkedDocumentList.DisplayMember = "Text";
            checkedDocumentList.ValueMember = "Value";
        }

        // This method will add the changed document to the checked list box on the new window.  That will allow the
        // two documents to be turned on and off independently.  In addition, a row for the document is added to the
        // datagridview where we store the results.
        public void AddDocument(string documentName, Form form, bool showForm) {
            // The handler is detached so that adding the item does not run it; the form's
            // visibility is set here from showForm instead.
            checkedDocumentList.ItemCheck -= checkedDocumentList_ItemCheck;
            checkedDocumentList.Items.Add(new CheckedListBoxItemType {Text = documentName, Value = form}, showForm ? CheckState.Checked : CheckState.Unchecked);
            if (showForm) {
                form.Show();
                form.BringToFront();
            }
            AddToGrid(documentName);
            checkedDocumentList.ItemCheck += checkedDocumentList_ItemCheck;
        }
        
        /// <summary>
        /// Adds one row and rebinds the grid, because a plain List does not tell the grid about new
        /// items; clearing DataSource and then setting it again makes the grid rebuild its rows and
        /// columns from the list.
        /// </summary>
        private void AddToGrid(string documentName) {
            allocations.Add(new Allocation(documentName));
            dataGridViewAllocation.DataSource = null;
            dataGridViewAllocation.Rows.Clear();
            dataGridViewAllocation.Refresh();
            dataGridViewAllocation.DataSource = allocations;
            // Column names come from the Allocation properties generated at each rebind, so widths
            // and header texts must be set again after every add.
            dataGridViewAllocation.Columns["DocumentName"].Width = 280;
            dataGridViewAllocation.Columns["DocumentName"].HeaderText = "Document Name";
            dataGridViewAllocation.Columns["Allocated"].HeaderText = "Alloc";
            dataGridViewAllocation.Columns["NotAllocated"].HeaderText = "Not Alloc";
            dataGridViewAllocation.Columns["MultiAllocated"].HeaderText = "Multi Alloc";

            // Disable the multi allocated count cell
            dataGridViewAllocation.Rows[0].Cells[3].Value = "N/A";
        }

        // This is the method called to update the checked item based on the showing/hiding of a document.
        public void UpdateCheckItem(string documentName, bool checkChange) {
            // Remove the EH so we don't get a false window opening.
            checkedDocumentList.ItemCheck -= checkedDocumentList_ItemCheck;
            // Names are compared after stripping the short-name prefix, and only the first
            // matching item is changed; with no match nothing happens.
            for (int i = 0; i < checkedDocumentList.Items.Count; i++) {
                CheckedListBoxItemType item = (CheckedListBoxItemType)checkedDocumentList.Items[i];
                String itemDocumentName = RemoveShortName(item.Text);
                if (itemDocumentName == documentName) {
                    checkedDocumentList.SetItemChecked(i, checkChange);
                    break;
                }
            }

            // Re-establish the EH
            checkedDocumentList.ItemCheck += checkedDocumentList_ItemCheck;
        }
        
        /// <summary>
        /// NewValue is the state the item is about to take, so Checked shows and raises the stored
        /// form and anything else hides it; the item is taken from the list's selected index.
        /// </summary>
        private void checkedDocumentList_ItemCheck(object sender, ItemCheckEventArgs e) {
            int selectedIndex = checkedDocumentList.SelectedIndex;
            CheckedListBoxItemType item = (CheckedListBoxItemType)checkedDocumentList.Items[selectedIndex];
            if (e.NewValue == CheckState.Checked) {
                item.Value.Show();
                item.Value.BringToFront();
            } else item.Value.Hide();
        }

        // This method can be called whenever a new document is loaded.  It's purpose is to clear out any of the 
        // allocations for the document being re-loaded.  This should keep the values from building up on an already used window.
        public void ClearRequirementAllocations(string documentName) {
            // Resets all three counts of the first row whose stripped name matches; assigning the
            // same list and refreshing makes the grid repaint the new values.
            foreach (Allocation allocation in allocations) {
                String allocationDocumentName = RemoveShortName(allocation.DocumentName);
                if (allocationDocumentName == documentName) {
                    allocation.Allocated = "0";
                    allocation.NotAllocated = "0";
                    allocation.MultiAllocated = "0";
                    dataGridViewAllocation.DataSource = allocations;
                    dataGridViewAllocation.Refresh();
                    break;
                }
            }
        }
        /// <summary>
        /// Unlike the requirement version, this compares the full DocumentName without stripping
        /// the prefix and leaves MultiAllocated unchanged.
        /// </summary>
        public void ClearProposalAllocations(string documentName) {
            foreach (Allocation allocation in allocations) {
                if (allocation.DocumentName == documentName) {
                    allocation.Allocated = "0";
                    allocation.NotAllocated = "0";
                    dataGridViewAllocation.DataSource = allocations;
                    dataGridViewAllocation.Refresh();
                    break;
                }
            }
        }

        /// <summary>
        /// Only the grid selection is cleared; highlights in the host form are left as they are.
        /// </summary>
        public void ClearAllocationSelection() {
            dataGridViewAllocation.ClearSelection();
        }

        // Update the allocation count for the document identified
        public int UpdateAllocated(string documentName, int delta) {
            // Returns the new count, or 0 when no row matches. Counts are kept as strings, so each
            // update parses, adds and writes back: Allocated "4" with delta -1 becomes "3" and 3
            // is returned. Negative deltas are applied with no floor at zero.
            int count = 0;
            foreach (Allocation allocation in allocations) {
                String allocationDocumentName = RemoveShortName(allocation.DocumentName);
                if (allocationDocumentName == documentName) {
                    count = Int32.Parse(allocation.Allocated);
                    count += delta;
                    allocation.Allocated = count.ToString();
                    dataGridViewAllocation.DataSource = allocations;
                    dataGridViewAllocation.Refresh();
                    break;
                }
            }
            return count;
        }

        // Update the not allocation count for the document identified
        public int UpdateNotAllocated(string documentName, int delta) {
            // Works like UpdateAllocated on the NotAllocated count: "2" with delta 3 becomes "5"
            // and 5 is returned, or 0 when no stripped name matches.
            int count = 0;
            foreach (Allocation allocation in allocations) {
                String allocationDocumentName = RemoveShortName(allocation.DocumentName);
                if (allocationDocumentName == documentName) {
                    count = Int32.Parse(allocation.NotAllocated);
                    count += delta;
                    allocation.NotAllocated = count.ToString();
                    dataGridViewAllocation.DataSource = allocations;
                    dataGridViewAllocation.Refresh();
                    break;
                }
            }
            return count;
        }

        // Update the multi allocation count for the document identified
        public int UpdateMultiAllocated(string documentName, int delta) {
            // Works like UpdateAllocated on the MultiAllocated count, parsing the stored text,
            // adding delta and returning the result, or 0 when no row matches.
            int count = 0;
            foreach (Allocation allocation in allocations) {
                String allocationDocumentName = RemoveShortName(allocation.DocumentName);
                if (allocationDocumentName == documentName) {
                    count = Int32.Parse(allocation.MultiAllocated);
                    count += delta;
                    allocation.MultiAllocated = count.ToString();
                    dataGridViewAllocation.DataSource = allocations;
                    dataGridViewAllocation.Refresh();
                    break;
                }
            }
            return count;
        }

        private void dataGridViewAllocation_SelectionChanged(object sender, EventArgs e) {
            // Selection changes made by code, such as ClearSelection or a rebind, happen while the
            // grid is not focused, so only selections made by the user lead to highlighting.
            if (dataGridViewAllocation.Focused) {
                // To start out make sure all the requirement highlights are clear - then only turn on what is needed
                matrixForm.ClearRequirementHighlights();
                matrixForm.ClearOutlineHighlights();

                // Get the row/column index of the changed cell value
                int column = dataGridViewAllocation.CurrentCell.ColumnIndex;
                int row = dataGridViewAllocation.CurrentCell.RowIndex;

                // This handles the selection of the name itself - clear it so it cannot be highlighted
                if (column == 0 || (row == 0 && column == 3)) {
                    // Clearing here raises SelectionChanged again, but the grid still has focus
                    // and the guard below returns at once because nothing is highlighted for an
                    // empty selection path.
                    dataGridViewAllocation.ClearSelection();
                    return;
                }

                // This handles the case for the total count - we can just highlight the entire document
                if (row == 0 && column == 1) {
                    // Row 0, column 1 highlights the whole allocated outline rather than one
                    // document's requirements.
                    matrixForm.HighlightAllocatedOutline();
                    return;
                }
                if (row == 0 && column == 2) {
                    matrixForm.HighlightNotAllocatedOutline();
                    return;
                }

                // These cells refer to a selected row - so we have to get the document
                if (column == 1) {
                    // For any row after the first, column 0 holds the display name; the prefix is
                    // stripped before the host looks up that document.
                    String selectedDocument = dataGridViewAllocation.Rows[row].Cells[0].Value.ToString();
                    selectedDocument = RemoveShortName(selectedDocument);
                    matrixForm.HighlightAllocatedRequirement(selectedDocument);
                    return;
                }
                if (column == 2) {
                    String selectedDocument = dataGridViewAllocation.Rows[row].Cells[0].Value.ToString();
                    selectedDocument = RemoveShortName(selectedDocument);
                    matrixForm.HighlightNotAllocatedRequirement(selectedDocument);
                    return;
                }
                if (column == 3) {
                    String selectedDocument = dataGridViewAllocation.Rows[row].Cells[0].Value.ToString();
                    selectedDocument = RemoveShortName(selectedDocument);
                    matrixForm.HighlightMultiAllocatedRequirement(selectedDocument);
                }
            }
        }

        /// <summary>
        /// Returns the name unchanged unless it contains '#'; otherwise it keeps the text after the
        /// first space, so "AB#1 Spec" becomes "Spec". A name with '#' but no space comes back
        /// whole, because IndexOf gives -1 and Substring(0) returns the full string.
        /// </summary>
        private String RemoveShortName(String document) {
            // Sometimes we are looking for just the document name without the prefix short name.  To get what we need we need to strip off
            // the prefix.  The document names are easy to find as we know they are going to be unique (are we 100%?).  To do this, we are
            // going to find the first space after the document name and then subtring from there.
            if (document.Contains("#")) {
                int spacePos = document.IndexOf(' ');
                document = document.Substring(spacePos + 1);
            }
            return document;
        }

        /// <summary>
        /// Clears both the grid selection and every highlight in the host, unlike
        /// ClearAllocationSelection.
        /// </summary>
        private void buttonClearSelection_Click(object sender, EventArgs e) {
            dataGridViewAllocation.ClearSelection();
            matrixForm.ClearRequirementHighlights();
            matrixForm.ClearOutlineHighlights();
        }

        /// <summary>
        /// Also wired to the header label and all eight edge strips, so e.Location is in whichever
        /// control was pressed; lastRectangle pairs that point with the form's current size for the
        /// resize handlers.
        /// </summary>
        private void AllocationHeaderPanel_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                mouseDown = true;
                mouseOffset = new Size(e.Location);
                lastRectangle = new Rectangle(e.Location.X, e.Location.Y, Width, Height);
                BringToFront();
            }
        }

        /// <summary>
        /// Runs only between a left press and its release; the pointer is held inside the host's
        /// bounds for the whole drag.
        /// </summary>
        private void AllocationHeaderPanel_MouseMove(object sender, MouseEventArgs e) {
            if (mouseDown) {
                // Make the cursor move within the bounds of the parent form area
                Cursor.Clip = matrixForm.Bounds;

                // Dragging a maximized window drops it back to normal and swaps the maximize and
                // restore icons to match.
                WindowState = FormWindowState.Normal;
                picAllocationNormal.Visible = false;
                picAllocationMaximize.Visible = true;

                // The grabbed control moves with the form, so its press offset stays fixed. For
                // example, a press offset of (40,10) with the pointer now at (45,7) moves the form by
                // (5,-3).
                Point offset = e.Location - mouseOffset;

                // The pointer offset is added to the current position on each move, so the form
                // follows the pointer by small steps rather than jumping to an absolute point.
                Left = Left + offset.X;
                Top = Top + offset.Y;
            }
        }

        /// <summary>
        /// Ends both dragging and resizing, and removes the cursor clip set during a header drag.
        /// </summary>
        private void AllocationHeaderPanel_MouseUp(object sender, MouseEventArgs e) {
            mouseDown = false;
            // Remove cursor bounding
            Cursor.Clip = Rectangle.Empty;
        }

        /// <summary>
        /// Only one of the maximize and restore icons is visible at a time; they share a position
        /// in the header, so swapping their visibility toggles the button.
        /// </summary>
        private void picAllocationMaximize_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Maximized;
            picAllocationNormal.Visible = true;
            picAllocationMaximize.Visible = false;
        }
        private void picAllocationMaximize_MouseHover(object sender, EventArgs e) {
            picAllocationMaximize.BackColor = Color.White;
        }
        private void picAllocationMaximize_MouseLeave(object sender, EventArgs e) {
            picAllocationMaximize.BackColor = Color.Empty;
        }

        /// <summary>
        /// Restores the normal state and brings back the maximize icon, the reverse of
        /// picAllocationMaximize_Click.
        /// </summary>
        private void picAllocationNormal_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Normal;
            picAllocationNormal.Visible = false;
            picAllocationMaximize.Visible = true;
        }
        private void picAllocationNormal_MouseLeave(object sender, EventArgs e) {
            picAllocationNormal.BackColor = Color.Empty;
        }
        private void picAllocationNormal_MouseHover(object sender, EventArgs e) {
            picAllocationNormal.BackColor = Color.White;
        }

        /// <summary>
        /// Also runs on a double click of the header panel; the window is raised after minimizing
        /// so it stays above its siblings.
        /// </summary>
        private void picAllocationMinimize_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Minimized;
            BringToFront();
        }
        private void picAllocationMinimize_MouseHover(object sender, EventArgs e) {
            picAllocationMinimize.BackColor = Color.White;
        }
        private void picAllocationMinimize_MouseLeave(object sender, EventArgs e) {
            picAllocationMinimize.BackColor = Color.Empty;
        }

        /// <summary>
        /// The close icon starts hidden, so this runs only once some other code makes it visible.
        /// </summary>
        private void picAllocationClose_Click(object sender, EventArgs e) {
            Close();
        }
        private void picAllocationClose_MouseHover(object sender, EventArgs e) {
            picAllocationClose.BackColor = Color.White;
        }
        private void picAllocationClose_MouseLeave(object sender, EventArgs e) {
            picAllocationClose.BackColor = Color.Empty;
        }

        /// <summary>
        /// Adds eight transparent 7-pixel strips along the edges and corners that resize the form
        /// by hand, since it has no border. They are placed from DisplayRectangle at construction:
        /// with the 526 by 545 client area, the bottom strip sits at Top 538 and is 512 wide, and
        /// the right strip sits at Left 519.
        /// </summary>
        protected void InitializeFormEdge() {
            var edgeSize = 7;
            var uc1 = new UserControl {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Height = edgeSize,
                Width = DisplayRectangle.Width - (edgeSize * 2),
                Left = edgeSize,
                Top = DisplayRectangle.Height - edgeSize,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc1.MouseDown += AllocationHeaderPanel_MouseDown;
            uc1.MouseUp += AllocationHeaderPanel_MouseUp;
            // The bottom strip is anchored to the bottom, so it moves down as the form grows and
            // the press point stays fixed in its coordinates; pressing at Y 3 and moving to Y 8
            // adds 5 to the height, while the width is kept at its value from the press.
            uc1.MouseMove += (sender, e) => {
                if (mouseDown) {
                    Size = new Size(lastRectangle.Width, (e.Y - lastRectangle.Y) + Height);
                }
            };
            // The resize cursor appears only when the window is not maximized; the strips still
            // respond to presses either way.
            uc1.MouseEnter += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc1.Cursor = Cursors.SizeNS;
                }
            };
            uc1.MouseLeave += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc1.Cursor = Cursors.Default;
                }
            };
            uc1.BringToFront();
            Controls.Add(uc1);

            var uc2 = new UserControl {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right,
                Height = DisplayRectangle.Height - (edgeSize * 2),
                Width = edgeSize,
                Left = DisplayRectangle.Width - edgeSize,
                Top = edgeSize,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc2.MouseDown += AllocationHeaderPanel_MouseDown;
            uc2.MouseUp += AllocationHeaderPanel_MouseUp;
            // Grows the width by how far the pointer has moved from its press point on the right
            // strip, keeping the height from the press.
            uc2.MouseMove += (sender, e) => {
                if (mouseDown) {
                    Size = new Size((e.X - lastRectangle.X) + Width, lastRectangle.Height);
                }
            };
            uc2.MouseEnter += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc2.Cursor = Cursors.SizeWE;
                }
            };
            uc2.MouseLeave += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc2.Cursor = Cursors.Default;
                }
            };
            uc2.BringToFront();
            Controls.Add(uc2);

            var uc3 = new UserControl {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
                Height = edgeSize,
                Width = edgeSize,
                Left = DisplayRectangle.Width - edgeSize,
                Top = DisplayRectangle.Height - edgeSize,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc3.MouseDown += AllocationHeaderPanel_MouseDown;
            uc3.MouseUp += AllocationHeaderPanel_MouseUp;
            // The corner strip applies both the right and bottom rules at once, so width and
            // height follow the pointer together.
            uc3.MouseMove += (sender, e) => {
                if (mouseDown) {
                    Size = new Size((e.X - lastRectangle.X) + Width, (e.Y - lastRectangle.Y) + Height);
                }
            };
            uc3.MouseEnter += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc3.Cursor = Cursors.SizeNWSE;
                }
            };
            uc3.MouseLeave += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc3.Cursor = Cursors.Default;
                }
            };
            uc3.BringToFront();
            Controls.Add(uc3);

            var uc4 = new UserControl {
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                Height = edgeSize,
                Width = edgeSize,
                Left = DisplayRectangle.Width - edgeSize,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc4.MouseDown += AllocationHeaderPanel_MouseDown;
            uc4.MouseUp += AllocationHeaderPanel_MouseUp;
            // Moves the top down by deltaY and changes the height by the opposite amount, so the
            // bottom edge stays put: pressing at Y 3 and moving to Y -2 gives deltaY -5, raising
            // the form 5 pixels and making it 5 taller.
            uc4.MouseMove += (sender, e) => {
                if (mouseDown) {
                    var deltaY = (e.Location.Y - lastRectangle.Y);
                    var myY = Location.Y + deltaY;
                    Location = new Point(Location.X, myY);
                    Size = new Size((e.X - lastRectangle.X) + Width, Height + (deltaY * -1));
                }
            };
            uc4.MouseEnter += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc4.Cursor = Cursors.SizeNESW;
                }
            };
            uc4.MouseLeave += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc4.Cursor = Cursors.Default;
                }
            };
            uc4.BringToFront();
            // The top strips go on the header panel, not the form, because the header covers the
            // top of the form and would otherwise sit above them.
            AllocationHeaderPanel.Controls.Add(uc4);

            var uc5 = new UserControl {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Height = edgeSize,
                Width = DisplayRectangle.Width - (edgeSize * 2),
                Left = edgeSize,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc5.MouseDown += AllocationHeaderPanel_MouseDown;
            uc5.MouseUp += AllocationHeaderPanel_MouseUp;
            // The top strip uses the same rule as the top-right corner for height but keeps the
            // width from the press.
            uc5.MouseMove += (sender, e) => {
                if (mouseDown) {
                    var deltaY = (e.Location.Y - lastRectangle.Y);
                    var myY = Location.Y + deltaY;
                    Location = new Point(Location.X, myY);
                    Size = new Size(lastRectangle.Width, Height + (deltaY * -1));
                }
            };
            uc5.MouseEnter += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc5.Cursor = Cursors.SizeNS;
                }
            };
            uc5.MouseLeave += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc5.Cursor = Cursors.Default;
                }
            };
            uc5.BringToFront();
            AllocationHeaderPanel.Controls.Add(uc5);

            var uc6 = new UserControl {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left,
                Height = DisplayRectangle.Height - (edgeSize * 2),
                Width = edgeSize,
                Left = 0,
                Top = edgeSize,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc6.MouseDown += AllocationHeaderPanel_MouseDown;
            uc6.MouseUp += AllocationHeaderPanel_MouseUp;
            // Moving the left edge shifts Left by deltaX and changes the width by the opposite
            // amount, keeping the right edge fixed; deltaX -4 moves the form 4 pixels left and
            // makes it 4 wider.
            uc6.MouseMove += (sender, e) => {
                if (mouseDown) {
                    var deltaX = (e.Location.X - lastRectangle.X);
                    var myX = Location.X + deltaX;
                    Location = new Point(myX, Location.Y);
                    Size = new Size(Width + (deltaX * -1), Height);
                }
            };
            uc6.MouseEnter += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc6.Cursor = Cursors.SizeWE;
                }
            };
            uc6.MouseLeave += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc6.Cursor = Cursors.Default;
                }
            };
            uc6.BringToFront();
            Controls.Add(uc6);

            var uc7 = new UserControl {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                Height = edgeSize,
                Width = edgeSize,
                Left = 0,
                Top = DisplayRectangle.Height - edgeSize,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc7.MouseDown += AllocationHeaderPanel_MouseDown;
            uc7.MouseUp += AllocationHeaderPanel_MouseUp;
            // Combines the left-edge rule for X and width with the bottom-edge rule for height.
            uc7.MouseMove += (sender, e) => {
                if (mouseDown) {
                    var deltaX = (e.Location.X - lastRectangle.X);
                    var myX = Location.X + deltaX;
                    Location = new Point(myX, Location.Y);
                    Size = new Size(Width + (deltaX * -1), (e.Y - lastRectangle.Y) + Height);
                }
            };
            uc7.MouseEnter += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc7.Cursor = Cursors.SizeNESW;
                }
            };
            uc7.MouseLeave += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc7.Cursor = Cursors.Default;
                }
            };
            uc7.BringToFront();
            Controls.Add(uc7);

            var uc8 = new UserControl {
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                Height = edgeSize,
                Width = edgeSize,
                Left = 0,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };
            uc8.MouseDown += AllocationHeaderPanel_MouseDown;
            uc8.MouseUp += AllocationHeaderPanel_MouseUp;
            // The top-left corner moves both X and Y by the pointer deltas and shrinks or grows
            // width and height by the opposite amounts, keeping the bottom-right corner in place.
            uc8.MouseMove += (sender, e) => {
                if (mouseDown) {
                    var deltaX = (e.Location.X - lastRectangle.X);
                    var deltaY = (e.Location.Y - lastRectangle.Y);
                    var myX = Location.X + deltaX;
                    var myY = Location.Y + deltaY;
                    Location = new Point(myX, myY);
                    Size = new Size(Width + (deltaX * -1), Height + (deltaY * -1));
                }
            };
            uc8.MouseEnter += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc8.Cursor = Cursors.SizeNWSE;
                }
            };
            uc8.MouseLeave += (sender, e) => {
                if (WindowState != FormWindowState.Maximized) {
                    uc8.Cursor = Cursors.Default;
                }
            };
            uc8.BringToFront();
            AllocationHeaderPanel.Controls.Add(uc8);
        }

        // This is added strictly to ensure that we can always pull the allocation window in front.  We don't want it getting
        // overridden by any of the other windows.
        private void frmAllocation_Click(object sender, EventArgs e) {
            // BringToFront raises the window above its sibling controls in the parent's z-order.
            BringToFront();
        }
    }
}
