/*
 * Shows a borderless alert window with one message, centred over the main form's client area, that
 * closes from its OK button or its close image. The constructor sets the message text first, then
 * positions the window, then centres the label. Dragging the grey header moves the window. A press
 * records the pointer's spot in the header, each move shifts the window by the pointer's change
 * from that spot, and release ends the drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Callaro.Common;

namespace MatrixBuilderCanvas
{
    public class frmAlertMsg : Form
    {
        private bool mouseDown;
        /// <summary>
        /// Static, so every instance of this form shares one drag offset.
        /// </summary>
        private static Size mouseOffset;
        private readonly frmMain matrixForm;

        private IContainer components;
        private Panel pnlMsg2;
        private Panel pnlMsgHeader;
        private PictureBox picMsgClose;
        private BlueButton btnMsgOk;
        private Label labelAlertMessage;

        public frmAlertMsg(frmMain matrixForm, String msg)
        {
            this.matrixForm = matrixForm;
            // Must run before the label or Width are used, since it creates the controls and sets
            // the 636-wide borderless client size.
            InitializeComponent();
            labelAlertMessage.Text = msg;
            // Example: a main client area 1000 pixels wide gives Left = (1000 - 636) / 2 = 182
            // pixels right of that area's left edge on the screen.
            Left = matrixForm.PointToScreen(Point.Empty).X + (matrixForm.ClientSize.Width - Width)/2;
            Top = matrixForm.PointToScreen(Point.Empty).Y + (matrixForm.ClientSize.Height - Height)/2;
            // The label auto-sizes to the message, so it is centred in its panel only after the
            // text is set.
            labelAlertMessage.Left = ((pnlMsg2.ClientSize.Width) - (labelAlertMessage.Width))/2;
            TopLevel = true;
        }

        private void frmAlertMsg_Load(object sender, EventArgs e)
        {
        }

        private void btnMsgOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void picMsgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pnlMsgHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mouseOffset = new Size(e.Location);
            mouseDown = true;
            BringToFront();
        }

        private void pnlMsgHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Keeps the pointer inside the main form's screen bounds until the mouse is
                // released.
                Cursor.Clip = matrixForm.Bounds;
                // The header moves with the window, so a press at (10,5) and a pointer now at
                // (14,3) shift the window 4 right and 2 up.
                Point offset = (e.Location - mouseOffset);
                Left += offset.X;
                Top += offset.Y;
            }
        }

        private void pnlMsgHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
            Cursor.Clip = Rectangle.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAlertMsg));
            pnlMsg2 = new Panel();
            labelAlertMessage = new Label();
            btnMsgOk = new BlueButton();
            pnlMsgHeader = new Panel();
            picMsgClose = new PictureBox();
            pnlMsg2.SuspendLayout();
            pnlMsgHeader.SuspendLayout();
            ((ISupportInitialize)picMsgClose).BeginInit();
            SuspendLayout();
            //
            // pnlMsg2
            //
            pnlMsg2.BackColor = Color.White;
            pnlMsg2.Controls.Add(labelAlertMessage);
            pnlMsg2.Controls.Add(btnMsgOk);
            pnlMsg2.Location = new Point(13, 36);
            pnlMsg2.Margin = new Padding(2);
            pnlMsg2.Name = "pnlMsg2";
            pnlMsg2.Size = new Size(608, 233);
            pnlMsg2.TabIndex = 0;
            //
            // labelAlertMessage
            //
            labelAlertMessage.AutoSize = true;
            labelAlertMessage.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelAlertMessage.Location = new Point(262, 47);
            labelAlertMessage.Name = "labelAlertMessage";
            labelAlertMessage.Size = new Size(107, 25);
            labelAlertMessage.TabIndex = 6;
            labelAlertMessage.Text = "Message";
            //
            // btnMsgOk
            //
            btnMsgOk.BackColor = Color.CornflowerBlue;
            btnMsgOk.BackgroundColor = Color.CornflowerBlue;
            btnMsgOk.BorderColor = Color.CornflowerBlue;
            btnMsgOk.BorderRadius = 20;
            btnMsgOk.BorderSize = 0;
            btnMsgOk.Cursor = Cursors.Hand;
            btnMsgOk.DialogResult = DialogResult.OK;
            btnMsgOk.DisabledBorderColor = Color.SlateGray;
            btnMsgOk.FlatAppearance.BorderSize = 0;
            btnMsgOk.FlatStyle = FlatStyle.Flat;
            btnMsgOk.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMsgOk.ForeColor = Color.White;
            btnMsgOk.Location = new Point(266, 145);
            btnMsgOk.Margin = new Padding(2);
            btnMsgOk.Name = "btnMsgOk";
            btnMsgOk.Size = new Size(100, 40);
            btnMsgOk.TabIndex = 4;
            btnMsgOk.Text = "OK";
            btnMsgOk.TextColor = Color.White;
            btnMsgOk.UseVisualStyleBackColor = false;
            btnMsgOk.Click += new EventHandler(btnMsgOk_Click);
            //
            // pnlMsgHeader
            //
            pnlMsgHeader.BackColor = Color.LightGray;
            pnlMsgHeader.Controls.Add(picMsgClose);
            pnlMsgHeader.Location = new Point(0, 0);
            pnlMsgHeader.Margin = new Padding(2);
            pnlMsgHeader.Name = "pnlMsgHeader";
            pnlMsgHeader.Size = new Size(636, 26);
            pnlMsgHeader.TabIndex = 5;
            pnlMsgHeader.MouseDown += new MouseEventHandler(pnlMsgHeader_MouseDown);
            pnlMsgHeader.MouseMove += new MouseEventHandler(pnlMsgHeader_MouseMove);
            pnlMsgHeader.MouseUp += new MouseEventHandler(pnlMsgHeader_MouseUp);
            //
            // picMsgClose
            //
            picMsgClose.Cursor = Cursors.Hand;
            picMsgClose.Image = (Image)resources.GetObject("picMsgClose.Image");
            picMsgClose.Location = new Point(600, 0);
            picMsgClose.Margin = new Padding(2);
            picMsgClose.Name = "picMsgClose";
            picMsgClose.Size = new Size(24, 24);
            picMsgClose.SizeMode = PictureBoxSizeMode.StretchImage;
            picMsgClose.TabIndex = 1;
            picMsgClose.TabStop = false;
            picMsgClose.Click += new EventHandler(picMsgClose_Click);
            //
            // frmAlertMsg
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(636, 286);
            Controls.Add(pnlMsg2);
            Controls.Add(pnlMsgHeader);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(2);
            Name = "frmAlertMsg";
            StartPosition = FormStartPosition.Manual;
            Text = "Message";
            Load += new EventHandler(frmAlertMsg_Load);
            pnlMsg2.ResumeLayout(false);
            pnlMsg2.PerformLayout();
            pnlMsgHeader.ResumeLayout(false);
            ((ISupportInitialize)picMsgClose).EndInit();
            ResumeLayout(false);
        }
    }
}
