namespace MatrixBuilderCanvas
{
	partial class frmOutline
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutline));
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addSubSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveNodeUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveNodeDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OutlineHeaderPanel = new System.Windows.Forms.Panel();
			this.picOutlineMaximize = new System.Windows.Forms.PictureBox();
			this.picOutlineNormal = new System.Windows.Forms.PictureBox();
			this.picOutlineMinimize = new System.Windows.Forms.PictureBox();
			this.picOutlineClose = new System.Windows.Forms.PictureBox();
			this.lblOutlineText = new System.Windows.Forms.Label();
			this.textBoxSearch = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.blueButtonDown = new MatrixBuilderCanvas.BlueButton();
			this.blueButtonUp = new MatrixBuilderCanvas.BlueButton();
			this.blueButtonCollapse = new MatrixBuilderCanvas.BlueButton();
			this.label2 = new System.Windows.Forms.Label();
			this.blueButtonRedo = new MatrixBuilderCanvas.BlueButton();
			this.blueButtonUndo = new MatrixBuilderCanvas.BlueButton();
			this.blueButtonRename = new MatrixBuilderCanvas.BlueButton();
			this.label1 = new System.Windows.Forms.Label();
			this.blueButtonAddSubSection = new MatrixBuilderCanvas.BlueButton();
			this.blueButtonRemove = new MatrixBuilderCanvas.BlueButton();
			this.blueButtonAddSection = new MatrixBuilderCanvas.BlueButton();
			this.panelInfo = new System.Windows.Forms.Panel();
			this.labelSearchResult = new System.Windows.Forms.Label();
			this.buttonSearchTextClear = new System.Windows.Forms.Button();
			this.blueButtonFindFirst = new MatrixBuilderCanvas.BlueButton();
			this.blueButtonFindNext = new MatrixBuilderCanvas.BlueButton();
			this.blueButtonExpand = new MatrixBuilderCanvas.BlueButton();
			this.blueButtonReloadTest = new MatrixBuilderCanvas.BlueButton();
			this.treeViewOutline = new TreeViewFast.Controls.TreeViewFast();
			this.contextMenuStrip1.SuspendLayout();
			this.OutlineHeaderPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picOutlineMaximize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOutlineNormal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOutlineMinimize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOutlineClose)).BeginInit();
			this.panel2.SuspendLayout();
			this.panelInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.renameToolStripMenuItem,
			this.addSectionToolStripMenuItem,
			this.addSubSectionToolStripMenuItem,
			this.removeSectionToolStripMenuItem,
			this.moveNodeUpToolStripMenuItem,
			this.moveNodeDownToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(207, 160);
			// 
			// renameToolStripMenuItem
			// 
			this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
			this.renameToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
			this.renameToolStripMenuItem.Text = "Rename";
			this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
			// 
			// addSectionToolStripMenuItem
			// 
			this.addSectionToolStripMenuItem.Name = "addSectionToolStripMenuItem";
			this.addSectionToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
			this.addSectionToolStripMenuItem.Text = "Add Section";
			this.addSectionToolStripMenuItem.Click += new System.EventHandler(this.addSectionToolStripMenuItem_Click);
			// 
			// addSubSectionToolStripMenuItem
			// 
			this.addSubSectionToolStripMenuItem.Name = "addSubSectionToolStripMenuItem";
			this.addSubSectionToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
			this.addSubSectionToolStripMenuItem.Text = "Add Sub-Section";
			this.addSubSectionToolStripMenuItem.Click += new System.EventHandler(this.addSubSectionToolStripMenuItem_Click);
			// 
			// removeSectionToolStripMenuItem
			// 
			this.removeSectionToolStripMenuItem.Name = "removeSectionToolStripMenuItem";
			this.removeSectionToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
			this.removeSectionToolStripMenuItem.Text = "Remove";
			this.removeSectionToolStripMenuItem.Click += new System.EventHandler(this.removeSectionToolStripMenuItem_Click);
			// 
			// moveNodeUpToolStripMenuItem
			// 
			this.moveNodeUpToolStripMenuItem.Name = "moveNodeUpToolStripMenuItem";
			this.moveNodeUpToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
			this.moveNodeUpToolStripMenuItem.Text = "Move Node Up";
			this.moveNodeUpToolStripMenuItem.Click += new System.EventHandler(this.moveNodeUpToolStripMenuItem_Click);
			// 
			// moveNodeDownToolStripMenuItem
			// 
			this.moveNodeDownToolStripMenuItem.Name = "moveNodeDownToolStripMenuItem";
			this.moveNodeDownToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
			this.moveNodeDownToolStripMenuItem.Text = "Move Node Down";
			this.moveNodeDownToolStripMenuItem.Click += new System.EventHandler(this.moveNodeDownToolStripMenuItem_Click);
			// 
			// OutlineHeaderPanel
			// 
			this.OutlineHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.OutlineHeaderPanel.BackColor = System.Drawing.Color.Gainsboro;
			this.OutlineHeaderPanel.Controls.Add(this.picOutlineMaximize);
			this.OutlineHeaderPanel.Controls.Add(this.picOutlineNormal);
			this.OutlineHeaderPanel.Controls.Add(this.picOutlineMinimize);
			this.OutlineHeaderPanel.Controls.Add(this.picOutlineClose);
			this.OutlineHeaderPanel.Controls.Add(this.lblOutlineText);
			this.OutlineHeaderPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.OutlineHeaderPanel.Location = new System.Drawing.Point(0, 4);
			this.OutlineHeaderPanel.Name = "OutlineHeaderPanel";
			this.OutlineHeaderPanel.Size = new System.Drawing.Size(649, 24);
			this.OutlineHeaderPanel.TabIndex = 9;
			this.OutlineHeaderPanel.DoubleClick += new System.EventHandler(this.picOutlineMinimize_Click);
			this.OutlineHeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OutlineHeaderPanel_MouseDown);
			this.OutlineHeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutlineHeaderPanel_MouseMove);
			this.OutlineHeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OutlineHeaderPanel_MouseUp);
			// 
			// picOutlineMaximize
			// 
			this.picOutlineMaximize.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.picOutlineMaximize.Cursor = System.Windows.Forms.Cursors.Default;
			this.picOutlineMaximize.Image = ((System.Drawing.Image)(resources.GetObject("picOutlineMaximize.Image")));
			this.picOutlineMaximize.Location = new System.Drawing.Point(561, 0);
			this.picOutlineMaximize.Margin = new System.Windows.Forms.Padding(2);
			this.picOutlineMaximize.Name = "picOutlineMaximize";
			this.picOutlineMaximize.Size = new System.Drawing.Size(24, 24);
			this.picOutlineMaximize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picOutlineMaximize.TabIndex = 10;
			this.picOutlineMaximize.TabStop = false;
			this.picOutlineMaximize.Click += new System.EventHandler(this.picOutlineMaximize_Click);
			this.picOutlineMaximize.MouseLeave += new System.EventHandler(this.picOutlineMaximize_MouseLeave);
			this.picOutlineMaximize.MouseHover += new System.EventHandler(this.picOutlineMaximize_MouseHover);
			// 
			// picOutlineNormal
			// 
			this.picOutlineNormal.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.picOutlineNormal.Cursor = System.Windows.Forms.Cursors.Default;
			this.picOutlineNormal.Image = ((System.Drawing.Image)(resources.GetObject("picOutlineNormal.Image")));
			this.picOutlineNormal.Location = new System.Drawing.Point(561, 0);
			this.picOutlineNormal.Margin = new System.Windows.Forms.Padding(2);
			this.picOutlineNormal.Name = "picOutlineNormal";
			this.picOutlineNormal.Size = new System.Drawing.Size(24, 24);
			this.picOutlineNormal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picOutlineNormal.TabIndex = 7;
			this.picOutlineNormal.TabStop = false;
			this.picOutlineNormal.Visible = false;
			this.picOutlineNormal.Click += new System.EventHandler(this.picOutlineNormal_Click);
			this.picOutlineNormal.MouseLeave += new System.EventHandler(this.picOutlineNormal_MouseLeave);
			this.picOutlineNormal.MouseHover += new System.EventHandler(this.picOutlineNormal_MouseHover);
			// 
			// picOutlineMinimize
			// 
			this.picOutlineMinimize.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.picOutlineMinimize.Cursor = System.Windows.Forms.Cursors.Default;
			this.picOutlineMinimize.Image = ((System.Drawing.Image)(resources.GetObject("picOutlineMinimize.Image")));
			this.picOutlineMinimize.Location = new System.Drawing.Point(509, 0);
			this.picOutlineMinimize.Margin = new System.Windows.Forms.Padding(2);
			this.picOutlineMinimize.Name = "picOutlineMinimize";
			this.picOutlineMinimize.Size = new System.Drawing.Size(24, 24);
			this.picOutlineMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picOutlineMinimize.TabIndex = 6;
			this.picOutlineMinimize.TabStop = false;
			this.picOutlineMinimize.Click += new System.EventHandler(this.picOutlineMinimize_Click);
			this.picOutlineMinimize.MouseLeave += new System.EventHandler(this.picOutlineMinimize_MouseLeave);
			this.picOutlineMinimize.MouseHover += new System.EventHandler(this.picOutlineMinimize_MouseHover);
			// 
			// picOutlineClose
			// 
			this.picOutlineClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.picOutlineClose.Cursor = System.Windows.Forms.Cursors.Default;
			this.picOutlineClose.Image = ((System.Drawing.Image)(resources.GetObject("picOutlineClose.Image")));
			this.picOutlineClose.InitialImage = ((System.Drawing.Image)(resources.GetObject("picOutlineClose.InitialImage")));
			this.picOutlineClose.Location = new System.Drawing.Point(613, 0);
			this.picOutlineClose.Margin = new System.Windows.Forms.Padding(2);
			this.picOutlineClose.Name = "picOutlineClose";
			this.picOutlineClose.Size = new System.Drawing.Size(24, 24);
			this.picOutlineClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picOutlineClose.TabIndex = 5;
			this.picOutlineClose.TabStop = false;
			this.picOutlineClose.Click += new System.EventHandler(this.picOutlineClose_Click);
			this.picOutlineClose.MouseLeave += new System.EventHandler(this.picOutlineClose_MouseLeave);
			this.picOutlineClose.MouseHover += new System.EventHandler(this.picOutlineClose_MouseHover);
			// 
			// lblOutlineText
			// 
			this.lblOutlineText.AutoSize = true;
			this.lblOutlineText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOutlineText.Location = new System.Drawing.Point(9, 1);
			this.lblOutlineText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblOutlineText.Name = "lblOutlineText";
			this.lblOutlineText.Size = new System.Drawing.Size(146, 20);
			this.lblOutlineText.TabIndex = 1;
			this.lblOutlineText.Text = "Proposal Outline:";
			this.lblOutlineText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblOutlineText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OutlineHeaderPanel_MouseDown);
			this.lblOutlineText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutlineHeaderPanel_MouseMove);
			this.lblOutlineText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OutlineHeaderPanel_MouseUp);
			// 
			// textBoxSearch
			// 
			this.textBoxSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxSearch.Location = new System.Drawing.Point(8, 18);
			this.textBoxSearch.Name = "textBoxSearch";
			this.textBoxSearch.Size = new System.Drawing.Size(135, 26);
			this.textBoxSearch.TabIndex = 8;
			this.textBoxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSearch_KeyDown);
			this.textBoxSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxSearch_KeyUp);
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.blueButtonDown);
			this.panel2.Controls.Add(this.blueButtonUp);
			this.panel2.Controls.Add(this.blueButtonCollapse);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.blueButtonRedo);
			this.panel2.Controls.Add(this.blueButtonUndo);
			this.panel2.Controls.Add(this.blueButtonRename);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.blueButtonAddSubSection);
			this.panel2.Controls.Add(this.blueButtonRemove);
			this.panel2.Controls.Add(this.blueButtonAddSection);
			this.panel2.Location = new System.Drawing.Point(10, 38);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(625, 111);
			this.panel2.TabIndex = 15;
			// 
			// blueButtonDown
			// 
			this.blueButtonDown.BackColor = System.Drawing.Color.White;
			this.blueButtonDown.BackgroundColor = System.Drawing.Color.White;
			this.blueButtonDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("blueButtonDown.BackgroundImage")));
			this.blueButtonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.blueButtonDown.BorderColor = System.Drawing.Color.Empty;
			this.blueButtonDown.BorderRadius = 20;
			this.blueButtonDown.BorderSize = 0;
			this.blueButtonDown.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonDown.FlatAppearance.BorderSize = 0;
			this.blueButtonDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonDown.ForeColor = System.Drawing.Color.Black;
			this.blueButtonDown.Location = new System.Drawing.Point(206, 55);
			this.blueButtonDown.Name = "blueButtonDown";
			this.blueButtonDown.Size = new System.Drawing.Size(58, 47);
			this.blueButtonDown.TabIndex = 20;
			this.blueButtonDown.TextColor = System.Drawing.Color.Black;
			this.blueButtonDown.UseVisualStyleBackColor = false;
			this.blueButtonDown.Click += new System.EventHandler(this.moveNodeDownToolStripMenuItem_Click);
			// 
			// blueButtonUp
			// 
			this.blueButtonUp.BackColor = System.Drawing.SystemColors.Control;
			this.blueButtonUp.BackgroundColor = System.Drawing.SystemColors.Control;
			this.blueButtonUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("blueButtonUp.BackgroundImage")));
			this.blueButtonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.blueButtonUp.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.blueButtonUp.BorderRadius = 20;
			this.blueButtonUp.BorderSize = 0;
			this.blueButtonUp.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonUp.FlatAppearance.BorderSize = 0;
			this.blueButtonUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonUp.ForeColor = System.Drawing.Color.Black;
			this.blueButtonUp.Location = new System.Drawing.Point(142, 54);
			this.blueButtonUp.Name = "blueButtonUp";
			this.blueButtonUp.Size = new System.Drawing.Size(58, 47);
			this.blueButtonUp.TabIndex = 19;
			this.blueButtonUp.TextColor = System.Drawing.Color.Black;
			this.blueButtonUp.UseVisualStyleBackColor = false;
			this.blueButtonUp.Click += new System.EventHandler(this.moveNodeUpToolStripMenuItem_Click);
			// 
			// blueButtonCollapse
			// 
			this.blueButtonCollapse.BackColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonCollapse.BackgroundColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonCollapse.BorderColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonCollapse.BorderRadius = 20;
			this.blueButtonCollapse.BorderSize = 0;
			this.blueButtonCollapse.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonCollapse.FlatAppearance.BorderSize = 0;
			this.blueButtonCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonCollapse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonCollapse.ForeColor = System.Drawing.Color.White;
			this.blueButtonCollapse.Location = new System.Drawing.Point(492, 8);
			this.blueButtonCollapse.Name = "blueButtonCollapse";
			this.blueButtonCollapse.Size = new System.Drawing.Size(118, 40);
			this.blueButtonCollapse.TabIndex = 20;
			this.blueButtonCollapse.Text = "Collapse All";
			this.blueButtonCollapse.TextColor = System.Drawing.Color.White;
			this.blueButtonCollapse.UseVisualStyleBackColor = false;
			this.blueButtonCollapse.Click += new System.EventHandler(this.blueButtonCollapse_Click);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.White;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(458, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(150, 34);
			this.label2.TabIndex = 17;
			this.label2.Text = "LT Mouse: Drag Move\r\nRT Mouse: Drag Copy\r\n";
			// 
			// blueButtonRedo
			// 
			this.blueButtonRedo.BackColor = System.Drawing.Color.White;
			this.blueButtonRedo.BackgroundColor = System.Drawing.Color.White;
			this.blueButtonRedo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("blueButtonRedo.BackgroundImage")));
			this.blueButtonRedo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.blueButtonRedo.BorderColor = System.Drawing.Color.White;
			this.blueButtonRedo.BorderRadius = 20;
			this.blueButtonRedo.BorderSize = 0;
			this.blueButtonRedo.DisabledBorderColor = System.Drawing.Color.White;
			this.blueButtonRedo.Enabled = false;
			this.blueButtonRedo.FlatAppearance.BorderSize = 0;
			this.blueButtonRedo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonRedo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonRedo.ForeColor = System.Drawing.Color.Black;
			this.blueButtonRedo.Location = new System.Drawing.Point(75, 54);
			this.blueButtonRedo.Name = "blueButtonRedo";
			this.blueButtonRedo.Size = new System.Drawing.Size(58, 47);
			this.blueButtonRedo.TabIndex = 16;
			this.blueButtonRedo.TextColor = System.Drawing.Color.Black;
			this.blueButtonRedo.UseVisualStyleBackColor = false;
			this.blueButtonRedo.Click += new System.EventHandler(this.blueButtonRedo_Click);
			// 
			// blueButtonUndo
			// 
			this.blueButtonUndo.BackColor = System.Drawing.Color.White;
			this.blueButtonUndo.BackgroundColor = System.Drawing.Color.White;
			this.blueButtonUndo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("blueButtonUndo.BackgroundImage")));
			this.blueButtonUndo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.blueButtonUndo.BorderColor = System.Drawing.Color.White;
			this.blueButtonUndo.BorderRadius = 20;
			this.blueButtonUndo.BorderSize = 0;
			this.blueButtonUndo.DisabledBorderColor = System.Drawing.Color.White;
			this.blueButtonUndo.Enabled = false;
			this.blueButtonUndo.FlatAppearance.BorderSize = 0;
			this.blueButtonUndo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonUndo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonUndo.ForeColor = System.Drawing.Color.Black;
			this.blueButtonUndo.Location = new System.Drawing.Point(13, 54);
			this.blueButtonUndo.Name = "blueButtonUndo";
			this.blueButtonUndo.Size = new System.Drawing.Size(58, 47);
			this.blueButtonUndo.TabIndex = 15;
			this.blueButtonUndo.TextColor = System.Drawing.Color.Black;
			this.blueButtonUndo.UseVisualStyleBackColor = false;
			this.blueButtonUndo.Click += new System.EventHandler(this.blueButtonUndo_Click);
			// 
			// blueButtonRename
			// 
			this.blueButtonRename.BackColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonRename.BackgroundColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonRename.BorderColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonRename.BorderRadius = 20;
			this.blueButtonRename.BorderSize = 0;
			this.blueButtonRename.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonRename.FlatAppearance.BorderSize = 0;
			this.blueButtonRename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonRename.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonRename.ForeColor = System.Drawing.Color.White;
			this.blueButtonRename.Location = new System.Drawing.Point(392, 8);
			this.blueButtonRename.Name = "blueButtonRename";
			this.blueButtonRename.Size = new System.Drawing.Size(82, 40);
			this.blueButtonRename.TabIndex = 14;
			this.blueButtonRename.Text = "Rename";
			this.blueButtonRename.TextColor = System.Drawing.Color.White;
			this.blueButtonRename.UseVisualStyleBackColor = false;
			this.blueButtonRename.Click += new System.EventHandler(this.buttonRenameSection_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(291, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(152, 36);
			this.label1.TabIndex = 0;
			this.label1.Text = "All outline changes are saved automatically.";
			// 
			// blueButtonAddSubSection
			// 
			this.blueButtonAddSubSection.BackColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonAddSubSection.BackgroundColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonAddSubSection.BorderColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonAddSubSection.BorderRadius = 20;
			this.blueButtonAddSubSection.BorderSize = 0;
			this.blueButtonAddSubSection.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonAddSubSection.FlatAppearance.BorderSize = 0;
			this.blueButtonAddSubSection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonAddSubSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonAddSubSection.ForeColor = System.Drawing.Color.White;
			this.blueButtonAddSubSection.Location = new System.Drawing.Point(146, 8);
			this.blueButtonAddSubSection.Name = "blueButtonAddSubSection";
			this.blueButtonAddSubSection.Size = new System.Drawing.Size(122, 40);
			this.blueButtonAddSubSection.TabIndex = 12;
			this.blueButtonAddSubSection.Text = "Add Subsect.";
			this.blueButtonAddSubSection.TextColor = System.Drawing.Color.White;
			this.blueButtonAddSubSection.UseVisualStyleBackColor = false;
			this.blueButtonAddSubSection.Click += new System.EventHandler(this.buttonAddSubSection_Click);
			// 
			// blueButtonRemove
			// 
			this.blueButtonRemove.BackColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonRemove.BackgroundColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonRemove.BorderColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonRemove.BorderRadius = 20;
			this.blueButtonRemove.BorderSize = 0;
			this.blueButtonRemove.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonRemove.FlatAppearance.BorderSize = 0;
			this.blueButtonRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonRemove.ForeColor = System.Drawing.Color.White;
			this.blueButtonRemove.Location = new System.Drawing.Point(289, 8);
			this.blueButtonRemove.Name = "blueButtonRemove";
			this.blueButtonRemove.Size = new System.Drawing.Size(81, 40);
			this.blueButtonRemove.TabIndex = 13;
			this.blueButtonRemove.Text = "Remove";
			this.blueButtonRemove.TextColor = System.Drawing.Color.White;
			this.blueButtonRemove.UseVisualStyleBackColor = false;
			this.blueButtonRemove.Click += new System.EventHandler(this.buttonRemoveSection_Click);
			// 
			// blueButtonAddSection
			// 
			this.blueButtonAddSection.BackColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonAddSection.BackgroundColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonAddSection.BorderColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonAddSection.BorderRadius = 20;
			this.blueButtonAddSection.BorderSize = 0;
			this.blueButtonAddSection.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonAddSection.FlatAppearance.BorderSize = 0;
			this.blueButtonAddSection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonAddSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonAddSection.ForeColor = System.Drawing.Color.White;
			this.blueButtonAddSection.Location = new System.Drawing.Point(16, 8);
			this.blueButtonAddSection.Name = "blueButtonAddSection";
			this.blueButtonAddSection.Size = new System.Drawing.Size(114, 40);
			this.blueButtonAddSection.TabIndex = 11;
			this.blueButtonAddSection.Text = "Add Sect.";
			this.blueButtonAddSection.TextColor = System.Drawing.Color.White;
			this.blueButtonAddSection.UseVisualStyleBackColor = false;
			this.blueButtonAddSection.Click += new System.EventHandler(this.buttonAddSection_Click);
			// 
			// panelInfo
			// 
			this.panelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panelInfo.BackColor = System.Drawing.Color.White;
			this.panelInfo.Controls.Add(this.labelSearchResult);
			this.panelInfo.Controls.Add(this.buttonSearchTextClear);
			this.panelInfo.Controls.Add(this.blueButtonFindFirst);
			this.panelInfo.Controls.Add(this.blueButtonFindNext);
			this.panelInfo.Controls.Add(this.textBoxSearch);
			this.panelInfo.Location = new System.Drawing.Point(10, 159);
			this.panelInfo.Name = "panelInfo";
			this.panelInfo.Size = new System.Drawing.Size(625, 60);
			this.panelInfo.TabIndex = 16;
			// 
			// labelSearchResult
			// 
			this.labelSearchResult.AutoSize = true;
			this.labelSearchResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSearchResult.Location = new System.Drawing.Point(304, 22);
			this.labelSearchResult.Name = "labelSearchResult";
			this.labelSearchResult.Size = new System.Drawing.Size(144, 20);
			this.labelSearchResult.TabIndex = 24;
			this.labelSearchResult.Text = "Result 888 of 8888";
			this.labelSearchResult.Visible = false;
			// 
			// buttonSearchTextClear
			// 
			this.buttonSearchTextClear.BackColor = System.Drawing.Color.White;
			this.buttonSearchTextClear.FlatAppearance.BorderSize = 0;
			this.buttonSearchTextClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSearchTextClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonSearchTextClear.Location = new System.Drawing.Point(119, 19);
			this.buttonSearchTextClear.Name = "buttonSearchTextClear";
			this.buttonSearchTextClear.Size = new System.Drawing.Size(20, 24);
			this.buttonSearchTextClear.TabIndex = 23;
			this.buttonSearchTextClear.Text = "X";
			this.buttonSearchTextClear.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonSearchTextClear.UseVisualStyleBackColor = false;
			this.buttonSearchTextClear.Visible = false;
			this.buttonSearchTextClear.Click += new System.EventHandler(this.buttonSearchTextClear_Click);
			// 
			// blueButtonFindFirst
			// 
			this.blueButtonFindFirst.BackColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonFindFirst.BackgroundColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonFindFirst.BorderColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonFindFirst.BorderRadius = 20;
			this.blueButtonFindFirst.BorderSize = 0;
			this.blueButtonFindFirst.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonFindFirst.FlatAppearance.BorderSize = 0;
			this.blueButtonFindFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonFindFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonFindFirst.ForeColor = System.Drawing.Color.White;
			this.blueButtonFindFirst.Location = new System.Drawing.Point(161, 11);
			this.blueButtonFindFirst.Name = "blueButtonFindFirst";
			this.blueButtonFindFirst.Size = new System.Drawing.Size(59, 40);
			this.blueButtonFindFirst.TabIndex = 22;
			this.blueButtonFindFirst.Text = "First";
			this.blueButtonFindFirst.TextColor = System.Drawing.Color.White;
			this.blueButtonFindFirst.UseVisualStyleBackColor = false;
			this.blueButtonFindFirst.Click += new System.EventHandler(this.blueButtonFindFirst_Click);
			// 
			// blueButtonFindNext
			// 
			this.blueButtonFindNext.BackColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonFindNext.BackgroundColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonFindNext.BorderColor = System.Drawing.Color.CornflowerBlue;
			this.blueButtonFindNext.BorderRadius = 20;
			this.blueButtonFindNext.BorderSize = 0;
			this.blueButtonFindNext.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonFindNext.FlatAppearance.BorderSize = 0;
			this.blueButtonFindNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonFindNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonFindNext.ForeColor = System.Drawing.Color.White;
			this.blueButtonFindNext.Location = new System.Drawing.Point(233, 12);
			this.blueButtonFindNext.Name = "blueButtonFindNext";
			this.blueButtonFindNext.Size = new System.Drawing.Size(59, 40);
			this.blueButtonFindNext.TabIndex = 21;
			this.blueButtonFindNext.Text = "Next";
			this.blueButtonFindNext.TextColor = System.Drawing.Color.White;
			this.blueButtonFindNext.UseVisualStyleBackColor = false;
			this.blueButtonFindNext.Click += new System.EventHandler(this.blueButtonFindNext_Click);
			// 
			// blueButtonExpand
			// 
			this.blueButtonExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.blueButtonExpand.BackColor = System.Drawing.Color.Red;
			this.blueButtonExpand.BackgroundColor = System.Drawing.Color.Red;
			this.blueButtonExpand.BorderColor = System.Drawing.Color.Red;
			this.blueButtonExpand.BorderRadius = 20;
			this.blueButtonExpand.BorderSize = 0;
			this.blueButtonExpand.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonExpand.FlatAppearance.BorderSize = 0;
			this.blueButtonExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonExpand.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonExpand.ForeColor = System.Drawing.Color.White;
			this.blueButtonExpand.Location = new System.Drawing.Point(554, 580);
			this.blueButtonExpand.Name = "blueButtonExpand";
			this.blueButtonExpand.Size = new System.Drawing.Size(55, 30);
			this.blueButtonExpand.TabIndex = 19;
			this.blueButtonExpand.Text = "E";
			this.blueButtonExpand.TextColor = System.Drawing.Color.White;
			this.blueButtonExpand.UseVisualStyleBackColor = false;
			this.blueButtonExpand.Visible = false;
			this.blueButtonExpand.Click += new System.EventHandler(this.blueButtonExpand_Click);
			// 
			// blueButtonReloadTest
			// 
			this.blueButtonReloadTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.blueButtonReloadTest.BackColor = System.Drawing.Color.Red;
			this.blueButtonReloadTest.BackgroundColor = System.Drawing.Color.Red;
			this.blueButtonReloadTest.BorderColor = System.Drawing.Color.Red;
			this.blueButtonReloadTest.BorderRadius = 20;
			this.blueButtonReloadTest.BorderSize = 0;
			this.blueButtonReloadTest.DisabledBorderColor = System.Drawing.Color.SlateGray;
			this.blueButtonReloadTest.FlatAppearance.BorderSize = 0;
			this.blueButtonReloadTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.blueButtonReloadTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blueButtonReloadTest.ForeColor = System.Drawing.Color.White;
			this.blueButtonReloadTest.Location = new System.Drawing.Point(551, 619);
			this.blueButtonReloadTest.Name = "blueButtonReloadTest";
			this.blueButtonReloadTest.Size = new System.Drawing.Size(58, 31);
			this.blueButtonReloadTest.TabIndex = 18;
			this.blueButtonReloadTest.Text = "L";
			this.blueButtonReloadTest.TextColor = System.Drawing.Color.White;
			this.blueButtonReloadTest.UseVisualStyleBackColor = false;
			this.blueButtonReloadTest.Visible = false;
			this.blueButtonReloadTest.Click += new System.EventHandler(this.blueButtonReloadTest_Click);
			// 
			// treeViewOutline
			// 
			this.treeViewOutline.AllowDrop = true;
			this.treeViewOutline.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.treeViewOutline.ContextMenuStrip = this.contextMenuStrip1;
			this.treeViewOutline.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.treeViewOutline.HideSelection = false;
			this.treeViewOutline.LabelEdit = true;
			this.treeViewOutline.Location = new System.Drawing.Point(11, 237);
			this.treeViewOutline.Name = "treeViewOutline";
			this.treeViewOutline.Size = new System.Drawing.Size(625, 427);
			this.treeViewOutline.TabIndex = 0;
			this.treeViewOutline.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewOutline_BeforeLabelEdit);
			this.treeViewOutline.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewOutline_AfterLabelEdit);
			this.treeViewOutline.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewOutline_AfterCollapse);
			this.treeViewOutline.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewOutline_ItemDrag);
			this.treeViewOutline.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewOutline_NodeMouseClick);
			this.treeViewOutline.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewOutline_DragDrop);
			this.treeViewOutline.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewOutline_DragEnter);
			this.treeViewOutline.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewOutline_DragOver);
			this.treeViewOutline.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeViewOutline_MouseUp);
			// 
			// frmOutline
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(649, 683);
			this.Controls.Add(this.blueButtonExpand);
			this.Controls.Add(this.blueButtonReloadTest);
			this.Controls.Add(this.treeViewOutline);
			this.Controls.Add(this.panelInfo);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.OutlineHeaderPanel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MinimumSize = new System.Drawing.Size(649, 683);
			this.Name = "frmOutline";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Proposal Outline";
			this.Load += new System.EventHandler(this.OutlineForm_Load);
			this.Click += new System.EventHandler(this.frmOutline_Click);
			this.contextMenuStrip1.ResumeLayout(false);
			this.OutlineHeaderPanel.ResumeLayout(false);
			this.OutlineHeaderPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picOutlineMaximize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOutlineNormal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOutlineMinimize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOutlineClose)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panelInfo.ResumeLayout(false);
			this.panelInfo.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addSectionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addSubSectionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeSectionToolStripMenuItem;
		private System.Windows.Forms.Panel OutlineHeaderPanel;
		private System.Windows.Forms.Label lblOutlineText;
		private BlueButton blueButtonAddSubSection;
		private BlueButton blueButtonRemove;
		private BlueButton blueButtonAddSection;
		private BlueButton blueButtonRename;
		private System.Windows.Forms.TextBox textBoxSearch;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.PictureBox picOutlineMinimize;
		private System.Windows.Forms.PictureBox picOutlineClose;
		private System.Windows.Forms.PictureBox picOutlineNormal;
		private System.Windows.Forms.Panel panelInfo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox picOutlineMaximize;
		private BlueButton blueButtonUndo;
		private BlueButton blueButtonRedo;
		private BlueButton blueButtonReloadTest;
		private System.Windows.Forms.ToolStripMenuItem moveNodeUpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem moveNodeDownToolStripMenuItem;
		private BlueButton blueButtonDown;
		private BlueButton blueButtonUp;
		private BlueButton blueButtonExpand;
		private BlueButton blueButtonCollapse;
		private BlueButton blueButtonFindFirst;
		private BlueButton blueButtonFindNext;
		private System.Windows.Forms.Button buttonSearchTextClear;
		private TreeViewFast.Controls.TreeViewFast treeViewOutline;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelSearchResult;
	}
}
