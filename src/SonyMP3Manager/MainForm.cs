/*
 * Keeps a song list, SL, shown in the grid through a BindingSource, and lets the user fill it,
 * edit it, write it back to a player's OMGAUDIO folder and play songs from it. Songs come from
 * LoadFrom on the chosen drive, the file dialog, a folder browse or drag-and-drop; each file
 * passes through ToSong, which reads its MP3 tags into a Song. Editing controls start disabled and
 * are enabled only after a load succeeds; Transfer then writes the list and drops songs marked for
 * deletion. Playback goes to WinAmp or to the FMOD player, chosen by the "UseFMOD" setting, and
 * toolbar visibility is saved to the config whenever it is toggled. Grid row indexes and the
 * binding position are used directly as SL indexes, so the grid must show SL in its own order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SonyDB;

namespace SonyMP3Manager
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Shared by every handler; grid rows and BindingSource.Position index straight into this
        /// list.
        /// </summary>
        public SonyDB.SongList SL;
        public string ver;
        public string build;
        BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// WinAmp connection; a connect is tried once in MainForm_Load and again from the Run
        /// WinAmp button.
        /// </summary>
        private WAC.WinAmpControl wac;

        /// <summary>
        /// Settings store; the constructor sets defaults before Load, and handlers unbox values
        /// with (bool) or (uint), so each key must keep the type given here.
        /// </summary>
        public Common.Utilits.Config config;

        /// <summary>
        /// Returns the kind of drive for a root path such as "C:\"; MainForm_Load keeps only fixed
        /// and removable drives.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        private extern static DriveType GetDriveType(string rootPath);
        /// <summary>
        /// Created in MainForm_Load and disposed in Dispose; Transfer and Play stop it first.
        /// </summary>
        private FMODPlayer.FMODPlayer Player;

        public MainForm()
        {
            InitializeComponent();
            // Mono sizes the toolbar panel to one row, hiding the menu and the other toolbars;
            // without AutoSize its own layout gives it the height of all rows. It also keeps the
            // overflow places that it gave buttons while the bars were built, until a bar that is
            // shown is laid out again.
            if (Type.GetType("Mono.Runtime") != null)
            {
                toolStripContainer.TopToolStripPanel.AutoSize = false;
                foreach (Control bar in toolStripContainer.TopToolStripPanel.Controls)
                    bar.VisibleChanged += delegate(object s, EventArgs a) { ((Control)s).PerformLayout(); };
            }
            string[] ver_temp = System.Windows.Forms.Application.ProductVersion.Split(new char[] { '.' });
            ver = ver_temp[0] + "." + ver_temp[1] + "." + ver_temp[2];
            build = ver_temp[3];


            SL = new SonyDB.SongList();
            // Transfer progress from the list drives the status-bar progress bar through
            // OnFileTransfer.
            SL.FileTransfer +=new SonyDB.FileTransferEventHandler(OnFileTransfer);
            // Slots 0 to 3 match Song.Status values; ToSong gives new songs 0 and the delete
            // toggle uses 3.
            SL.StatusBitmap[0] = MyRes.SongStatusAddedImage;
            SL.StatusBitmap[1] = MyRes.SongStatusLoadedImage;
            SL.StatusBitmap[2] = MyRes.SongStatusModifiedImage;
            SL.StatusBitmap[3] = MyRes.SongStatusDeletedImage;

            wac = new WAC.WinAmpControl();

            // The settings file lives next to the executable, not in the working directory.
            config = new Common.Utilits.Config(System.Windows.Forms.Application.StartupPath + @"\settings.cfg");
            // Defaults are written first so that Load replaces only keys found in the file and
            // every key exists even on first run.
            config["UseIDTAG2"] = false;
            config["WinAmpPath"] = @".\Winamp\winamp.exe";
            // The u suffix stores a uint; unboxing with (uint) in the seek handlers needs that
            // exact type, and an int would throw InvalidCastException.
            config["StepInterval"] = 5000u;
            config["UseFMOD"] = false;
            config["Replace"] = false;
            config["ShowGeneralTool"] = true;
            config["ShowPlayerTool"] = true;
            config.Load();

        }

        /// <summary>
        /// Maximum is set before Value so that Value never exceeds the range; for example current 3
        /// of all 10 shows 30 percent.
        /// </summary>
        private void OnFileTransfer(int current, int all)
        {
            pbTransferProgress.Maximum = all;
            pbTransferProgress.Value = current;
        }


        /// <summary>
        /// Walks subfolders first, then adds the .mp3 files of this folder; an empty path does
        /// nothing.
        /// </summary>
        private void AddAllFiles(String path)
        {
            if (path != "")
            {
                DirectoryInfo dirinfo = new DirectoryInfo(path);
                foreach (DirectoryInfo Current in dirinfo.GetDirectories())
                {
                    // Recursion has no depth limit, so every nested level is scanned.
                    AddAllFiles(path + @"\" + Current.Name);
                }
                foreach (FileInfo file in dirinfo.GetFiles())
                {   if (file.Extension.ToLower() == ".mp3")
                    {
                        SL.Add(ToSong(path + @"\" + file.Name));
                    }
                }
            }
        }


        /// <summary>
        /// Builds a Song for one file with status 0 and an index one above SL.MaxIndex at the time
        /// of the call; 1251 is the code page handed to the tag reader.
        /// </summary>
        private Song ToSong(string PathToFile)
        {
            Song song = new Song();

            MP3.Tagging.MP3TagsReader MP3Tags = new MP3.Tagging.MP3TagsReader(PathToFile, 1251);
            song.FileName = PathToFile;
            song.Status = 0;
            song.SongIndex = SL.MaxIndex + 1;

            // With UseIDTAG2 on, an ID3v2 tag is preferred, then ID3v1, then "Unknown" for every
            // field; with it off, only ID3v1 is read.
            if ((bool)config["UseIDTAG2"])
            {
                if (MP3Tags.ID3v2Tag.isHaveTagID3v2)
                {
                    song.Album = MP3Tags.ID3v2Tag.Album;
                    song.Artist = MP3Tags.ID3v2Tag.Artist;
                    song.Title = MP3Tags.ID3v2Tag.Title;
                    song.Artist = MP3Tags.ID3v2Tag.Artist;
                }
                else if (MP3Tags.ID3v1Tag.isHaveTagID3v1)
                {
                    song.Album = MP3Tags.ID3v1Tag.Album;
                    song.Artist = MP3Tags.ID3v1Tag.Artist;
                    song.Title = MP3Tags.ID3v1Tag.Title;
                    song.Artist = MP3Tags.ID3v1Tag.Artist;
                }
                else
                {
                    song.Album = "Unknown";
                    song.Artist = "Unknown";
                    song.Title = "Unknown";
                    song.Artist = "Unknown";
                }
            }
            else
            {
                if (MP3Tags.ID3v1Tag.isHaveTagID3v1)
                {
                    song.Album = MP3Tags.ID3v1Tag.Album;
                    song.Artist = MP3Tags.ID3v1Tag.Artist;
                    song.Title = MP3Tags.ID3v1Tag.Title;
                    song.Artist = MP3Tags.ID3v1Tag.Artist;
                }
                else
                {
                    song.Album = "Unknown";
                    song.Artist = "Unknown";
                    song.Title = "Unknown";
                    song.Artist = "Unknown";
                }
            }
            return song;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Without this the grid would add its own columns beside the designer's five.
            dgvSongsView.AutoGenerateColumns = false;


            // AutoGenerateColumns is off, so each designer column has to be bound by name. The
            // Number column shows the hex form of the index. Mono binds the columns only when the
            // grid's data source is set to a filled binding source, so the names and the list come
            // first.
            dgvSongsView.Columns["Title"].DataPropertyName = "Title";
            dgvSongsView.Columns["Artist"].DataPropertyName = "Artist";
            dgvSongsView.Columns["Album"].DataPropertyName = "Album";
            dgvSongsView.Columns["Number"].DataPropertyName = "SongIndexHex";
            dgvSongsView.Columns["img"].DataPropertyName = "Picture";
            bindingSource.DataSource = SL;
            dgvSongsView.DataSource = bindingSource;

            // Drops stay refused until a successful load turns them on.
            dgvSongsView.AllowDrop = false;

            // Lists drives whose root holds an OMGAUDIO folder; a root like "E:\" plus "OMGAUDIO"
            // gives "E:\OMGAUDIO". The A and B roots are skipped without being probed.
            string[] allDrives = Environment.GetLogicalDrives();
            for (int i = 0; i < allDrives.Length; i++)
            {
                DriveType currDrive = GetDriveType(allDrives[i]);
                if ((currDrive == DriveType.Fixed) || (currDrive == DriveType.Removable))
                {
                    if ((allDrives[i] != "A:\\") && (allDrives[i] != "B:\\"))
                    {
                        DirectoryInfo tempDir = new DirectoryInfo(allDrives[i] + "OMGAUDIO");
                        if (tempDir.Exists)
                        {
                            tscbDiscSelect.Items.Add(allDrives[i]);
                        }
                    }
                }
            }
            // Picks the drive of the startup path, e.g. "E:\Tools" gives "E:\"; this text is used
            // even when that drive was not added to the list.
            tscbDiscSelect.Text = Application.StartupPath.Substring(0, 3);

            this.Text = "Sony MP3 Manager " + ver;

            // The Debug menu is hidden, so DebugForm is reachable only if this line changes.
            smiDebug.Visible = false;

            // The player exists whether or not FMOD is selected, since Transfer and Dispose call
            // it in both modes.
            Player = new FMODPlayer.FMODPlayer();

            // Chooses which player bar is shown; the ShowPlayerTool check further down may hide it
            // again.
            if ((bool)config["UseFMOD"])
            {
                tsFMODControl.Visible = true;
                tsWinAmpControl.Visible = false;
            }
            else
            {
                tsFMODControl.Visible = false;
                tsWinAmpControl.Visible = true;
            }
            
            
            
            // Button states follow whether a running WinAmp could be reached; only Run WinAmp is
            // enabled when it could not.
            if (wac.Connect())
            {
                tsbWinAmpAddSelected.Enabled = true;
                tsbWinAmpClearPlayList.Enabled = true;
                tsbWinAmpClose.Enabled = true;
                tsbWinAmpConnect.Enabled = false;
                tsbWinAmpNext.Enabled = true;
                tsbWinAmpPause.Enabled = true;
                tsbWinAmpPlay.Enabled = true;
                tsbWinAmpPlaySelected.Enabled = true;
                tsbWinAmpPrevios.Enabled = true;
                tsbWinAmpStop.Enabled = true;
            }
            else
            {
                tsbWinAmpAddSelected.Enabled = false;
                tsbWinAmpClearPlayList.Enabled = false;
                tsbWinAmpClose.Enabled = false;
                tsbWinAmpConnect.Enabled = true;
                tsbWinAmpNext.Enabled = false;
                tsbWinAmpPause.Enabled = false;
                tsbWinAmpPlay.Enabled = false;
                tsbWinAmpPlaySelected.Enabled = false;
                tsbWinAmpPrevios.Enabled = false;
                tsbWinAmpStop.Enabled = false;
            }

            // Menu items mirror the toolbar buttons; both stay off until tsbLoad_Click succeeds.
            miAddFolder.Enabled = false;
            miAddSong.Enabled = false;
            miTransfer.Enabled = false;
            miDelete.Enabled = false;
            miEditCurrent.Enabled = false;
            miExportSelected.Enabled = false;
            
            tsbAddFile.Enabled = false;
            tsbAddFolder.Enabled = false;
            tsbDelete.Enabled = false;
            tsbTransfer.Enabled = false;
            tsbEditCurrent.Enabled = false;
            tsbExport.Enabled = false;

            // Menu check marks and bar visibility are restored from the saved settings.
            miGeneralToolBar.Checked = (bool)config["ShowGeneralTool"];
            tsGeneralControls.Visible = (bool)config["ShowGeneralTool"];

            miPlayToolBar.Checked = (bool)config["ShowPlayerTool"];
            if ((bool)config["UseFMOD"])
            {
                tsFMODControl.Visible = (bool)config["ShowPlayerTool"];
            }
            else
            {
                tsWinAmpControl.Visible = (bool)config["ShowPlayerTool"];
            }
        }

        /// <summary>
        /// The song is added here, when the user confirms a file, so tsbAddFile_Click ignores the
        /// dialog result.
        /// </summary>
        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            SL.Add(ToSong(openFileDialog.FileName));
        }

        private void tsbAddFile_Click(object sender, EventArgs e)
        {
            openFileDialog.ShowDialog();
        }

        private void tsbAddFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                AddAllFiles(folderBrowserDialog.SelectedPath);
        }

        /// <summary>
        /// Toggles deletion for each selected row: status 3 is unmarked, anything else is marked.
        /// Songs are only removed after a transfer.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvSongsView.SelectedRows)
            {
                if (SL[row.Index].Status == 3)
                {
                    SL.UnMarkDelete(row.Index);
                }
                else
                {
                    SL.MarkDelete(row.Index);
                }
            }
        }

        private void tsbTransfer_Click(object sender, EventArgs e)
        {
            // The drive text plus "OMGAUDIO\10F00" is created if absent, because Transfer writes
            // under the OMGAUDIO root.
            DirectoryInfo dir = new DirectoryInfo(tscbDiscSelect.Text + "OMGAUDIO" + @"\10F00");

            if (!dir.Exists)
            {
                dir.Create();
            }

            Player.Stop();

            SL.Transfer(tscbDiscSelect.Text + "OMGAUDIO" + @"\");
            // Marked songs are removed only after Transfer, so Transfer still receives them.
            SL.RemoveAllMarked();

            MessageBox.Show(null, "Transfer is finished", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void tsbEditCurrent_Click(object sender, EventArgs e)
        {
            // Position is -1 when the list is empty, and then nothing opens.
            int CurrentIndex = ((BindingSource)dgvSongsView.DataSource).Position;
            if (CurrentIndex >= 0)
            {
                Song CurrentSong = SL[CurrentIndex];
                EditForm ef = new EditForm();
                // Owner is set to this form, and the dialog starts filled with the current song's
                // title, artist and album.
                ef.Owner = this;
                ef.tbTitle.Text = CurrentSong.Title;
                ef.tbArtist.Text = CurrentSong.Artist;
                ef.tbAlbum.Text = CurrentSong.Album;
                ef.ShowDialog();
            }
        }

        /// <summary>
        /// Loads the list from OMGAUDIO on the chosen drive; only on success are editing, transfer,
        /// export and drops enabled.
        /// </summary>
        private void tsbLoad_Click(object sender, EventArgs e)
        {
            try
            {
                SL.LoadFrom(tscbDiscSelect.Text + "OMGAUDIO" + @"\");
                tsbAddFile.Enabled = true;
                tsbAddFolder.Enabled = true;
                tsbDelete.Enabled = true;
                tsbTransfer.Enabled = true;
                tsbEditCurrent.Enabled = true;
                tsbExport.Enabled = true;
                dgvSongsView.AllowDrop = true;


                miAddFolder.Enabled = true;
                miAddSong.Enabled = true;
                miTransfer.Enabled = true;
                miDelete.Enabled = true;
                miEditCurrent.Enabled = true;
                miExportSelected.Enabled = true;

            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show(null, "Directory OMGAUDIO not found", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void tsbConnect_Click(object sender, EventArgs e)
        {
            // When WinAmp is not running it is started from the WinAmpPath setting and given time
            // to reach input idle before connecting.
            if (!wac.IsRunning)
            {
                System.Diagnostics.Process WinAmpProc = new System.Diagnostics.Process();
                WinAmpProc.StartInfo.FileName = (string)config["WinAmpPath"];
                try
                {
                    WinAmpProc.Start();
                    WinAmpProc.WaitForInputIdle();
                    wac.Connect();
                }
                catch (System.ComponentModel.Win32Exception we)
                {
                    // Native error 2 is the Win32 file-not-found code, meaning nothing exists at
                    // the configured path.
                    if (we.NativeErrorCode == 2)
                    {
                        MessageBox.Show(null, "WinAmp it is not found.\n Copy WinAmp in " + Application.StartupPath, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(null, we.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // The Process object is released after the launch attempt; WinAmp itself keeps
                // running.
                WinAmpProc.Dispose();
            }
            else
            {
                wac.Connect();
            }

            // Buttons are enabled only when the connection holds; on failure they keep their
            // previous state.
            if (wac.IsConnect)
            {
                tsbWinAmpAddSelected.Enabled = true;
                tsbWinAmpClearPlayList.Enabled = true;
                tsbWinAmpClose.Enabled = true;
                tsbWinAmpConnect.Enabled = false;
                tsbWinAmpNext.Enabled = true;
                tsbWinAmpPause.Enabled = true;
                tsbWinAmpPlay.Enabled = true;
                tsbWinAmpPlaySelected.Enabled = true;
                tsbWinAmpPrevios.Enabled = true;
                tsbWinAmpStop.Enabled = true;
            }
        }

        /// <summary>
        /// Closes WinAmp and leaves only Run WinAmp enabled.
        /// </summary>
        private void tsbWinAmpClose_Click(object sender, EventArgs e)
        {
            wac.CloseWinamp();
            tsbWinAmpAddSelected.Enabled = false;
            tsbWinAmpClearPlayList.Enabled = false;
            tsbWinAmpClose.Enabled = false;
            tsbWinAmpConnect.Enabled = true;
            tsbWinAmpNext.Enabled = false;
            tsbWinAmpPause.Enabled = false;
            tsbWinAmpPlay.Enabled = false;
            tsbWinAmpPlaySelected.Enabled = false;
            tsbWinAmpPrevios.Enabled = false;
            tsbWinAmpStop.Enabled = false;
        }

        private void tsbWinAmpClearPlayList_Click(object sender, EventArgs e)
        {
            wac.Clear();
        }

        private void tsbWinAmpPrevios_Click(object sender, EventArgs e)
        {
            wac.Previous();
        }

        private void tsbWinAmpPlay_Click(object sender, EventArgs e)
        {
            wac.Play();
        }

        private void tsbWinAmpPause_Click(object sender, EventArgs e)
        {
            wac.Pause();
        }

        private void tsbWinAmpStop_Click(object sender, EventArgs e)
        {
            wac.Stop();
        }

        private void tsbWinAmpNext_Click(object sender, EventArgs e)
        {
            wac.Next();
        }

        /// <summary>
        /// Replaces the WinAmp playlist with the current song and starts it.
        /// </summary>
        private void tsbWinAmpPlaySelected_Click(object sender, EventArgs e)
        {
            int CurrentIndex = ((BindingSource)dgvSongsView.DataSource).Position;
            if (CurrentIndex >= 0)
            {
                Song CurrentSong = SL[CurrentIndex];
                wac.Clear();
                wac.AddSong(CurrentSong.FileName);
                wac.Play();
            }
        }

        /// <summary>
        /// Appends the current song to the WinAmp playlist without starting playback.
        /// </summary>
        private void tsbWinAmpAddSelected_Click(object sender, EventArgs e)
        {
            int CurrentIndex = ((BindingSource)dgvSongsView.DataSource).Position;
            if (CurrentIndex >= 0)
            {
                wac.AddSong(SL[CurrentIndex].FileName);
            }
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The player mode and bar visibility are read again after the dialog closes, so settings
        /// changed in it take effect.
        /// </summary>
        private void miOptions_Click(object sender, EventArgs e)
        {
            OptionsForm of = new OptionsForm();
            of.Owner = this;
            of.ShowDialog();

            if ((bool)config["UseFMOD"])
            {
                tsFMODControl.Visible = (bool)config["ShowPlayerTool"];
                tsWinAmpControl.Visible = false;
            }
            else
            {
                tsFMODControl.Visible = false;
                tsWinAmpControl.Visible = (bool)config["ShowPlayerTool"];
            }

        }

        /// <summary>
        /// Playback always stops first; with no current row it simply stays stopped.
        /// </summary>
        private void tsbFMODPlay_Click(object sender, EventArgs e)
        {
            Player.Stop();

            int CurrentIndex = ((BindingSource)dgvSongsView.DataSource).Position;
            if (CurrentIndex >= 0)
            {
                Song CurrentSong = SL[CurrentIndex];
                Player.FileName = CurrentSong.FileName;
                Player.Play();
            }
        }

        private void tsbFMODStop_Click(object sender, EventArgs e)
        {
            Player.Stop();
        }

        private void tsbFMODPause_Click(object sender, EventArgs e)
        {
            Player.Pause();
        }

        private void tsbFMODNext_Click(object sender, EventArgs e)
        {
        }

        private void tsbFMODForward_Click(object sender, EventArgs e)
        {
            // Seeks by the StepInterval setting, 5000 by default.
            Player.Forward((uint)config["StepInterval"]);
        }

        private void tsbFMODRewind_Click(object sender, EventArgs e)
        {
            Player.Rewind((uint)config["StepInterval"]);
        }

        private void smiDebug_Click(object sender, EventArgs e)
        {
            DebugForm db = new DebugForm();
            db.Owner = this;
            db.ShowDialog();
        }

        /// <summary>
        /// Odd rows (1, 3, 5...) get an opaque light blue background, giving alternating stripes.
        /// </summary>
        private void dgvSongsView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 230, 245, 255);
            }
        }

        /// <summary>
        /// Folders are scanned recursively, dropped .mp3 files are added, and other files are
        /// ignored.
        /// </summary>
        private void dgvSongsView_DragDrop(object sender, DragEventArgs e)
        {
            string[] filesname = (string[])e.Data.GetData(DataFormats.FileDrop);
            DirectoryInfo tempdirinfo;
            FileInfo fileinfo;
            for (int i = 0; i < filesname.Length; i++)
            {
                tempdirinfo = new DirectoryInfo(filesname[i]);
                fileinfo = new FileInfo(filesname[i]);
                if (tempdirinfo.Exists)
                {
                    AddAllFiles(filesname[i]);
                }
                else if (fileinfo.Exists)
                {
                    if (fileinfo.Extension.ToLower() == ".mp3")
                    { 
                        SL.Add(ToSong(filesname[i]));
                    }
                }
            }
        }

        private void dgvSongsView_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are offered as Copy; any other data shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Toggles the bar of whichever player is active and saves the choice at once.
        /// </summary>
        private void miPlayToolBar_Click(object sender, EventArgs e)
        {
            miPlayToolBar.Checked = !(miPlayToolBar.Checked);
            if ((bool)config["UseFMOD"])
            {
                tsFMODControl.Visible = miPlayToolBar.Checked;
            }
            else
            {
                tsWinAmpControl.Visible = miPlayToolBar.Checked;
            }
            config["ShowPlayerTool"] = miPlayToolBar.Checked;
            config.Save();
        }

        /// <summary>
        /// Toggles the general toolbar and saves the choice at once.
        /// </summary>
        private void miGeneralToolBar_Click(object sender, EventArgs e)
        {
            miGeneralToolBar.Checked = !miGeneralToolBar.Checked;
            tsGeneralControls.Visible = miGeneralToolBar.Checked;
            config["ShowGeneralTool"] = miGeneralToolBar.Checked;
            config.Save();
        }

        private void miVisitWebSite_Click(object sender, EventArgs e)
        {
            // Mono does not hand an address to the desktop's URL opener by itself.
            if (Type.GetType("Mono.Runtime") != null)
                System.Diagnostics.Process.Start("xdg-open", "http://author-site.example/");
            else
                System.Diagnostics.Process.Start("http://author-site.example/");
        }

        private void miAbout_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog();
        }

        /// <summary>
        /// Shows the file name of the current song as 0x10000000 plus SongIndex in upper-case hex;
        /// for example index 26 gives "1000001A.oma".
        /// </summary>
        private void dgvSongsView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int CurrentIndex = ((BindingSource)dgvSongsView.DataSource).Position;
            if (CurrentIndex >= 0)
            {
                tsLabel.Text = string.Format("{0:X}.oma",(0x10000000+SL[CurrentIndex].SongIndex));
            }
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            // Refresh repaints the grid after the dialog closes. The progress maximum is the
            // number of selected rows, and each export advances it by one. A cancelled dialog or
            // an empty SelectedPath skips the export.
            DialogResult result = folderBrowserDialog.ShowDialog();
            this.Refresh();
            pbTransferProgress.Maximum = dgvSongsView.SelectedRows.Count;
            pbTransferProgress.Value = 0;

            if (result == DialogResult.OK && folderBrowserDialog.SelectedPath != "")
            {
                foreach (DataGridViewRow row in dgvSongsView.SelectedRows)
                {
                    // Each selected row's index is passed to SL.Export as a list index, whatever
                    // the song's status.
                    SL.Export(row.Index, folderBrowserDialog.SelectedPath);
                    pbTransferProgress.Value++;
                }
                MessageBox.Show(null, "Export is finished", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }


    }
}
