namespace CursorCommander
{
	partial class MainForm
	{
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
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grpCursorsPreview = new WinaeroControls.GroupBoxEx();
			this.CursorTablesContainer = new System.Windows.Forms.TableLayoutPanel();
			this.CursorsPart2Container = new System.Windows.Forms.TableLayoutPanel();
			this.pbLinkSelect = new System.Windows.Forms.PictureBox();
			this.lblLinkSelect = new WinaeroControls.LabelEx();
			this.pbAlternateSelect = new System.Windows.Forms.PictureBox();
			this.lblAlternateSelect = new WinaeroControls.LabelEx();
			this.pbMove = new System.Windows.Forms.PictureBox();
			this.lblMove = new WinaeroControls.LabelEx();
			this.pbDiagonalResize2 = new System.Windows.Forms.PictureBox();
			this.lblDiagonalResize2 = new WinaeroControls.LabelEx();
			this.pbDiagonalResize1 = new System.Windows.Forms.PictureBox();
			this.lblDiagonalResize1 = new WinaeroControls.LabelEx();
			this.pbHorizontalResize = new System.Windows.Forms.PictureBox();
			this.lblHorizontalResize = new WinaeroControls.LabelEx();
			this.pbVerticalResize = new System.Windows.Forms.PictureBox();
			this.lblVerticalResize = new WinaeroControls.LabelEx();
			this.CursorsPart1Container = new System.Windows.Forms.TableLayoutPanel();
			this.pbUnavailable = new System.Windows.Forms.PictureBox();
			this.lblUnavailable = new WinaeroControls.LabelEx();
			this.pbHandwriting = new System.Windows.Forms.PictureBox();
			this.lblHandwriting = new WinaeroControls.LabelEx();
			this.pbTextSelect = new System.Windows.Forms.PictureBox();
			this.lblTextSelect = new WinaeroControls.LabelEx();
			this.pbPrecisionSelect = new System.Windows.Forms.PictureBox();
			this.lblPrecisionSelect = new WinaeroControls.LabelEx();
			this.pbBusy = new System.Windows.Forms.PictureBox();
			this.lblBusy = new WinaeroControls.LabelEx();
			this.lblWorkingInBackground = new WinaeroControls.LabelEx();
			this.pbWorkingInBackground = new System.Windows.Forms.PictureBox();
			this.pbHelpSelect = new System.Windows.Forms.PictureBox();
			this.lblHelpSelect = new WinaeroControls.LabelEx();
			this.lblNormalSelect = new WinaeroControls.LabelEx();
			this.pbNormalSelect = new System.Windows.Forms.PictureBox();
			this.MainToolbar = new WinaeroControls.ToolStripEx();
			this.btnUseTheseCursors = new System.Windows.Forms.ToolStripButton();
			this.btnSettings = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnOpenCursorPack = new System.Windows.Forms.ToolStripButton();
			this.btnSaveAsTheme = new System.Windows.Forms.ToolStripButton();
			this.btnGetMore = new System.Windows.Forms.ToolStripButton();
			this.grpInstalledThemes = new WinaeroControls.GroupBoxEx();
			this.lvInstalledThemes = new WinaeroControls.ListViewEx();
			this.colThemeName = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.usetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.saveAsCursorpackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exploreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.winaeroStatusBar1 = new WinaeroControls.WinaeroStatusBar();
			this.grpThemeDetails = new WinaeroControls.GroupBoxEx();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lblAuthor = new WinaeroControls.LabelEx();
			this.lblThemeDescription = new WinaeroControls.LabelEx();
			this.lblThemeName = new WinaeroControls.LabelEx();
			this.lblThemeNameValue = new WinaeroControls.LabelEx();
			this.lblAuhtorValue = new WinaeroControls.LinkLabelEx();
			this.lblThemeDescriptionValue = new WinaeroControls.LabelEx();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel1 = new System.Windows.Forms.Panel();
			this.grpCursorsPreview.SuspendLayout();
			this.CursorTablesContainer.SuspendLayout();
			this.CursorsPart2Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLinkSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAlternateSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMove)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDiagonalResize2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDiagonalResize1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbHorizontalResize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbVerticalResize)).BeginInit();
			this.CursorsPart1Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbUnavailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbHandwriting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTextSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPrecisionSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBusy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbWorkingInBackground)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbHelpSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNormalSelect)).BeginInit();
			this.MainToolbar.SuspendLayout();
			this.grpInstalledThemes.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.grpThemeDetails.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpCursorsPreview
			// 
			this.grpCursorsPreview.Controls.Add(this.CursorTablesContainer);
			this.grpCursorsPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpCursorsPreview.ForeColor = System.Drawing.Color.RoyalBlue;
			this.grpCursorsPreview.Location = new System.Drawing.Point(5, 5);
			this.grpCursorsPreview.Margin = new System.Windows.Forms.Padding(2);
			this.grpCursorsPreview.Name = "grpCursorsPreview";
			this.grpCursorsPreview.Padding = new System.Windows.Forms.Padding(2);
			this.grpCursorsPreview.Size = new System.Drawing.Size(352, 301);
			this.grpCursorsPreview.TabIndex = 5;
			this.grpCursorsPreview.TabStop = false;
			this.grpCursorsPreview.Text = "Cursors Preview Area";
			this.grpCursorsPreview.Translated = false;
			this.grpCursorsPreview.TranslatorID = "grpCursorsPreview";
			// 
			// CursorTablesContainer
			// 
			this.CursorTablesContainer.ColumnCount = 2;
			this.CursorTablesContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.CursorTablesContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.CursorTablesContainer.Controls.Add(this.CursorsPart2Container, 1, 0);
			this.CursorTablesContainer.Controls.Add(this.CursorsPart1Container, 0, 0);
			this.CursorTablesContainer.Controls.Add(this.MainToolbar, 0, 1);
			this.CursorTablesContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CursorTablesContainer.Location = new System.Drawing.Point(2, 15);
			this.CursorTablesContainer.Margin = new System.Windows.Forms.Padding(0);
			this.CursorTablesContainer.Name = "CursorTablesContainer";
			this.CursorTablesContainer.RowCount = 2;
			this.CursorTablesContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.CursorTablesContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.CursorTablesContainer.Size = new System.Drawing.Size(348, 284);
			this.CursorTablesContainer.TabIndex = 4;
			// 
			// CursorsPart2Container
			// 
			this.CursorsPart2Container.ColumnCount = 2;
			this.CursorsPart2Container.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.CursorsPart2Container.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CursorsPart2Container.Controls.Add(this.pbLinkSelect, 1, 6);
			this.CursorsPart2Container.Controls.Add(this.lblLinkSelect, 0, 6);
			this.CursorsPart2Container.Controls.Add(this.pbAlternateSelect, 1, 5);
			this.CursorsPart2Container.Controls.Add(this.lblAlternateSelect, 0, 5);
			this.CursorsPart2Container.Controls.Add(this.pbMove, 1, 4);
			this.CursorsPart2Container.Controls.Add(this.lblMove, 0, 4);
			this.CursorsPart2Container.Controls.Add(this.pbDiagonalResize2, 1, 3);
			this.CursorsPart2Container.Controls.Add(this.lblDiagonalResize2, 0, 3);
			this.CursorsPart2Container.Controls.Add(this.pbDiagonalResize1, 1, 2);
			this.CursorsPart2Container.Controls.Add(this.lblDiagonalResize1, 0, 2);
			this.CursorsPart2Container.Controls.Add(this.pbHorizontalResize, 1, 1);
			this.CursorsPart2Container.Controls.Add(this.lblHorizontalResize, 0, 1);
			this.CursorsPart2Container.Controls.Add(this.pbVerticalResize, 1, 0);
			this.CursorsPart2Container.Controls.Add(this.lblVerticalResize, 0, 0);
			this.CursorsPart2Container.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CursorsPart2Container.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CursorsPart2Container.Location = new System.Drawing.Point(174, 0);
			this.CursorsPart2Container.Margin = new System.Windows.Forms.Padding(0);
			this.CursorsPart2Container.Name = "CursorsPart2Container";
			this.CursorsPart2Container.RowCount = 8;
			this.CursorsPart2Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart2Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart2Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart2Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart2Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart2Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart2Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart2Container.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.CursorsPart2Container.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.CursorsPart2Container.Size = new System.Drawing.Size(174, 256);
			this.CursorsPart2Container.TabIndex = 3;
			// 
			// pbLinkSelect
			// 
			this.pbLinkSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbLinkSelect.Location = new System.Drawing.Point(142, 192);
			this.pbLinkSelect.Margin = new System.Windows.Forms.Padding(0);
			this.pbLinkSelect.Name = "pbLinkSelect";
			this.pbLinkSelect.Size = new System.Drawing.Size(32, 32);
			this.pbLinkSelect.TabIndex = 30;
			this.pbLinkSelect.TabStop = false;
			this.pbLinkSelect.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblLinkSelect
			// 
			this.lblLinkSelect.AutoSize = true;
			this.lblLinkSelect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLinkSelect.Location = new System.Drawing.Point(3, 192);
			this.lblLinkSelect.Name = "lblLinkSelect";
			this.lblLinkSelect.Size = new System.Drawing.Size(136, 32);
			this.lblLinkSelect.TabIndex = 29;
			this.lblLinkSelect.Text = "Link Select";
			this.lblLinkSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLinkSelect.Translated = false;
			this.lblLinkSelect.TranslatorID = "lblLinkSelect";
			// 
			// pbAlternateSelect
			// 
			this.pbAlternateSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbAlternateSelect.Location = new System.Drawing.Point(142, 160);
			this.pbAlternateSelect.Margin = new System.Windows.Forms.Padding(0);
			this.pbAlternateSelect.Name = "pbAlternateSelect";
			this.pbAlternateSelect.Size = new System.Drawing.Size(32, 32);
			this.pbAlternateSelect.TabIndex = 28;
			this.pbAlternateSelect.TabStop = false;
			this.pbAlternateSelect.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblAlternateSelect
			// 
			this.lblAlternateSelect.AutoSize = true;
			this.lblAlternateSelect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAlternateSelect.Location = new System.Drawing.Point(3, 160);
			this.lblAlternateSelect.Name = "lblAlternateSelect";
			this.lblAlternateSelect.Size = new System.Drawing.Size(136, 32);
			this.lblAlternateSelect.TabIndex = 27;
			this.lblAlternateSelect.Text = "Alternate Select";
			this.lblAlternateSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAlternateSelect.Translated = false;
			this.lblAlternateSelect.TranslatorID = "lblAlternateSelect";
			// 
			// pbMove
			// 
			this.pbMove.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbMove.Location = new System.Drawing.Point(142, 128);
			this.pbMove.Margin = new System.Windows.Forms.Padding(0);
			this.pbMove.Name = "pbMove";
			this.pbMove.Size = new System.Drawing.Size(32, 32);
			this.pbMove.TabIndex = 26;
			this.pbMove.TabStop = false;
			this.pbMove.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblMove
			// 
			this.lblMove.AutoSize = true;
			this.lblMove.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMove.Location = new System.Drawing.Point(3, 128);
			this.lblMove.Name = "lblMove";
			this.lblMove.Size = new System.Drawing.Size(136, 32);
			this.lblMove.TabIndex = 25;
			this.lblMove.Text = "Move";
			this.lblMove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMove.Translated = false;
			this.lblMove.TranslatorID = "lblMove";
			// 
			// pbDiagonalResize2
			// 
			this.pbDiagonalResize2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbDiagonalResize2.Location = new System.Drawing.Point(142, 96);
			this.pbDiagonalResize2.Margin = new System.Windows.Forms.Padding(0);
			this.pbDiagonalResize2.Name = "pbDiagonalResize2";
			this.pbDiagonalResize2.Size = new System.Drawing.Size(32, 32);
			this.pbDiagonalResize2.TabIndex = 24;
			this.pbDiagonalResize2.TabStop = false;
			this.pbDiagonalResize2.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblDiagonalResize2
			// 
			this.lblDiagonalResize2.AutoSize = true;
			this.lblDiagonalResize2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblDiagonalResize2.Location = new System.Drawing.Point(3, 96);
			this.lblDiagonalResize2.Name = "lblDiagonalResize2";
			this.lblDiagonalResize2.Size = new System.Drawing.Size(136, 32);
			this.lblDiagonalResize2.TabIndex = 23;
			this.lblDiagonalResize2.Text = "Diagonal Resize 2";
			this.lblDiagonalResize2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiagonalResize2.Translated = false;
			this.lblDiagonalResize2.TranslatorID = "lblDiagonalResize2";
			// 
			// pbDiagonalResize1
			// 
			this.pbDiagonalResize1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbDiagonalResize1.Location = new System.Drawing.Point(142, 64);
			this.pbDiagonalResize1.Margin = new System.Windows.Forms.Padding(0);
			this.pbDiagonalResize1.Name = "pbDiagonalResize1";
			this.pbDiagonalResize1.Size = new System.Drawing.Size(32, 32);
			this.pbDiagonalResize1.TabIndex = 22;
			this.pbDiagonalResize1.TabStop = false;
			this.pbDiagonalResize1.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblDiagonalResize1
			// 
			this.lblDiagonalResize1.AutoSize = true;
			this.lblDiagonalResize1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblDiagonalResize1.Location = new System.Drawing.Point(3, 64);
			this.lblDiagonalResize1.Name = "lblDiagonalResize1";
			this.lblDiagonalResize1.Size = new System.Drawing.Size(136, 32);
			this.lblDiagonalResize1.TabIndex = 21;
			this.lblDiagonalResize1.Text = "Diagonal Resize 1";
			this.lblDiagonalResize1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiagonalResize1.Translated = false;
			this.lblDiagonalResize1.TranslatorID = "lblDiagonalResize1";
			// 
			// pbHorizontalResize
			// 
			this.pbHorizontalResize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbHorizontalResize.Location = new System.Drawing.Point(142, 32);
			this.pbHorizontalResize.Margin = new System.Windows.Forms.Padding(0);
			this.pbHorizontalResize.Name = "pbHorizontalResize";
			this.pbHorizontalResize.Size = new System.Drawing.Size(32, 32);
			this.pbHorizontalResize.TabIndex = 20;
			this.pbHorizontalResize.TabStop = false;
			this.pbHorizontalResize.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblHorizontalResize
			// 
			this.lblHorizontalResize.AutoSize = true;
			this.lblHorizontalResize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHorizontalResize.Location = new System.Drawing.Point(3, 32);
			this.lblHorizontalResize.Name = "lblHorizontalResize";
			this.lblHorizontalResize.Size = new System.Drawing.Size(136, 32);
			this.lblHorizontalResize.TabIndex = 19;
			this.lblHorizontalResize.Text = "Horizontal Resize";
			this.lblHorizontalResize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHorizontalResize.Translated = false;
			this.lblHorizontalResize.TranslatorID = "lblHorizontalResize";
			// 
			// pbVerticalResize
			// 
			this.pbVerticalResize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbVerticalResize.Location = new System.Drawing.Point(142, 0);
			this.pbVerticalResize.Margin = new System.Windows.Forms.Padding(0);
			this.pbVerticalResize.Name = "pbVerticalResize";
			this.pbVerticalResize.Size = new System.Drawing.Size(32, 32);
			this.pbVerticalResize.TabIndex = 18;
			this.pbVerticalResize.TabStop = false;
			this.pbVerticalResize.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblVerticalResize
			// 
			this.lblVerticalResize.AutoSize = true;
			this.lblVerticalResize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblVerticalResize.Location = new System.Drawing.Point(3, 0);
			this.lblVerticalResize.Name = "lblVerticalResize";
			this.lblVerticalResize.Size = new System.Drawing.Size(136, 32);
			this.lblVerticalResize.TabIndex = 17;
			this.lblVerticalResize.Text = "Vertical Resize";
			this.lblVerticalResize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVerticalResize.Translated = false;
			this.lblVerticalResize.TranslatorID = "lblVerticalResize";
			// 
			// CursorsPart1Container
			// 
			this.CursorsPart1Container.ColumnCount = 2;
			this.CursorsPart1Container.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.CursorsPart1Container.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CursorsPart1Container.Controls.Add(this.pbUnavailable, 1, 7);
			this.CursorsPart1Container.Controls.Add(this.lblUnavailable, 0, 7);
			this.CursorsPart1Container.Controls.Add(this.pbHandwriting, 1, 6);
			this.CursorsPart1Container.Controls.Add(this.lblHandwriting, 0, 6);
			this.CursorsPart1Container.Controls.Add(this.pbTextSelect, 1, 5);
			this.CursorsPart1Container.Controls.Add(this.lblTextSelect, 0, 5);
			this.CursorsPart1Container.Controls.Add(this.pbPrecisionSelect, 1, 4);
			this.CursorsPart1Container.Controls.Add(this.lblPrecisionSelect, 0, 4);
			this.CursorsPart1Container.Controls.Add(this.pbBusy, 1, 3);
			this.CursorsPart1Container.Controls.Add(this.lblBusy, 0, 3);
			this.CursorsPart1Container.Controls.Add(this.lblWorkingInBackground, 0, 2);
			this.CursorsPart1Container.Controls.Add(this.pbWorkingInBackground, 1, 2);
			this.CursorsPart1Container.Controls.Add(this.pbHelpSelect, 1, 1);
			this.CursorsPart1Container.Controls.Add(this.lblHelpSelect, 0, 1);
			this.CursorsPart1Container.Controls.Add(this.lblNormalSelect, 0, 0);
			this.CursorsPart1Container.Controls.Add(this.pbNormalSelect, 1, 0);
			this.CursorsPart1Container.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CursorsPart1Container.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CursorsPart1Container.Location = new System.Drawing.Point(0, 0);
			this.CursorsPart1Container.Margin = new System.Windows.Forms.Padding(0);
			this.CursorsPart1Container.Name = "CursorsPart1Container";
			this.CursorsPart1Container.RowCount = 9;
			this.CursorsPart1Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart1Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart1Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart1Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart1Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart1Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart1Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart1Container.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.CursorsPart1Container.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.CursorsPart1Container.Size = new System.Drawing.Size(174, 256);
			this.CursorsPart1Container.TabIndex = 2;
			// 
			// pbUnavailable
			// 
			this.pbUnavailable.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbUnavailable.Location = new System.Drawing.Point(142, 224);
			this.pbUnavailable.Margin = new System.Windows.Forms.Padding(0);
			this.pbUnavailable.Name = "pbUnavailable";
			this.pbUnavailable.Size = new System.Drawing.Size(32, 32);
			this.pbUnavailable.TabIndex = 16;
			this.pbUnavailable.TabStop = false;
			this.pbUnavailable.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblUnavailable
			// 
			this.lblUnavailable.AutoSize = true;
			this.lblUnavailable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblUnavailable.Location = new System.Drawing.Point(3, 224);
			this.lblUnavailable.Name = "lblUnavailable";
			this.lblUnavailable.Size = new System.Drawing.Size(136, 32);
			this.lblUnavailable.TabIndex = 15;
			this.lblUnavailable.Text = "Unavailable";
			this.lblUnavailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnavailable.Translated = false;
			this.lblUnavailable.TranslatorID = "lblUnavailable";
			// 
			// pbHandwriting
			// 
			this.pbHandwriting.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbHandwriting.Location = new System.Drawing.Point(142, 192);
			this.pbHandwriting.Margin = new System.Windows.Forms.Padding(0);
			this.pbHandwriting.Name = "pbHandwriting";
			this.pbHandwriting.Size = new System.Drawing.Size(32, 32);
			this.pbHandwriting.TabIndex = 14;
			this.pbHandwriting.TabStop = false;
			this.pbHandwriting.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblHandwriting
			// 
			this.lblHandwriting.AutoSize = true;
			this.lblHandwriting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHandwriting.Location = new System.Drawing.Point(3, 192);
			this.lblHandwriting.Name = "lblHandwriting";
			this.lblHandwriting.Size = new System.Drawing.Size(136, 32);
			this.lblHandwriting.TabIndex = 13;
			this.lblHandwriting.Text = "Handwriting";
			this.lblHandwriting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHandwriting.Translated = false;
			this.lblHandwriting.TranslatorID = "lblHandwriting";
			// 
			// pbTextSelect
			// 
			this.pbTextSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbTextSelect.Location = new System.Drawing.Point(142, 160);
			this.pbTextSelect.Margin = new System.Windows.Forms.Padding(0);
			this.pbTextSelect.Name = "pbTextSelect";
			this.pbTextSelect.Size = new System.Drawing.Size(32, 32);
			this.pbTextSelect.TabIndex = 12;
			this.pbTextSelect.TabStop = false;
			this.pbTextSelect.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblTextSelect
			// 
			this.lblTextSelect.AutoSize = true;
			this.lblTextSelect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTextSelect.Location = new System.Drawing.Point(3, 160);
			this.lblTextSelect.Name = "lblTextSelect";
			this.lblTextSelect.Size = new System.Drawing.Size(136, 32);
			this.lblTextSelect.TabIndex = 11;
			this.lblTextSelect.Text = "Text Select";
			this.lblTextSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTextSelect.Translated = false;
			this.lblTextSelect.TranslatorID = "lblTextSelect";
			// 
			// pbPrecisionSelect
			// 
			this.pbPrecisionSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbPrecisionSelect.Location = new System.Drawing.Point(142, 128);
			this.pbPrecisionSelect.Margin = new System.Windows.Forms.Padding(0);
			this.pbPrecisionSelect.Name = "pbPrecisionSelect";
			this.pbPrecisionSelect.Size = new System.Drawing.Size(32, 32);
			this.pbPrecisionSelect.TabIndex = 10;
			this.pbPrecisionSelect.TabStop = false;
			this.pbPrecisionSelect.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblPrecisionSelect
			// 
			this.lblPrecisionSelect.AutoSize = true;
			this.lblPrecisionSelect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPrecisionSelect.Location = new System.Drawing.Point(3, 128);
			this.lblPrecisionSelect.Name = "lblPrecisionSelect";
			this.lblPrecisionSelect.Size = new System.Drawing.Size(136, 32);
			this.lblPrecisionSelect.TabIndex = 9;
			this.lblPrecisionSelect.Text = "Precision Select";
			this.lblPrecisionSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPrecisionSelect.Translated = false;
			this.lblPrecisionSelect.TranslatorID = "lblPrecisionSelect";
			// 
			// pbBusy
			// 
			this.pbBusy.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbBusy.Location = new System.Drawing.Point(142, 96);
			this.pbBusy.Margin = new System.Windows.Forms.Padding(0);
			this.pbBusy.Name = "pbBusy";
			this.pbBusy.Size = new System.Drawing.Size(32, 32);
			this.pbBusy.TabIndex = 8;
			this.pbBusy.TabStop = false;
			this.pbBusy.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblBusy
			// 
			this.lblBusy.AutoSize = true;
			this.lblBusy.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblBusy.Location = new System.Drawing.Point(3, 96);
			this.lblBusy.Name = "lblBusy";
			this.lblBusy.Size = new System.Drawing.Size(136, 32);
			this.lblBusy.TabIndex = 7;
			this.lblBusy.Text = "Busy";
			this.lblBusy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBusy.Translated = false;
			this.lblBusy.TranslatorID = "lblBusy";
			// 
			// lblWorkingInBackground
			// 
			this.lblWorkingInBackground.AutoSize = true;
			this.lblWorkingInBackground.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblWorkingInBackground.Location = new System.Drawing.Point(3, 64);
			this.lblWorkingInBackground.Name = "lblWorkingInBackground";
			this.lblWorkingInBackground.Size = new System.Drawing.Size(136, 32);
			this.lblWorkingInBackground.TabIndex = 6;
			this.lblWorkingInBackground.Text = "Working In Background";
			this.lblWorkingInBackground.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblWorkingInBackground.Translated = false;
			this.lblWorkingInBackground.TranslatorID = "lblWorkingInBackground";
			// 
			// pbWorkingInBackground
			// 
			this.pbWorkingInBackground.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbWorkingInBackground.Location = new System.Drawing.Point(142, 64);
			this.pbWorkingInBackground.Margin = new System.Windows.Forms.Padding(0);
			this.pbWorkingInBackground.Name = "pbWorkingInBackground";
			this.pbWorkingInBackground.Size = new System.Drawing.Size(32, 32);
			this.pbWorkingInBackground.TabIndex = 5;
			this.pbWorkingInBackground.TabStop = false;
			this.pbWorkingInBackground.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// pbHelpSelect
			// 
			this.pbHelpSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbHelpSelect.Location = new System.Drawing.Point(142, 32);
			this.pbHelpSelect.Margin = new System.Windows.Forms.Padding(0);
			this.pbHelpSelect.Name = "pbHelpSelect";
			this.pbHelpSelect.Size = new System.Drawing.Size(32, 32);
			this.pbHelpSelect.TabIndex = 3;
			this.pbHelpSelect.TabStop = false;
			this.pbHelpSelect.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// lblHelpSelect
			// 
			this.lblHelpSelect.AutoSize = true;
			this.lblHelpSelect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHelpSelect.Location = new System.Drawing.Point(3, 32);
			this.lblHelpSelect.Name = "lblHelpSelect";
			this.lblHelpSelect.Size = new System.Drawing.Size(136, 32);
			this.lblHelpSelect.TabIndex = 2;
			this.lblHelpSelect.Text = "Help Select";
			this.lblHelpSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHelpSelect.Translated = false;
			this.lblHelpSelect.TranslatorID = "lblHelpSelect";
			// 
			// lblNormalSelect
			// 
			this.lblNormalSelect.AutoSize = true;
			this.lblNormalSelect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNormalSelect.Location = new System.Drawing.Point(3, 0);
			this.lblNormalSelect.Name = "lblNormalSelect";
			this.lblNormalSelect.Size = new System.Drawing.Size(136, 32);
			this.lblNormalSelect.TabIndex = 0;
			this.lblNormalSelect.Text = "Normal Select";
			this.lblNormalSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNormalSelect.Translated = false;
			this.lblNormalSelect.TranslatorID = "lblNormalSelect";
			// 
			// pbNormalSelect
			// 
			this.pbNormalSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNormalSelect.Location = new System.Drawing.Point(142, 0);
			this.pbNormalSelect.Margin = new System.Windows.Forms.Padding(0);
			this.pbNormalSelect.Name = "pbNormalSelect";
			this.pbNormalSelect.Size = new System.Drawing.Size(32, 32);
			this.pbNormalSelect.TabIndex = 1;
			this.pbNormalSelect.TabStop = false;
			this.pbNormalSelect.Click += new System.EventHandler(this.pbPreviewBox_Click);
			// 
			// MainToolbar
			// 
			this.MainToolbar.BackColor = System.Drawing.Color.Transparent;
			this.CursorTablesContainer.SetColumnSpan(this.MainToolbar, 2);
			this.MainToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.MainToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnUseTheseCursors,
			this.btnSettings,
			this.toolStripSeparator1,
			this.btnOpenCursorPack,
			this.btnSaveAsTheme,
			this.btnGetMore});
			this.MainToolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.MainToolbar.Location = new System.Drawing.Point(0, 256);
			this.MainToolbar.Name = "MainToolbar";
			this.MainToolbar.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
			this.MainToolbar.Size = new System.Drawing.Size(348, 28);
			this.MainToolbar.Stretch = true;
			this.MainToolbar.TabIndex = 4;
			this.MainToolbar.Translated = false;
			this.MainToolbar.TranslatorID = "MainToolbar";
			// 
			// btnUseTheseCursors
			// 
			this.btnUseTheseCursors.ForeColor = System.Drawing.Color.Black;
			this.btnUseTheseCursors.Image = global::CursorCommander.Properties.Resources.btn_ok;
			this.btnUseTheseCursors.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUseTheseCursors.Name = "btnUseTheseCursors";
			this.btnUseTheseCursors.Size = new System.Drawing.Size(118, 25);
			this.btnUseTheseCursors.Text = "Use these cursors";
			this.btnUseTheseCursors.Click += new System.EventHandler(this.btnApplyTheme_Click);
			// 
			// btnSettings
			// 
			this.btnSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSettings.Image = global::CursorCommander.Properties.Resources.settings;
			this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(23, 25);
			this.btnSettings.Text = "Settings";
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
			// 
			// btnOpenCursorPack
			// 
			this.btnOpenCursorPack.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnOpenCursorPack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnOpenCursorPack.Image = global::CursorCommander.Properties.Resources.laz_open;
			this.btnOpenCursorPack.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnOpenCursorPack.Name = "btnOpenCursorPack";
			this.btnOpenCursorPack.Size = new System.Drawing.Size(23, 25);
			this.btnOpenCursorPack.Text = "Load CursorPack file...";
			this.btnOpenCursorPack.Click += new System.EventHandler(this.btnOpenCursorPack_Click);
			// 
			// btnSaveAsTheme
			// 
			this.btnSaveAsTheme.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnSaveAsTheme.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSaveAsTheme.Enabled = false;
			this.btnSaveAsTheme.Image = global::CursorCommander.Properties.Resources.laz_save;
			this.btnSaveAsTheme.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSaveAsTheme.Name = "btnSaveAsTheme";
			this.btnSaveAsTheme.Size = new System.Drawing.Size(23, 25);
			this.btnSaveAsTheme.Text = "Save as theme...";
			this.btnSaveAsTheme.Click += new System.EventHandler(this.btnSaveAsTheme_Click);
			// 
			// btnGetMore
			// 
			this.btnGetMore.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
			this.btnGetMore.ForeColor = System.Drawing.Color.Blue;
			this.btnGetMore.Image = global::CursorCommander.Properties.Resources.dwn;
			this.btnGetMore.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnGetMore.Name = "btnGetMore";
			this.btnGetMore.Size = new System.Drawing.Size(121, 25);
			this.btnGetMore.Text = "Get more cursors";
			this.btnGetMore.Click += new System.EventHandler(this.btnGetMore_Click);
			// 
			// grpInstalledThemes
			// 
			this.grpInstalledThemes.Controls.Add(this.lvInstalledThemes);
			this.grpInstalledThemes.Dock = System.Windows.Forms.DockStyle.Right;
			this.grpInstalledThemes.ForeColor = System.Drawing.Color.RoyalBlue;
			this.grpInstalledThemes.Location = new System.Drawing.Point(362, 5);
			this.grpInstalledThemes.Margin = new System.Windows.Forms.Padding(2);
			this.grpInstalledThemes.Name = "grpInstalledThemes";
			this.grpInstalledThemes.Padding = new System.Windows.Forms.Padding(2);
			this.grpInstalledThemes.Size = new System.Drawing.Size(190, 301);
			this.grpInstalledThemes.TabIndex = 6;
			this.grpInstalledThemes.TabStop = false;
			this.grpInstalledThemes.Text = "Installed Themes";
			this.grpInstalledThemes.Translated = false;
			this.grpInstalledThemes.TranslatorID = "grpInstalledThemes";
			// 
			// lvInstalledThemes
			// 
			this.lvInstalledThemes.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lvInstalledThemes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colThemeName});
			this.lvInstalledThemes.ContextMenuStrip = this.contextMenuStrip1;
			this.lvInstalledThemes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvInstalledThemes.HideSelection = false;
			this.lvInstalledThemes.Location = new System.Drawing.Point(2, 15);
			this.lvInstalledThemes.Margin = new System.Windows.Forms.Padding(2);
			this.lvInstalledThemes.MultiSelect = false;
			this.lvInstalledThemes.Name = "lvInstalledThemes";
			this.lvInstalledThemes.Size = new System.Drawing.Size(186, 284);
			this.lvInstalledThemes.TabIndex = 0;
			this.lvInstalledThemes.Translated = false;
			this.lvInstalledThemes.TranslatorID = "lvInstalledThemes";
			this.lvInstalledThemes.UseCompatibleStateImageBehavior = false;
			this.lvInstalledThemes.View = System.Windows.Forms.View.Details;
			this.lvInstalledThemes.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvInstalledThemes_ColumnClick);
			this.lvInstalledThemes.SelectedIndexChanged += new System.EventHandler(this.lvInstalledThemes_SelectedIndexChanged);
			this.lvInstalledThemes.DoubleClick += new System.EventHandler(this.btnApplyTheme_Click);
			// 
			// colThemeName
			// 
			this.colThemeName.Text = "Theme Name";
			this.colThemeName.Width = 200;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.usetoolStripMenuItem,
			this.toolStripSeparator2,
			this.saveAsCursorpackToolStripMenuItem,
			this.deleteToolStripMenuItem,
			this.exploreToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(173, 98);
			// 
			// usetoolStripMenuItem
			// 
			this.usetoolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usetoolStripMenuItem.Name = "usetoolStripMenuItem";
			this.usetoolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.usetoolStripMenuItem.Text = "Use these cursors";
			this.usetoolStripMenuItem.Click += new System.EventHandler(this.btnApplyTheme_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
			// 
			// saveAsCursorpackToolStripMenuItem
			// 
			this.saveAsCursorpackToolStripMenuItem.Name = "saveAsCursorpackToolStripMenuItem";
			this.saveAsCursorpackToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.saveAsCursorpackToolStripMenuItem.Text = "Save for sharing...";
			this.saveAsCursorpackToolStripMenuItem.Click += new System.EventHandler(this.saveAsCursorpackToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.deleteToolStripMenuItem.Text = "Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// exploreToolStripMenuItem
			// 
			this.exploreToolStripMenuItem.Name = "exploreToolStripMenuItem";
			this.exploreToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.exploreToolStripMenuItem.Text = "Explore";
			this.exploreToolStripMenuItem.Click += new System.EventHandler(this.exploreToolStripMenuItem_Click);
			// 
			// winaeroStatusBar1
			// 
			this.winaeroStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.winaeroStatusBar1.Location = new System.Drawing.Point(5, 419);
			this.winaeroStatusBar1.Name = "winaeroStatusBar1";
			this.winaeroStatusBar1.Size = new System.Drawing.Size(547, 24);
			this.winaeroStatusBar1.SizingGrip = false;
			this.winaeroStatusBar1.TabIndex = 1;
			// 
			// grpThemeDetails
			// 
			this.grpThemeDetails.Controls.Add(this.tableLayoutPanel2);
			this.grpThemeDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.grpThemeDetails.ForeColor = System.Drawing.Color.RoyalBlue;
			this.grpThemeDetails.Location = new System.Drawing.Point(5, 309);
			this.grpThemeDetails.Margin = new System.Windows.Forms.Padding(2);
			this.grpThemeDetails.Name = "grpThemeDetails";
			this.grpThemeDetails.Padding = new System.Windows.Forms.Padding(2, 5, 2, 2);
			this.grpThemeDetails.Size = new System.Drawing.Size(547, 110);
			this.grpThemeDetails.TabIndex = 4;
			this.grpThemeDetails.TabStop = false;
			this.grpThemeDetails.Text = "Theme Details";
			this.grpThemeDetails.Translated = false;
			this.grpThemeDetails.TranslatorID = "grpThemeDetails";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.lblAuthor, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblThemeDescription, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.lblThemeName, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblThemeNameValue, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblAuhtorValue, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblThemeDescriptionValue, 0, 3);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 18);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 4;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(543, 90);
			this.tableLayoutPanel2.TabIndex = 3;
			// 
			// lblAuthor
			// 
			this.lblAuthor.AutoSize = true;
			this.lblAuthor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAuthor.Location = new System.Drawing.Point(2, 18);
			this.lblAuthor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblAuthor.Name = "lblAuthor";
			this.lblAuthor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.lblAuthor.Size = new System.Drawing.Size(74, 18);
			this.lblAuthor.TabIndex = 0;
			this.lblAuthor.Text = "Author:";
			this.lblAuthor.Translated = false;
			this.lblAuthor.TranslatorID = "lblAuthor";
			// 
			// lblThemeDescription
			// 
			this.lblThemeDescription.AutoSize = true;
			this.lblThemeDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblThemeDescription.Location = new System.Drawing.Point(2, 36);
			this.lblThemeDescription.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblThemeDescription.Name = "lblThemeDescription";
			this.lblThemeDescription.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.lblThemeDescription.Size = new System.Drawing.Size(74, 16);
			this.lblThemeDescription.TabIndex = 1;
			this.lblThemeDescription.Text = "Description:";
			this.lblThemeDescription.Translated = false;
			this.lblThemeDescription.TranslatorID = "lblThemeDescription";
			// 
			// lblThemeName
			// 
			this.lblThemeName.AutoSize = true;
			this.lblThemeName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblThemeName.Location = new System.Drawing.Point(2, 0);
			this.lblThemeName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblThemeName.Name = "lblThemeName";
			this.lblThemeName.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.lblThemeName.Size = new System.Drawing.Size(74, 18);
			this.lblThemeName.TabIndex = 4;
			this.lblThemeName.Text = "Theme Name:";
			this.lblThemeName.Translated = false;
			this.lblThemeName.TranslatorID = "lblThemeName";
			// 
			// lblThemeNameValue
			// 
			this.lblThemeNameValue.AutoSize = true;
			this.lblThemeNameValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblThemeNameValue.Location = new System.Drawing.Point(80, 0);
			this.lblThemeNameValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblThemeNameValue.Name = "lblThemeNameValue";
			this.lblThemeNameValue.Size = new System.Drawing.Size(461, 18);
			this.lblThemeNameValue.TabIndex = 5;
			this.lblThemeNameValue.Text = "lblThemeNameValue";
			this.lblThemeNameValue.Translated = true;
			this.lblThemeNameValue.TranslatorID = "";
			// 
			// lblAuhtorValue
			// 
			this.lblAuhtorValue.AutoSize = true;
			this.lblAuhtorValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAuhtorValue.Location = new System.Drawing.Point(80, 18);
			this.lblAuhtorValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblAuhtorValue.Name = "lblAuhtorValue";
			this.lblAuhtorValue.Size = new System.Drawing.Size(461, 18);
			this.lblAuhtorValue.TabIndex = 6;
			this.lblAuhtorValue.TabStop = true;
			this.lblAuhtorValue.Text = "lblAuhtorValue";
			this.lblAuhtorValue.Translated = true;
			this.lblAuhtorValue.TranslatorID = "lblAuhtorValue";
			this.lblAuhtorValue.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAuhtorValue_LinkClicked);
			// 
			// lblThemeDescriptionValue
			// 
			this.lblThemeDescriptionValue.AutoSize = true;
			this.tableLayoutPanel2.SetColumnSpan(this.lblThemeDescriptionValue, 2);
			this.lblThemeDescriptionValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblThemeDescriptionValue.Location = new System.Drawing.Point(2, 52);
			this.lblThemeDescriptionValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblThemeDescriptionValue.Name = "lblThemeDescriptionValue";
			this.lblThemeDescriptionValue.Size = new System.Drawing.Size(539, 38);
			this.lblThemeDescriptionValue.TabIndex = 7;
			this.lblThemeDescriptionValue.Translated = true;
			this.lblThemeDescriptionValue.TranslatorID = null;
			this.lblThemeDescriptionValue.Click += new System.EventHandler(this.lblThemeDescriptionValue_Click);
			this.lblThemeDescriptionValue.DoubleClick += new System.EventHandler(this.lblThemeDescriptionValue_DoubleClick);
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(357, 5);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(5, 301);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(5, 306);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(547, 3);
			this.panel1.TabIndex = 7;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(557, 443);
			this.Controls.Add(this.grpCursorsPreview);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.grpInstalledThemes);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.grpThemeDetails);
			this.Controls.Add(this.winaeroStatusBar1);
			this.Name = "MainForm";
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.Translated = true;
			this.TranslatorID = "MainForm";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.grpCursorsPreview.ResumeLayout(false);
			this.CursorTablesContainer.ResumeLayout(false);
			this.CursorTablesContainer.PerformLayout();
			this.CursorsPart2Container.ResumeLayout(false);
			this.CursorsPart2Container.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLinkSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAlternateSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMove)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDiagonalResize2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDiagonalResize1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbHorizontalResize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbVerticalResize)).EndInit();
			this.CursorsPart1Container.ResumeLayout(false);
			this.CursorsPart1Container.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbUnavailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbHandwriting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTextSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPrecisionSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBusy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbWorkingInBackground)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbHelpSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNormalSelect)).EndInit();
			this.MainToolbar.ResumeLayout(false);
			this.MainToolbar.PerformLayout();
			this.grpInstalledThemes.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.grpThemeDetails.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private WinaeroControls.GroupBoxEx grpCursorsPreview;
		private System.Windows.Forms.TableLayoutPanel CursorTablesContainer;
		private System.Windows.Forms.TableLayoutPanel CursorsPart2Container;
		private System.Windows.Forms.PictureBox pbLinkSelect;
		private WinaeroControls.LabelEx lblLinkSelect;
		private System.Windows.Forms.PictureBox pbAlternateSelect;
		private WinaeroControls.LabelEx lblAlternateSelect;
		private System.Windows.Forms.PictureBox pbMove;
		private WinaeroControls.LabelEx lblMove;
		private System.Windows.Forms.PictureBox pbDiagonalResize2;
		private WinaeroControls.LabelEx lblDiagonalResize2;
		private System.Windows.Forms.PictureBox pbDiagonalResize1;
		private WinaeroControls.LabelEx lblDiagonalResize1;
		private System.Windows.Forms.PictureBox pbHorizontalResize;
		private WinaeroControls.LabelEx lblHorizontalResize;
		private System.Windows.Forms.PictureBox pbVerticalResize;
		private WinaeroControls.LabelEx lblVerticalResize;
		private System.Windows.Forms.TableLayoutPanel CursorsPart1Container;
		private System.Windows.Forms.PictureBox pbUnavailable;
		private WinaeroControls.LabelEx lblUnavailable;
		private System.Windows.Forms.PictureBox pbHandwriting;
		private WinaeroControls.LabelEx lblHandwriting;
		private System.Windows.Forms.PictureBox pbTextSelect;
		private WinaeroControls.LabelEx lblTextSelect;
		private System.Windows.Forms.PictureBox pbPrecisionSelect;
		private WinaeroControls.LabelEx lblPrecisionSelect;
		private System.Windows.Forms.PictureBox pbBusy;
		private WinaeroControls.LabelEx lblBusy;
		private WinaeroControls.LabelEx lblWorkingInBackground;
		private System.Windows.Forms.PictureBox pbWorkingInBackground;
		private System.Windows.Forms.PictureBox pbHelpSelect;
		private WinaeroControls.LabelEx lblHelpSelect;
		private WinaeroControls.LabelEx lblNormalSelect;
		private System.Windows.Forms.PictureBox pbNormalSelect;
		private WinaeroControls.GroupBoxEx grpInstalledThemes;
		private WinaeroControls.WinaeroStatusBar winaeroStatusBar1;
		private WinaeroControls.GroupBoxEx grpThemeDetails;
		private WinaeroControls.ListViewEx lvInstalledThemes;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private WinaeroControls.LabelEx lblAuthor;
		private WinaeroControls.LabelEx lblThemeDescription;
		private WinaeroControls.LabelEx lblThemeName;
		private WinaeroControls.LabelEx lblThemeNameValue;
		private WinaeroControls.LinkLabelEx lblAuhtorValue;
		private WinaeroControls.LabelEx lblThemeDescriptionValue;
		private System.Windows.Forms.ColumnHeader colThemeName;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem saveAsCursorpackToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exploreToolStripMenuItem;
		private WinaeroControls.ToolStripEx MainToolbar;
		private System.Windows.Forms.ToolStripButton btnUseTheseCursors;
		private System.Windows.Forms.ToolStripButton btnSaveAsTheme;
		private System.Windows.Forms.ToolStripButton btnOpenCursorPack;
		private System.Windows.Forms.ToolStripButton btnSettings;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnGetMore;
		private System.Windows.Forms.ToolStripMenuItem usetoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel1;
	}
}
