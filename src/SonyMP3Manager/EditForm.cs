/*
 * Dialog with text boxes for a song's title, artist and album; OK writes their text into the song
 * at the main form's current grid row and then closes, while Cancel closes without touching the
 * song.
 */
using System.Drawing;
using System.Windows.Forms;
using SonyDB;

namespace SonyMP3Manager
{
    public class EditForm : Form{
        private System.ComponentModel.IContainer components;
        private Label lTitle;
        private Button btOK;
        private Button btCancel;
        private Label lArtist;
        private Label lAlbum;
        public TextBox tbTitle;
        public TextBox tbArtist;
        public TextBox tbAlbum;

        public EditForm(){
            InitializeComponent();
        }

        protected override void Dispose(bool disposing){
            if(disposing && components != null){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent(){
            lTitle		= new Label();
            btOK		= new Button();
            btCancel	= new Button();
            tbTitle		= new TextBox();
            tbArtist	= new TextBox();
            lArtist		= new Label();
            lAlbum		= new Label();
            tbAlbum		= new TextBox();
            this.SuspendLayout();
            // lTitle
            lTitle.AutoSize		= true;
            lTitle.Location		= new Point(10, 15);
            lTitle.Name			= "lTitle";
            lTitle.Size			= new Size(27, 13);
            lTitle.TabIndex		= 0;
            lTitle.Text			= "Title";
            // btOK
            btOK.Location		= new Point(151, 114);
            btOK.Name			= "btOK";
            btOK.Size			= new Size(75, 23);
            btOK.TabIndex		= 1;
            btOK.Text			= "OK";
            btOK.UseVisualStyleBackColor = true;
            btOK.Click += new System.EventHandler(btOK_Click);
            // btCancel
            btCancel.DialogResult	= DialogResult.Cancel;
            btCancel.Location		= new Point(232, 114);
            btCancel.Name			= "btCancel";
            btCancel.Size			= new Size(75, 23);
            btCancel.TabIndex		= 2;
            btCancel.Text			= "Cancel";
            btCancel.UseVisualStyleBackColor = true;
            btCancel.Click += new System.EventHandler(btCancel_Click);
            // tbTitle
            tbTitle.Location	= new Point(51, 12);
            tbTitle.Name		= "tbTitle";
            tbTitle.Size		= new Size(256, 20);
            tbTitle.TabIndex	= 3;
            // tbArtist
            tbArtist.Location	= new Point(51, 38);
            tbArtist.Name		= "tbArtist";
            tbArtist.Size		= new Size(256, 20);
            tbArtist.TabIndex	= 4;
            // lArtist
            lArtist.AutoSize	= true;
            lArtist.Location	= new Point(10, 41);
            lArtist.Name		= "lArtist";
            lArtist.Size		= new Size(30, 13);
            lArtist.TabIndex	= 5;
            lArtist.Text		= "Artist";
            // lAlbum
            lAlbum.AutoSize		= true;
            lAlbum.Location		= new Point(10, 67);
            lAlbum.Name			= "lAlbum";
            lAlbum.Size			= new Size(36, 13);
            lAlbum.TabIndex		= 6;
            lAlbum.Text			= "Album";
            // tbAlbum
            tbAlbum.Location	= new Point(51, 64);
            tbAlbum.Name		= "tbAlbum";
            tbAlbum.Size		= new Size(256, 20);
            tbAlbum.TabIndex	= 7;
            // EditForm
            AcceptButton				= btOK;
            this.AutoScaleDimensions	= new SizeF(6F, 13F);
            this.AutoScaleMode			= AutoScaleMode.Font;
            CancelButton				= btCancel;
            ClientSize					= new Size(319, 149);
            this.Controls.Add(tbAlbum);
            this.Controls.Add(lAlbum);
            this.Controls.Add(lArtist);
            this.Controls.Add(tbArtist);
            this.Controls.Add(tbTitle);
            this.Controls.Add(btCancel);
            this.Controls.Add(btOK);
            this.Controls.Add(lTitle);
            FormBorderStyle		= FormBorderStyle.FixedDialog;
            MaximizeBox			= false;
            MinimizeBox			= false;
            this.Name			= "EditForm";
            ShowIcon			= false;
            ShowInTaskbar		= false;
            StartPosition		= FormStartPosition.CenterScreen;
            this.Text			= "Edit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    	
    	// Закрывает форму без сохранения введенных данных
        private void btCancel_Click(object sender, System.EventArgs e){
			Close();
		}
    	// Сохраняет введенные данные, после закрывает форму
		private void btOK_Click(object sender, System.EventArgs e){
			// The main form is looked up by name among the open forms to reach its grid binding
			// and song list.
			MainForm		frmMain = (MainForm)Application.OpenForms["MainForm"];
			int				pos		= ((BindingSource)frmMain.dgvSongsView.DataSource).Position;
			// A binding source reports Position -1 when it has no current item, so an empty list
			// skips the edit and only closes the form.
			if(pos >= 0){
				Song			sng	= frmMain.SL[pos];
				sng.Title			= tbTitle.Text;
				sng.Album			= tbAlbum.Text;
				sng.Artist			= tbArtist.Text;
				// Only a Status of 1 is raised to 2; any other status is kept as it was.
				if(sng.Status == 1){
					sng.Status = 2;
				}
				frmMain.SL[pos] = sng;
			}
			Close();
		}
    }
}
