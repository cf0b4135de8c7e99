/*
 * A borderless dialog that takes one name in a text box and returns it through NewName, with the
 * OK and Cancel buttons supplying DialogResult. Its header panel acts as a title bar: mouse down
 * records the grab point, mouse move shifts the form while keeping the cursor inside the main
 * form's bounds, and mouse up ends the drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    public partial class frmDataEntry : Form
    {
        #region Constructors

        public frmDataEntry(frmMain matrixForm)
        {
            this.matrixForm = matrixForm;
            this.InitializeComponent();
            // Replaces the designer's caption.
            this.Text = "Data Input";
        }

        #endregion

        #region Public Properties

        public string NewName
        {
            get { return this.textBoxNewName.Text; }
        }
        #endregion Public Properties

        #region Methods

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DataEntryHeaderPanel_MouseDown(object sender, MouseEventArgs e)
        {
            mouseOffset = new Size(e.Location);
            this.mouseDown = true;
            this.BringToFront();
        }

        private void DataEntryHeaderPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.mouseDown)
            {
                // Clamps movement within the main form
                Cursor.Clip = this.matrixForm.Bounds;
                // Example: grabbed at (10,5), pointer now at (14,3) gives (4,-2), so the form
                // moves right 4 and up 2.
                Point offset = e.Location - mouseOffset;
                this.Left += offset.X;
                this.Top += offset.Y;
            }
        }

        private void DataEntryHeaderPanel_MouseUp(object sender, MouseEventArgs e)
        {
            this.mouseDown = false;
            // An empty rectangle lifts the cursor confinement.
            Cursor.Clip = Rectangle.Empty;
        }

        private void picDataEntryClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picDataEntryClose_MouseHover(object sender, EventArgs e)
        {
            this.picDataEntryClose.BackColor = Color.White;
        }

        private void picDataEntryClose_MouseLeave(object sender, EventArgs e)
        {
            this.picDataEntryClose.BackColor = Color.Empty;
        }

        #endregion Methods

        #region Fields

        /// <summary>
        /// Static, so every instance shares one grab point.
        /// </summary>
        private static Size mouseOffset;

        private readonly frmMain matrixForm;

        private bool mouseDown;

        #endregion Fields
    }
}
