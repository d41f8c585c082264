/*
 * A debug window whose buttons each fetch a list through the SL member of the open MainForm. Each
 * list is printed one line per item between separator lines in a rich text box. The album view
 * numbers albums by list position in four-digit hex. The two song views print each song's
 * SongIndexHex, artist and title, one from GetAlbumOrderList and one from
 * GetFileOrderListWithGaps. The designer part creates the box and buttons and hooks up their Click
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SonyDB;

namespace SonyMP3Manager
{
    public partial class DebugForm : Form
    {
        public DebugForm()
        {
            InitializeComponent();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btAlbum_Click(object sender, EventArgs e)
        {
            // Looks up the main window by its form name; if no form named MainForm is open, f is
            // null and the next line throws NullReferenceException.
            MainForm f = (MainForm)Application.OpenForms["MainForm"];
            List<String> lst = f.SL.GetAlbumList();
            rtbDebugWindow.Clear();
            // 5000 is only the starting capacity; the builder grows past it for long lists.
            StringBuilder SB = new StringBuilder("", 5000);
            SB.Append("--Альбомы--\n============================\n");
            for (Int32 i = 0; i < lst.Count; i++)
            {
                // X4 pads to four uppercase hex digits, so index 10 prints as 000A; indexes above
                // 0xFFFF print with more digits.
                SB.Append(i.ToString("X4") + " : " + lst[i] + "\n");
            }
            SB.Append("============================");
            rtbDebugWindow.Text =SB.ToString();
        }

        private void btALBorederbysong_Click(object sender, EventArgs e)
        {
            MainForm f = (MainForm)Application.OpenForms["MainForm"];
            // The rebuilt text replaces whatever an earlier button put in the box.
            List<Song> lst = f.SL.GetAlbumOrderList();
            rtbDebugWindow.Clear();
            StringBuilder SB = new StringBuilder("", 5000);
            SB.Append("--Песни--\n============================\n");
            for (Int32 i = 0; i < lst.Count; i++)
            {
                // A null Artist or Title is concatenated as empty text, leaving just the dash.
                SB.Append(lst[i].SongIndexHex + " : " + lst[i].Artist + "-" + lst[i].Title + "\n");
            }
            SB.Append("============================");
            rtbDebugWindow.Text = SB.ToString();
        }

        /// <summary>
        /// Same output format as the album-order view, but the list comes from
        /// GetFileOrderListWithGaps.
        /// </summary>
        private void btFlileOrder_Click(object sender, EventArgs e)
        {
            MainForm f = (MainForm)Application.OpenForms["MainForm"];
            List<Song> lst = f.SL.GetFileOrderListWithGaps();
            rtbDebugWindow.Clear();
            StringBuilder SB = new StringBuilder("", 5000);
            SB.Append("--Песни--\n============================\n");
            for (Int32 i = 0; i < lst.Count; i++)
            {
                SB.Append(lst[i].SongIndexHex + " : " + lst[i].Artist + "-" + lst[i].Title + "\n");
            }
            SB.Append("============================");
            rtbDebugWindow.Text = SB.ToString();
        }

    }

    partial class DebugForm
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
            // This InitializeComponent never creates components, so it stays null and only
            // base.Dispose runs, which also disposes the child controls.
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
            this.rtbDebugWindow = new System.Windows.Forms.RichTextBox();
            this.btClose = new System.Windows.Forms.Button();
            this.btAlbum = new System.Windows.Forms.Button();
            this.btALBorederbysong = new System.Windows.Forms.Button();
            this.btFlileOrder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rtbDebugWindow
            // 
            this.rtbDebugWindow.Location = new System.Drawing.Point(12, 12);
            this.rtbDebugWindow.Name = "rtbDebugWindow";
            this.rtbDebugWindow.Size = new System.Drawing.Size(562, 407);
            this.rtbDebugWindow.TabIndex = 0;
            this.rtbDebugWindow.Text = "";
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(580, 396);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btAlbum
            // 
            this.btAlbum.Location = new System.Drawing.Point(580, 12);
            this.btAlbum.Name = "btAlbum";
            this.btAlbum.Size = new System.Drawing.Size(163, 23);
            this.btAlbum.TabIndex = 2;
            this.btAlbum.Text = "ALBUM";
            this.btAlbum.UseVisualStyleBackColor = true;
            this.btAlbum.Click += new System.EventHandler(this.btAlbum_Click);
            // 
            // btALBorederbysong
            // 
            this.btALBorederbysong.Location = new System.Drawing.Point(580, 41);
            this.btALBorederbysong.Name = "btALBorederbysong";
            this.btALBorederbysong.Size = new System.Drawing.Size(163, 23);
            this.btALBorederbysong.TabIndex = 3;
            this.btALBorederbysong.Text = "Album order by Album,song";
            this.btALBorederbysong.UseVisualStyleBackColor = true;
            this.btALBorederbysong.Click += new System.EventHandler(this.btALBorederbysong_Click);
            // 
            // btFlileOrder
            // 
            this.btFlileOrder.Location = new System.Drawing.Point(580, 70);
            this.btFlileOrder.Name = "btFlileOrder";
            this.btFlileOrder.Size = new System.Drawing.Size(163, 23);
            this.btFlileOrder.TabIndex = 4;
            this.btFlileOrder.Text = "FILE ORDER";
            this.btFlileOrder.UseVisualStyleBackColor = true;
            this.btFlileOrder.Click += new System.EventHandler(this.btFlileOrder_Click);
            // 
            // DebugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 431);
            this.Controls.Add(this.btFlileOrder);
            this.Controls.Add(this.btALBorederbysong);
            this.Controls.Add(this.btAlbum);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.rtbDebugWindow);
            this.Name = "DebugForm";
            this.Text = "DebugForm";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created, placed and hooked to the click handlers above by InitializeComponent.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtbDebugWindow;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btAlbum;
        private System.Windows.Forms.Button btALBorederbysong;
        private System.Windows.Forms.Button btFlileOrder;
    }
}
