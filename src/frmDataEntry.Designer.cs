using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MatrixBuilderCanvas
    {
    partial class frmDataEntry {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
          {
            if (disposing && components != null) {
              components.Dispose();
            } // fi

            base.Dispose(disposing);
          } // Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
          {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
              typeof(frmDataEntry));
            this.panel1 = new System.Windows.Forms.Panel();
            this.blueButtonCancel = new MatrixBuilderCanvas.BlueButton();
            this.blueButtonOK = new MatrixBuilderCanvas.BlueButton();
            this.textBoxNewName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DataEntryHeaderPanel = new System.Windows.Forms.Panel();
            this.picDataEntryClose = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.DataEntryHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataEntryClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.blueButtonCancel);
            this.panel1.Controls.Add(this.blueButtonOK);
            this.panel1.Controls.Add(this.textBoxNewName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(12, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 149);
            this.panel1.TabIndex = 11;
            // 
            // blueButtonCancel
            // 
            this.blueButtonCancel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonCancel.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonCancel.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonCancel.BorderRadius = 20;
            this.blueButtonCancel.BorderSize = 0;
            this.blueButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.blueButtonCancel.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.blueButtonCancel.FlatAppearance.BorderSize = 0;
            this.blueButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blueButtonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blueButtonCancel.ForeColor = System.Drawing.Color.White;
            this.blueButtonCancel.Location = new System.Drawing.Point(296, 91);
            this.blueButtonCancel.Name = "blueButtonCancel";
            this.blueButtonCancel.Size = new System.Drawing.Size(80, 40);
            this.blueButtonCancel.TabIndex = 15;
            this.blueButtonCancel.Text = "Cancel";
            this.blueButtonCancel.TextColor = System.Drawing.Color.White;
            this.blueButtonCancel.UseVisualStyleBackColor = false;
            // 
            // blueButtonOK
            // 
            this.blueButtonOK.BackColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonOK.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonOK.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.blueButtonOK.BorderRadius = 20;
            this.blueButtonOK.BorderSize = 0;
            this.blueButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.blueButtonOK.DisabledBorderColor = System.Drawing.Color.SlateGray;
            this.blueButtonOK.FlatAppearance.BorderSize = 0;
            this.blueButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blueButtonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blueButtonOK.ForeColor = System.Drawing.Color.White;
            this.blueButtonOK.Location = new System.Drawing.Point(206, 91);
            this.blueButtonOK.Name = "blueButtonOK";
            this.blueButtonOK.Size = new System.Drawing.Size(80, 40);
            this.blueButtonOK.TabIndex = 14;
            this.blueButtonOK.Text = "OK";
            this.blueButtonOK.TextColor = System.Drawing.Color.White;
            this.blueButtonOK.UseVisualStyleBackColor = false;
            // 
            // textBoxNewName
            // 
            this.textBoxNewName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNewName.Location = new System.Drawing.Point(48, 46);
            this.textBoxNewName.Name = "textBoxNewName";
            this.textBoxNewName.Size = new System.Drawing.Size(322, 26);
            this.textBoxNewName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(45, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "New Name";
            // 
            // DataEntryHeaderPanel
            // 
            this.DataEntryHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DataEntryHeaderPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.DataEntryHeaderPanel.Controls.Add(this.picDataEntryClose);
            this.DataEntryHeaderPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.DataEntryHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.DataEntryHeaderPanel.Name = "DataEntryHeaderPanel";
            this.DataEntryHeaderPanel.Size = new System.Drawing.Size(426, 26);
            this.DataEntryHeaderPanel.TabIndex = 4;
            this.DataEntryHeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DataEntryHeaderPanel_MouseDown);
            this.DataEntryHeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DataEntryHeaderPanel_MouseMove);
            this.DataEntryHeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataEntryHeaderPanel_MouseUp);
            // 
            // picDataEntryClose
            // 
            this.picDataEntryClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picDataEntryClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.picDataEntryClose.Image = ((System.Drawing.Image)(resources.GetObject("picDataEntryClose.Image")));
            this.picDataEntryClose.InitialImage = ((System.Drawing.Image)(resources.GetObject("picDataEntryClose.InitialImage")));
            this.picDataEntryClose.Location = new System.Drawing.Point(385, 0);
            this.picDataEntryClose.Margin = new System.Windows.Forms.Padding(2);
            this.picDataEntryClose.Name = "picDataEntryClose";
            this.picDataEntryClose.Size = new System.Drawing.Size(24, 24);
            this.picDataEntryClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDataEntryClose.TabIndex = 10;
            this.picDataEntryClose.TabStop = false;
            this.picDataEntryClose.Click += new System.EventHandler(this.picDataEntryClose_Click);
            this.picDataEntryClose.MouseLeave += new System.EventHandler(this.picDataEntryClose_MouseLeave);
            this.picDataEntryClose.MouseHover += new System.EventHandler(this.picDataEntryClose_MouseHover);
            // 
            // frmDataEntry
            // 
            this.AcceptButton = this.blueButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.blueButtonCancel;
            this.ClientSize = new System.Drawing.Size(426, 200);
            this.Controls.Add(this.DataEntryHeaderPanel);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDataEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Information Input";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.DataEntryHeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDataEntryClose)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel DataEntryHeaderPanel;
        private System.Windows.Forms.PictureBox picDataEntryClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxNewName;
        private System.Windows.Forms.Label label1;
        private BlueButton blueButtonCancel;
        private BlueButton blueButtonOK;
        }
    }
