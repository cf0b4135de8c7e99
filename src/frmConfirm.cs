/*
 * Borderless Yes/No prompt that shows a caller's message centered over the main form's client area
 * and can be dragged by its gray header strip. Press, move and release on the header start,
 * perform and end the drag. The Yes and No buttons carry designer-set Yes and No dialog results.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MatrixBuilderCanvas {
    public partial class frmConfirm : Form {
        private bool mouseDown;
        /// <summary>
        /// Static, so all instances share one grab point; it is meaningful only between a MouseDown
        /// and its MouseUp.
        /// </summary>
        private static Size mouseOffset;
        private readonly frmMain matrixForm;

        public frmConfirm(frmMain matrixForm, string msg) {
            this.matrixForm = matrixForm;
            InitializeComponent();

            labelConfirmMessage.Text = msg;
            this.Text = "Confirm";
            // With a 1000x700 main client and this 582x200 form, Left is 209 and Top 250 from the
            // client area's top left corner on the screen.
            this.Left = matrixForm.PointToScreen(Point.Empty).X + (matrixForm.ClientSize.Width - this.Width) / 2;
            this.Top = matrixForm.PointToScreen(Point.Empty).Y + (matrixForm.ClientSize.Height - this.Height) / 2;
            // AutoSize has already fitted the label to the new text, so a 313-wide label in the
            // 557-wide panel gets Left 122.
            labelConfirmMessage.Left = (panel1.ClientSize.Width - labelConfirmMessage.Width) / 2;
            this.TopLevel = true;
        }

                private void DataEntryHeaderPanel_MouseDown(object sender, MouseEventArgs e) {
            mouseOffset = new Size(e.Location);
            mouseDown = true;
            this.BringToFront();
        }

        private void DataEntryHeaderPanel_MouseMove(object sender, MouseEventArgs e) {
            if(mouseDown) {
                // Holds the pointer inside the main form's screen rectangle for the drag; MouseUp
                // releases it.
                Cursor.Clip = matrixForm.Bounds;
                // The header moves with the form, so a press at (10,5) and a move to (14,8) shift
                // the form 4 right and 3 down, putting the pointer back on the grab point.
                Point offset = e.Location - mouseOffset;
                this.Left += offset.X;
                this.Top += offset.Y;
            }
        }

        private void DataEntryHeaderPanel_MouseUp(object sender, MouseEventArgs e) {
            mouseDown = false;
            Cursor.Clip = Rectangle.Empty;
        }

        private void picDataEntryClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void picDataEntryClose_MouseHover(object sender, EventArgs e) {
            picDataEntryClose.BackColor = Color.White;
        }

        private void picDataEntryClose_MouseLeave(object sender, EventArgs e) {
            picDataEntryClose.BackColor = Color.Empty;
        }

        private void blueButtonYes_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
