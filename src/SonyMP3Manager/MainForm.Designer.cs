namespace SonyMP3Manager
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
            if (disposing)
            {
                Player.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dgvSongsView = new System.Windows.Forms.DataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.img = new System.Windows.Forms.DataGridViewImageColumn();
            this.Artist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Album = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msMainMenu = new System.Windows.Forms.MenuStrip();
            this.smiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miLoadData = new System.Windows.Forms.ToolStripMenuItem();
            this.miAddSong = new System.Windows.Forms.ToolStripMenuItem();
            this.miAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.miDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.miTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miExit = new System.Windows.Forms.ToolStripMenuItem();
            this.smiService = new System.Windows.Forms.ToolStripMenuItem();
            this.miOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miGeneralToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.miPlayToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.smiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.miAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.miVisitWebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.pbTransferProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsWinAmpControl = new System.Windows.Forms.ToolStrip();
            this.tsbWinAmpPrevios = new System.Windows.Forms.ToolStripButton();
            this.tsbWinAmpPlay = new System.Windows.Forms.ToolStripButton();
            this.tsbWinAmpPause = new System.Windows.Forms.ToolStripButton();
            this.tsbWinAmpStop = new System.Windows.Forms.ToolStripButton();
            this.tsbWinAmpNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWinAmpPlaySelected = new System.Windows.Forms.ToolStripButton();
            this.tsbWinAmpAddSelected = new System.Windows.Forms.ToolStripButton();
            this.tsbWinAmpClearPlayList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWinAmpConnect = new System.Windows.Forms.ToolStripButton();
            this.tsbWinAmpClose = new System.Windows.Forms.ToolStripButton();
            this.tsGeneralControls = new System.Windows.Forms.ToolStrip();
            this.tscbDiscSelect = new System.Windows.Forms.ToolStripComboBox();
            this.tsbAddFile = new System.Windows.Forms.ToolStripButton();
            this.tsbAddFolder = new System.Windows.Forms.ToolStripButton();
            this.tsbEditCurrent = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTransfer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLoad = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.tsFMODControl = new System.Windows.Forms.ToolStrip();
            this.tsbFMODPrevios = new System.Windows.Forms.ToolStripButton();
            this.tsbFMODRewind = new System.Windows.Forms.ToolStripButton();
            this.tsbFMODPlay = new System.Windows.Forms.ToolStripButton();
            this.tsbFMODPause = new System.Windows.Forms.ToolStripButton();
            this.tsbFMODStop = new System.Windows.Forms.ToolStripButton();
            this.tsbFMODForward = new System.Windows.Forms.ToolStripButton();
            this.tsbFMODNext = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSongsView)).BeginInit();
            this.msMainMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tsWinAmpControl.SuspendLayout();
            this.tsGeneralControls.SuspendLayout();
            this.toolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.tsFMODControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "*.mp3";
            this.openFileDialog.Filter = "MPEG Layer 3 files (*.mp3)|*.mp3";
            this.openFileDialog.InitialDirectory = ".\\";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // dgvSongsView
            // 
            this.dgvSongsView.AllowUserToAddRows = false;
            this.dgvSongsView.AllowUserToDeleteRows = false;
            this.dgvSongsView.AllowUserToResizeRows = false;
            this.dgvSongsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSongsView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSongsView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.img,
            this.Artist,
            this.Title,
            this.Album});
            this.dgvSongsView.Location = new System.Drawing.Point(12, 3);
            this.dgvSongsView.Name = "dgvSongsView";
            this.dgvSongsView.ReadOnly = true;
            this.dgvSongsView.RowHeadersVisible = false;
            this.dgvSongsView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSongsView.Size = new System.Drawing.Size(751, 372);
            this.dgvSongsView.TabIndex = 12;
            this.dgvSongsView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSongsView_CellFormatting);
            this.dgvSongsView.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvSongsView_DragEnter);
            this.dgvSongsView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSongsView_CellEnter);
            this.dgvSongsView.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvSongsView_DragDrop);
            // 
            // Number
            // 
            this.Number.FillWeight = 40F;
            this.Number.HeaderText = "N";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Visible = false;
            this.Number.Width = 40;
            // 
            // img
            // 
            this.img.FillWeight = 25F;
            this.img.HeaderText = "";
            this.img.Name = "img";
            this.img.ReadOnly = true;
            this.img.Width = 25;
            // 
            // Artist
            // 
            this.Artist.FillWeight = 200F;
            this.Artist.HeaderText = "Artist";
            this.Artist.Name = "Artist";
            this.Artist.ReadOnly = true;
            this.Artist.Width = 200;
            // 
            // Title
            // 
            this.Title.FillWeight = 200F;
            this.Title.HeaderText = "Title";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            this.Title.Width = 200;
            // 
            // Album
            // 
            this.Album.FillWeight = 200F;
            this.Album.HeaderText = "Album";
            this.Album.Name = "Album";
            this.Album.ReadOnly = true;
            this.Album.Width = 200;
            // 
            // msMainMenu
            // 
            this.msMainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.msMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiFile,
            this.smiService,
            this.smiDebug,
            this.smiHelp});
            this.msMainMenu.Location = new System.Drawing.Point(0, 0);
            this.msMainMenu.Name = "msMainMenu";
            this.msMainMenu.Size = new System.Drawing.Size(775, 24);
            this.msMainMenu.TabIndex = 13;
            this.msMainMenu.Text = "menuStrip1";
            // 
            // smiFile
            // 
            this.smiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLoadData,
            this.miAddSong,
            this.miAddFolder,
            this.miEditCurrent,
            this.miDelete,
            this.miTransfer,
            this.miExportSelected,
            this.toolStripMenuItem1,
            this.miExit});
            this.smiFile.Name = "smiFile";
            this.smiFile.Size = new System.Drawing.Size(35, 20);
            this.smiFile.Text = "&File";
            // 
            // miLoadData
            // 
            this.miLoadData.Image = global::SonyMP3Manager.MyRes.toolbar_Main_Load_new;
            this.miLoadData.Name = "miLoadData";
            this.miLoadData.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.miLoadData.Size = new System.Drawing.Size(198, 22);
            this.miLoadData.Text = "Load Data";
            this.miLoadData.Click += new System.EventHandler(this.tsbLoad_Click);
            // 
            // miAddSong
            // 
            this.miAddSong.Enabled = false;
            this.miAddSong.Image = global::SonyMP3Manager.MyRes.toolbar_Main_AddFile16;
            this.miAddSong.Name = "miAddSong";
            this.miAddSong.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.miAddSong.Size = new System.Drawing.Size(198, 22);
            this.miAddSong.Text = "Add Song";
            this.miAddSong.Click += new System.EventHandler(this.tsbAddFile_Click);
            // 
            // miAddFolder
            // 
            this.miAddFolder.Enabled = false;
            this.miAddFolder.Image = global::SonyMP3Manager.MyRes.toolbar_Main_AddFolder16;
            this.miAddFolder.Name = "miAddFolder";
            this.miAddFolder.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.miAddFolder.Size = new System.Drawing.Size(198, 22);
            this.miAddFolder.Text = "Add Folder";
            this.miAddFolder.Click += new System.EventHandler(this.tsbAddFolder_Click);
            // 
            // miEditCurrent
            // 
            this.miEditCurrent.Enabled = false;
            this.miEditCurrent.Image = global::SonyMP3Manager.MyRes.edit16;
            this.miEditCurrent.Name = "miEditCurrent";
            this.miEditCurrent.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.miEditCurrent.Size = new System.Drawing.Size(198, 22);
            this.miEditCurrent.Text = "Edit current";
            this.miEditCurrent.Click += new System.EventHandler(this.tsbEditCurrent_Click);
            // 
            // miDelete
            // 
            this.miDelete.Enabled = false;
            this.miDelete.Image = global::SonyMP3Manager.MyRes.toolbar_Main_delete16;
            this.miDelete.Name = "miDelete";
            this.miDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.miDelete.Size = new System.Drawing.Size(198, 22);
            this.miDelete.Text = "Delete";
            this.miDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // miTransfer
            // 
            this.miTransfer.Enabled = false;
            this.miTransfer.Image = global::SonyMP3Manager.MyRes.toolbar_Main_Transfer16;
            this.miTransfer.Name = "miTransfer";
            this.miTransfer.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.miTransfer.Size = new System.Drawing.Size(198, 22);
            this.miTransfer.Text = "Transfer";
            this.miTransfer.Click += new System.EventHandler(this.tsbTransfer_Click);
            // 
            // miExportSelected
            // 
            this.miExportSelected.Enabled = false;
            this.miExportSelected.Image = global::SonyMP3Manager.MyRes.toolbar_Main_Export;
            this.miExportSelected.Name = "miExportSelected";
            this.miExportSelected.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.miExportSelected.Size = new System.Drawing.Size(198, 22);
            this.miExportSelected.Text = "Export selected";
            this.miExportSelected.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(195, 6);
            // 
            // miExit
            // 
            this.miExit.Name = "miExit";
            this.miExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.miExit.Size = new System.Drawing.Size(198, 22);
            this.miExit.Text = "&Exit";
            this.miExit.Click += new System.EventHandler(this.miExit_Click);
            // 
            // smiService
            // 
            this.smiService.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOptions,
            this.toolbarsToolStripMenuItem});
            this.smiService.Name = "smiService";
            this.smiService.Size = new System.Drawing.Size(54, 20);
            this.smiService.Text = "&Service";
            // 
            // miOptions
            // 
            this.miOptions.Name = "miOptions";
            this.miOptions.Size = new System.Drawing.Size(122, 22);
            this.miOptions.Text = "Options";
            this.miOptions.Click += new System.EventHandler(this.miOptions_Click);
            // 
            // toolbarsToolStripMenuItem
            // 
            this.toolbarsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miGeneralToolBar,
            this.miPlayToolBar});
            this.toolbarsToolStripMenuItem.Name = "toolbarsToolStripMenuItem";
            this.toolbarsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.toolbarsToolStripMenuItem.Text = "Toolbar";
            // 
            // miGeneralToolBar
            // 
            this.miGeneralToolBar.Checked = true;
            this.miGeneralToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miGeneralToolBar.Name = "miGeneralToolBar";
            this.miGeneralToolBar.Size = new System.Drawing.Size(122, 22);
            this.miGeneralToolBar.Text = "General";
            this.miGeneralToolBar.Click += new System.EventHandler(this.miGeneralToolBar_Click);
            // 
            // miPlayToolBar
            // 
            this.miPlayToolBar.Checked = true;
            this.miPlayToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miPlayToolBar.Name = "miPlayToolBar";
            this.miPlayToolBar.Size = new System.Drawing.Size(122, 22);
            this.miPlayToolBar.Text = "Player";
            this.miPlayToolBar.Click += new System.EventHandler(this.miPlayToolBar_Click);
            // 
            // smiDebug
            // 
            this.smiDebug.Name = "smiDebug";
            this.smiDebug.Size = new System.Drawing.Size(50, 20);
            this.smiDebug.Text = "Debug";
            this.smiDebug.Click += new System.EventHandler(this.smiDebug_Click);
            // 
            // smiHelp
            // 
            this.smiHelp.DoubleClickEnabled = true;
            this.smiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAbout,
            this.miVisitWebSite});
            this.smiHelp.Name = "smiHelp";
            this.smiHelp.Size = new System.Drawing.Size(40, 20);
            this.smiHelp.Text = "Help";
            // 
            // miAbout
            // 
            this.miAbout.Name = "miAbout";
            this.miAbout.Size = new System.Drawing.Size(150, 22);
            this.miAbout.Text = "About...";
            this.miAbout.Click += new System.EventHandler(this.miAbout_Click);
            // 
            // miVisitWebSite
            // 
            this.miVisitWebSite.Name = "miVisitWebSite";
            this.miVisitWebSite.Size = new System.Drawing.Size(150, 22);
            this.miVisitWebSite.Text = "Visit Web Site";
            this.miVisitWebSite.Click += new System.EventHandler(this.miVisitWebSite_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pbTransferProgress,
            this.toolStripStatusLabel1,
            this.tsLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 0);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(775, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // pbTransferProgress
            // 
            this.pbTransferProgress.Name = "pbTransferProgress";
            this.pbTransferProgress.Size = new System.Drawing.Size(200, 16);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // tsLabel
            // 
            this.tsLabel.Name = "tsLabel";
            this.tsLabel.Size = new System.Drawing.Size(31, 17);
            this.tsLabel.Text = ".oma";
            // 
            // tsWinAmpControl
            // 
            this.tsWinAmpControl.Dock = System.Windows.Forms.DockStyle.None;
            this.tsWinAmpControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbWinAmpPrevios,
            this.tsbWinAmpPlay,
            this.tsbWinAmpPause,
            this.tsbWinAmpStop,
            this.tsbWinAmpNext,
            this.toolStripSeparator3,
            this.tsbWinAmpPlaySelected,
            this.tsbWinAmpAddSelected,
            this.tsbWinAmpClearPlayList,
            this.toolStripSeparator4,
            this.tsbWinAmpConnect,
            this.tsbWinAmpClose});
            this.tsWinAmpControl.Location = new System.Drawing.Point(3, 49);
            this.tsWinAmpControl.Name = "tsWinAmpControl";
            this.tsWinAmpControl.Size = new System.Drawing.Size(254, 25);
            this.tsWinAmpControl.TabIndex = 0;
            // 
            // tsbWinAmpPrevios
            // 
            this.tsbWinAmpPrevios.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWinAmpPrevios.Image = ((System.Drawing.Image)(resources.GetObject("tsbWinAmpPrevios.Image")));
            this.tsbWinAmpPrevios.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbWinAmpPrevios.Name = "tsbWinAmpPrevios";
            this.tsbWinAmpPrevios.Size = new System.Drawing.Size(23, 22);
            this.tsbWinAmpPrevios.Text = "tsbPlay";
            this.tsbWinAmpPrevios.ToolTipText = "Previos";
            this.tsbWinAmpPrevios.Click += new System.EventHandler(this.tsbWinAmpPrevios_Click);
            // 
            // tsbWinAmpPlay
            // 
            this.tsbWinAmpPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWinAmpPlay.Image = ((System.Drawing.Image)(resources.GetObject("tsbWinAmpPlay.Image")));
            this.tsbWinAmpPlay.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbWinAmpPlay.Name = "tsbWinAmpPlay";
            this.tsbWinAmpPlay.Size = new System.Drawing.Size(23, 22);
            this.tsbWinAmpPlay.Text = "toolStripButton1";
            this.tsbWinAmpPlay.ToolTipText = "Play";
            this.tsbWinAmpPlay.Click += new System.EventHandler(this.tsbWinAmpPlay_Click);
            // 
            // tsbWinAmpPause
            // 
            this.tsbWinAmpPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWinAmpPause.Image = ((System.Drawing.Image)(resources.GetObject("tsbWinAmpPause.Image")));
            this.tsbWinAmpPause.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbWinAmpPause.Name = "tsbWinAmpPause";
            this.tsbWinAmpPause.Size = new System.Drawing.Size(23, 22);
            this.tsbWinAmpPause.Text = "toolStripButton2";
            this.tsbWinAmpPause.ToolTipText = "Pause";
            this.tsbWinAmpPause.Click += new System.EventHandler(this.tsbWinAmpPause_Click);
            // 
            // tsbWinAmpStop
            // 
            this.tsbWinAmpStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWinAmpStop.Image = ((System.Drawing.Image)(resources.GetObject("tsbWinAmpStop.Image")));
            this.tsbWinAmpStop.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbWinAmpStop.Name = "tsbWinAmpStop";
            this.tsbWinAmpStop.Size = new System.Drawing.Size(23, 22);
            this.tsbWinAmpStop.Text = "toolStripButton3";
            this.tsbWinAmpStop.ToolTipText = "Stop";
            this.tsbWinAmpStop.Click += new System.EventHandler(this.tsbWinAmpStop_Click);
            // 
            // tsbWinAmpNext
            // 
            this.tsbWinAmpNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWinAmpNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbWinAmpNext.Image")));
            this.tsbWinAmpNext.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbWinAmpNext.Name = "tsbWinAmpNext";
            this.tsbWinAmpNext.Size = new System.Drawing.Size(23, 22);
            this.tsbWinAmpNext.Text = "toolStripButton4";
            this.tsbWinAmpNext.ToolTipText = "Next";
            this.tsbWinAmpNext.Click += new System.EventHandler(this.tsbWinAmpNext_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbWinAmpPlaySelected
            // 
            this.tsbWinAmpPlaySelected.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWinAmpPlaySelected.Image = ((System.Drawing.Image)(resources.GetObject("tsbWinAmpPlaySelected.Image")));
            this.tsbWinAmpPlaySelected.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbWinAmpPlaySelected.Name = "tsbWinAmpPlaySelected";
            this.tsbWinAmpPlaySelected.Size = new System.Drawing.Size(23, 22);
            this.tsbWinAmpPlaySelected.Text = "toolStripButton5";
            this.tsbWinAmpPlaySelected.ToolTipText = "Play Selected";
            this.tsbWinAmpPlaySelected.Click += new System.EventHandler(this.tsbWinAmpPlaySelected_Click);
            // 
            // tsbWinAmpAddSelected
            // 
            this.tsbWinAmpAddSelected.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWinAmpAddSelected.Image = ((System.Drawing.Image)(resources.GetObject("tsbWinAmpAddSelected.Image")));
            this.tsbWinAmpAddSelected.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbWinAmpAddSelected.Name = "tsbWinAmpAddSelected";
            this.tsbWinAmpAddSelected.Size = new System.Drawing.Size(23, 22);
            this.tsbWinAmpAddSelected.Text = "toolStripButton7";
            this.tsbWinAmpAddSelected.ToolTipText = "Add Selected to PlayList";
            this.tsbWinAmpAddSelected.Click += new System.EventHandler(this.tsbWinAmpAddSelected_Click);
            // 
            // tsbWinAmpClearPlayList
            // 
            this.tsbWinAmpClearPlayList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWinAmpClearPlayList.Image = ((System.Drawing.Image)(resources.GetObject("tsbWinAmpClearPlayList.Image")));
            this.tsbWinAmpClearPlayList.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbWinAmpClearPlayList.Name = "tsbWinAmpClearPlayList";
            this.tsbWinAmpClearPlayList.Size = new System.Drawing.Size(23, 22);
            this.tsbWinAmpClearPlayList.Text = "toolStripButton6";
            this.tsbWinAmpClearPlayList.ToolTipText = "Clear PlayList";
            this.tsbWinAmpClearPlayList.Click += new System.EventHandler(this.tsbWinAmpClearPlayList_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbWinAmpConnect
            // 
            this.tsbWinAmpConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWinAmpConnect.Image = ((System.Drawing.Image)(resources.GetObject("tsbWinAmpConnect.Image")));
            this.tsbWinAmpConnect.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbWinAmpConnect.Name = "tsbWinAmpConnect";
            this.tsbWinAmpConnect.Size = new System.Drawing.Size(23, 22);
            this.tsbWinAmpConnect.Text = "tsbConnect";
            this.tsbWinAmpConnect.ToolTipText = "Run WinAmp";
            this.tsbWinAmpConnect.Click += new System.EventHandler(this.tsbConnect_Click);
            // 
            // tsbWinAmpClose
            // 
            this.tsbWinAmpClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWinAmpClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbWinAmpClose.Image")));
            this.tsbWinAmpClose.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbWinAmpClose.Name = "tsbWinAmpClose";
            this.tsbWinAmpClose.Size = new System.Drawing.Size(23, 22);
            this.tsbWinAmpClose.Text = "tsbWinAmpClose";
            this.tsbWinAmpClose.ToolTipText = "Close WinAmp";
            this.tsbWinAmpClose.Click += new System.EventHandler(this.tsbWinAmpClose_Click);
            // 
            // tsGeneralControls
            // 
            this.tsGeneralControls.Dock = System.Windows.Forms.DockStyle.None;
            this.tsGeneralControls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscbDiscSelect,
            this.tsbAddFile,
            this.tsbAddFolder,
            this.tsbEditCurrent,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbTransfer,
            this.toolStripSeparator2,
            this.tsbLoad,
            this.tsbExport});
            this.tsGeneralControls.Location = new System.Drawing.Point(3, 24);
            this.tsGeneralControls.Name = "tsGeneralControls";
            this.tsGeneralControls.Size = new System.Drawing.Size(262, 25);
            this.tsGeneralControls.TabIndex = 14;
            this.tsGeneralControls.Text = "toolStrip1";
            // 
            // tscbDiscSelect
            // 
            this.tscbDiscSelect.Name = "tscbDiscSelect";
            this.tscbDiscSelect.Size = new System.Drawing.Size(75, 25);
            // 
            // tsbAddFile
            // 
            this.tsbAddFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddFile.Enabled = false;
            this.tsbAddFile.Image = global::SonyMP3Manager.MyRes.toolbar_Main_AddFile16;
            this.tsbAddFile.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbAddFile.Name = "tsbAddFile";
            this.tsbAddFile.Size = new System.Drawing.Size(23, 22);
            this.tsbAddFile.Text = "toolStripButton3";
            this.tsbAddFile.ToolTipText = "Add File";
            this.tsbAddFile.Click += new System.EventHandler(this.tsbAddFile_Click);
            // 
            // tsbAddFolder
            // 
            this.tsbAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddFolder.Enabled = false;
            this.tsbAddFolder.Image = global::SonyMP3Manager.MyRes.toolbar_Main_AddFolder16;
            this.tsbAddFolder.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbAddFolder.Name = "tsbAddFolder";
            this.tsbAddFolder.Size = new System.Drawing.Size(23, 22);
            this.tsbAddFolder.Text = "toolStripButton4";
            this.tsbAddFolder.ToolTipText = "Add Folder";
            this.tsbAddFolder.Click += new System.EventHandler(this.tsbAddFolder_Click);
            // 
            // tsbEditCurrent
            // 
            this.tsbEditCurrent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEditCurrent.Enabled = false;
            this.tsbEditCurrent.Image = global::SonyMP3Manager.MyRes.edit16;
            this.tsbEditCurrent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditCurrent.Name = "tsbEditCurrent";
            this.tsbEditCurrent.Size = new System.Drawing.Size(23, 22);
            this.tsbEditCurrent.Text = "toolStripButton1";
            this.tsbEditCurrent.ToolTipText = "Edit Current";
            this.tsbEditCurrent.Click += new System.EventHandler(this.tsbEditCurrent_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Image = global::SonyMP3Manager.MyRes.toolbar_Main_delete16;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(23, 22);
            this.tsbDelete.Text = "toolStripButton5";
            this.tsbDelete.ToolTipText = "Delete Song";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbTransfer
            // 
            this.tsbTransfer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbTransfer.Enabled = false;
            this.tsbTransfer.Image = global::SonyMP3Manager.MyRes.toolbar_Main_Transfer16;
            this.tsbTransfer.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbTransfer.Name = "tsbTransfer";
            this.tsbTransfer.Size = new System.Drawing.Size(23, 22);
            this.tsbTransfer.Text = "toolStripButton6";
            this.tsbTransfer.ToolTipText = "Transfer to FlashPlayer";
            this.tsbTransfer.Click += new System.EventHandler(this.tsbTransfer_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbLoad
            // 
            this.tsbLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLoad.Image = global::SonyMP3Manager.MyRes.toolbar_Main_Load_new;
            this.tsbLoad.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbLoad.Name = "tsbLoad";
            this.tsbLoad.Size = new System.Drawing.Size(23, 22);
            this.tsbLoad.Text = "toolStripButton3";
            this.tsbLoad.ToolTipText = "Load Data";
            this.tsbLoad.Click += new System.EventHandler(this.tsbLoad_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExport.Enabled = false;
            this.tsbExport.Image = global::SonyMP3Manager.MyRes.toolbar_Main_Export;
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(23, 22);
            this.tsbExport.Text = "Export";
            this.tsbExport.ToolTipText = "Export selected";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // toolStripContainer
            // 
            // 
            // toolStripContainer.BottomToolStripPanel
            // 
            this.toolStripContainer.BottomToolStripPanel.Controls.Add(this.statusStrip);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.AutoScroll = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.dgvSongsView);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(775, 378);
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer.Name = "toolStripContainer";
            this.toolStripContainer.Size = new System.Drawing.Size(775, 499);
            this.toolStripContainer.TabIndex = 15;
            this.toolStripContainer.Text = "toolStripContainer1";
            // 
            // toolStripContainer.TopToolStripPanel
            // 
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.msMainMenu);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.tsGeneralControls);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.tsWinAmpControl);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.tsFMODControl);
            // 
            // tsFMODControl
            // 
            this.tsFMODControl.Dock = System.Windows.Forms.DockStyle.None;
            this.tsFMODControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbFMODPrevios,
            this.tsbFMODRewind,
            this.tsbFMODPlay,
            this.tsbFMODPause,
            this.tsbFMODStop,
            this.tsbFMODForward,
            this.tsbFMODNext});
            this.tsFMODControl.Location = new System.Drawing.Point(3, 74);
            this.tsFMODControl.Name = "tsFMODControl";
            this.tsFMODControl.Size = new System.Drawing.Size(127, 25);
            this.tsFMODControl.TabIndex = 15;
            // 
            // tsbFMODPrevios
            // 
            this.tsbFMODPrevios.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFMODPrevios.Image = ((System.Drawing.Image)(resources.GetObject("tsbFMODPrevios.Image")));
            this.tsbFMODPrevios.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbFMODPrevios.Name = "tsbFMODPrevios";
            this.tsbFMODPrevios.Size = new System.Drawing.Size(23, 22);
            this.tsbFMODPrevios.Text = "Previos";
            this.tsbFMODPrevios.ToolTipText = "Previos";
            this.tsbFMODPrevios.Visible = false;
            // 
            // tsbFMODRewind
            // 
            this.tsbFMODRewind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFMODRewind.Image = ((System.Drawing.Image)(resources.GetObject("tsbFMODRewind.Image")));
            this.tsbFMODRewind.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbFMODRewind.Name = "tsbFMODRewind";
            this.tsbFMODRewind.Size = new System.Drawing.Size(23, 22);
            this.tsbFMODRewind.Text = "Rewind";
            this.tsbFMODRewind.Click += new System.EventHandler(this.tsbFMODRewind_Click);
            // 
            // tsbFMODPlay
            // 
            this.tsbFMODPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFMODPlay.Image = ((System.Drawing.Image)(resources.GetObject("tsbFMODPlay.Image")));
            this.tsbFMODPlay.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbFMODPlay.Name = "tsbFMODPlay";
            this.tsbFMODPlay.Size = new System.Drawing.Size(23, 22);
            this.tsbFMODPlay.Text = "Play";
            this.tsbFMODPlay.ToolTipText = "Play";
            this.tsbFMODPlay.Click += new System.EventHandler(this.tsbFMODPlay_Click);
            // 
            // tsbFMODPause
            // 
            this.tsbFMODPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFMODPause.Image = ((System.Drawing.Image)(resources.GetObject("tsbFMODPause.Image")));
            this.tsbFMODPause.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbFMODPause.Name = "tsbFMODPause";
            this.tsbFMODPause.Size = new System.Drawing.Size(23, 22);
            this.tsbFMODPause.Text = "Pause";
            this.tsbFMODPause.ToolTipText = "Pause";
            this.tsbFMODPause.Click += new System.EventHandler(this.tsbFMODPause_Click);
            // 
            // tsbFMODStop
            // 
            this.tsbFMODStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFMODStop.Image = ((System.Drawing.Image)(resources.GetObject("tsbFMODStop.Image")));
            this.tsbFMODStop.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbFMODStop.Name = "tsbFMODStop";
            this.tsbFMODStop.Size = new System.Drawing.Size(23, 22);
            this.tsbFMODStop.Text = "Stop";
            this.tsbFMODStop.ToolTipText = "Stop";
            this.tsbFMODStop.Click += new System.EventHandler(this.tsbFMODStop_Click);
            // 
            // tsbFMODForward
            // 
            this.tsbFMODForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFMODForward.Image = ((System.Drawing.Image)(resources.GetObject("tsbFMODForward.Image")));
            this.tsbFMODForward.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbFMODForward.Name = "tsbFMODForward";
            this.tsbFMODForward.Size = new System.Drawing.Size(23, 22);
            this.tsbFMODForward.Text = "Forward";
            this.tsbFMODForward.Click += new System.EventHandler(this.tsbFMODForward_Click);
            // 
            // tsbFMODNext
            // 
            this.tsbFMODNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFMODNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbFMODNext.Image")));
            this.tsbFMODNext.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbFMODNext.Name = "tsbFMODNext";
            this.tsbFMODNext.Size = new System.Drawing.Size(23, 22);
            this.tsbFMODNext.Text = "Next";
            this.tsbFMODNext.ToolTipText = "Next";
            this.tsbFMODNext.Visible = false;
            this.tsbFMODNext.Click += new System.EventHandler(this.tsbFMODNext_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 499);
            this.Controls.Add(this.toolStripContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMainMenu;
            this.MinimumSize = new System.Drawing.Size(600, 34);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sony MP3 Manager";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSongsView)).EndInit();
            this.msMainMenu.ResumeLayout(false);
            this.msMainMenu.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tsWinAmpControl.ResumeLayout(false);
            this.tsWinAmpControl.PerformLayout();
            this.tsGeneralControls.ResumeLayout(false);
            this.tsGeneralControls.PerformLayout();
            this.toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.tsFMODControl.ResumeLayout(false);
            this.tsFMODControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.MenuStrip msMainMenu;
        private System.Windows.Forms.ToolStripMenuItem smiFile;
        private System.Windows.Forms.ToolStripMenuItem miExit;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar pbTransferProgress;
        private System.Windows.Forms.ToolStrip tsWinAmpControl;
        private System.Windows.Forms.ToolStripButton tsbWinAmpConnect;
        private System.Windows.Forms.ToolStripButton tsbWinAmpPrevios;
        private System.Windows.Forms.ToolStrip tsGeneralControls;
        private System.Windows.Forms.ToolStripComboBox tscbDiscSelect;
        private System.Windows.Forms.ToolStripButton tsbAddFile;
        private System.Windows.Forms.ToolStripButton tsbAddFolder;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbTransfer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbLoad;
        private System.Windows.Forms.ToolStripContainer toolStripContainer;
        private System.Windows.Forms.ToolStripButton tsbWinAmpPlay;
        private System.Windows.Forms.ToolStripButton tsbWinAmpPause;
        private System.Windows.Forms.ToolStripButton tsbWinAmpStop;
        private System.Windows.Forms.ToolStripButton tsbWinAmpNext;
        private System.Windows.Forms.ToolStripButton tsbWinAmpPlaySelected;
        private System.Windows.Forms.ToolStripButton tsbWinAmpAddSelected;
        private System.Windows.Forms.ToolStripButton tsbWinAmpClearPlayList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbWinAmpClose;
        private System.Windows.Forms.ToolStripMenuItem smiService;
        private System.Windows.Forms.ToolStripMenuItem miOptions;
        private System.Windows.Forms.ToolStrip tsFMODControl;
        private System.Windows.Forms.ToolStripButton tsbFMODPrevios;
        private System.Windows.Forms.ToolStripButton tsbFMODPlay;
        private System.Windows.Forms.ToolStripButton tsbFMODPause;
        private System.Windows.Forms.ToolStripButton tsbFMODStop;
        private System.Windows.Forms.ToolStripButton tsbFMODNext;
        private System.Windows.Forms.ToolStripButton tsbFMODRewind;
        private System.Windows.Forms.ToolStripButton tsbFMODForward;
        private System.Windows.Forms.ToolStripMenuItem smiDebug;
        public System.Windows.Forms.DataGridView dgvSongsView;
        private System.Windows.Forms.ToolStripMenuItem miEditCurrent;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem miDelete;
        private System.Windows.Forms.ToolStripMenuItem miAddSong;
        private System.Windows.Forms.ToolStripMenuItem miAddFolder;
        private System.Windows.Forms.ToolStripMenuItem miLoadData;
        private System.Windows.Forms.ToolStripMenuItem miTransfer;
        private System.Windows.Forms.ToolStripButton tsbEditCurrent;
        private System.Windows.Forms.ToolStripMenuItem toolbarsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miGeneralToolBar;
        private System.Windows.Forms.ToolStripMenuItem miPlayToolBar;
        private System.Windows.Forms.ToolStripMenuItem smiHelp;
        private System.Windows.Forms.ToolStripMenuItem miAbout;
        private System.Windows.Forms.ToolStripMenuItem miVisitWebSite;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewImageColumn img;
        private System.Windows.Forms.DataGridViewTextBoxColumn Artist;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Album;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ToolStripMenuItem miExportSelected;
    }
}
