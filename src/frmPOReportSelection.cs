/*
 * Borderless dialog that asks for a report file format and returns it through Selection as
 * "MSWord" or "MSExcel". Excel is preselected. OK maps the checked radio button to that string,
 * sets an OK result and closes. Cancel relies on its designer-set Cancel result. The header strip
 * and its title label share one set of drag handlers that move the form while keeping the pointer
 * within the main form's bounds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MatrixBuilderCanvas {
    public partial class frmPOReportSelection : Form {
        private bool mouseDown;
        private static Size mouseOffset;
        private string selection;
        private readonly frmMain matrixForm;

        public frmPOReportSelection(frmMain matrixForm) {
            this.matrixForm = matrixForm;
            InitializeComponent();
            this.Text = "Output Selection";
            this.rbtMSExcel.Checked = true;
        }

        /// <summary>
        /// Null until OK maps a checked button, so callers read it after the dialog returns OK.
        /// </summary>
        public string Selection {
            get { return selection; }
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void SelectReportHeaderPanel_MouseDown(object sender, MouseEventArgs e) {
            // When the title label raises this, the point is in the label's coordinates; the press
            // and the moves come from the same control, so the offset stays consistent.
            mouseOffset = new Size(e.Location);
            mouseDown = true;
            this.BringToFront();
        }

        private void SelectReportHeaderPanel_MouseMove(object sender, MouseEventArgs e) {
            if(mouseDown) {
                Cursor.Clip = matrixForm.Bounds;
                Point offset = e.Location - mouseOffset;
                this.Left += offset.X;
                this.Top += offset.Y;
            }
        }

        private void SelectReportHeaderPanel_MouseUp(object sender, MouseEventArgs e) {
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
        private void blueButtonOK_Click(object sender, EventArgs e) {
            if(this.rdbMSWord.Checked == false && this.rbtMSExcel.Checked == false) {
                var alert = new frmAlertMsg(matrixForm, "Please select an output file");
                alert.ShowDialog();
            }
            // Word is tested before Excel; the two buttons share one group box, so checking one
            // clears the other.
            if(this.rdbMSWord.Checked == true) {
                selection = "MSWord";
            }
            else if(this.rbtMSExcel.Checked == true) {
                selection = "MSExcel";
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
