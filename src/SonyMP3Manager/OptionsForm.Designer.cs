namespace SonyMP3Manager
{
    partial class OptionsForm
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
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.cbUseTag2 = new System.Windows.Forms.CheckBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gpFMODOptions = new System.Windows.Forms.GroupBox();
            this.tbInterval = new System.Windows.Forms.TextBox();
            this.lInterval = new System.Windows.Forms.Label();
            this.gpWinAmpOptions = new System.Windows.Forms.GroupBox();
            this.btOpen = new System.Windows.Forms.Button();
            this.tbWinAmpPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rbWinAmp = new System.Windows.Forms.RadioButton();
            this.rbFMOD = new System.Windows.Forms.RadioButton();
            this.cbReplace = new System.Windows.Forms.CheckBox();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.gpFMODOptions.SuspendLayout();
            this.gpWinAmpOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(331, 169);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 0;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(250, 169);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // cbUseTag2
            // 
            this.cbUseTag2.AutoSize = true;
            this.cbUseTag2.Location = new System.Drawing.Point(12, 12);
            this.cbUseTag2.Name = "cbUseTag2";
            this.cbUseTag2.Size = new System.Drawing.Size(171, 17);
            this.cbUseTag2.TabIndex = 2;
            this.cbUseTag2.Text = "Use ID3TAG v2 (Experimental)";
            this.ttInfo.SetToolTip(this.cbUseTag2, "Experimental option\r\nIf mp3 file have Tag v2, use it.");
            this.cbUseTag2.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "winamp.exe";
            this.openFileDialog.Filter = "winamp.exe | winamp.exe";
            this.openFileDialog.InitialDirectory = ".\\";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // gpFMODOptions
            // 
            this.gpFMODOptions.Controls.Add(this.tbInterval);
            this.gpFMODOptions.Controls.Add(this.lInterval);
            this.gpFMODOptions.Location = new System.Drawing.Point(12, 117);
            this.gpFMODOptions.Name = "gpFMODOptions";
            this.gpFMODOptions.Size = new System.Drawing.Size(141, 52);
            this.gpFMODOptions.TabIndex = 6;
            this.gpFMODOptions.TabStop = false;
            this.gpFMODOptions.Text = "FMOD Options";
            // 
            // tbInterval
            // 
            this.tbInterval.HideSelection = false;
            this.tbInterval.Location = new System.Drawing.Point(76, 19);
            this.tbInterval.Name = "tbInterval";
            this.tbInterval.Size = new System.Drawing.Size(51, 20);
            this.tbInterval.TabIndex = 1;
            this.ttInfo.SetToolTip(this.tbInterval, "Interval in ms");
            // 
            // lInterval
            // 
            this.lInterval.AutoSize = true;
            this.lInterval.Location = new System.Drawing.Point(6, 22);
            this.lInterval.Name = "lInterval";
            this.lInterval.Size = new System.Drawing.Size(64, 13);
            this.lInterval.TabIndex = 0;
            this.lInterval.Text = "Interval (ms)";
            this.ttInfo.SetToolTip(this.lInterval, "Interval in ms");
            // 
            // gpWinAmpOptions
            // 
            this.gpWinAmpOptions.Controls.Add(this.btOpen);
            this.gpWinAmpOptions.Controls.Add(this.tbWinAmpPath);
            this.gpWinAmpOptions.Controls.Add(this.label1);
            this.gpWinAmpOptions.Location = new System.Drawing.Point(12, 58);
            this.gpWinAmpOptions.Name = "gpWinAmpOptions";
            this.gpWinAmpOptions.Size = new System.Drawing.Size(394, 53);
            this.gpWinAmpOptions.TabIndex = 7;
            this.gpWinAmpOptions.TabStop = false;
            this.gpWinAmpOptions.Text = "WinAmp Options";
            // 
            // btOpen
            // 
            this.btOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btOpen.Image = global::SonyMP3Manager.MyRes.FolderImage;
            this.btOpen.Location = new System.Drawing.Point(363, 17);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(25, 23);
            this.btOpen.TabIndex = 8;
            this.btOpen.UseVisualStyleBackColor = true;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // tbWinAmpPath
            // 
            this.tbWinAmpPath.Location = new System.Drawing.Point(59, 19);
            this.tbWinAmpPath.Name = "tbWinAmpPath";
            this.tbWinAmpPath.Size = new System.Drawing.Size(298, 20);
            this.tbWinAmpPath.TabIndex = 7;
            this.tbWinAmpPath.TabStop = false;
            this.ttInfo.SetToolTip(this.tbWinAmpPath, "The path to a folder in which is WinAmp");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "WinAmp";
            this.ttInfo.SetToolTip(this.label1, "The path to a folder in which is WinAmp");
            // 
            // rbWinAmp
            // 
            this.rbWinAmp.AutoSize = true;
            this.rbWinAmp.Location = new System.Drawing.Point(12, 35);
            this.rbWinAmp.Name = "rbWinAmp";
            this.rbWinAmp.Size = new System.Drawing.Size(65, 17);
            this.rbWinAmp.TabIndex = 8;
            this.rbWinAmp.Text = "WinAmp";
            this.ttInfo.SetToolTip(this.rbWinAmp, "Plays music using WinAmp application");
            this.rbWinAmp.UseVisualStyleBackColor = true;
            // 
            // rbFMOD
            // 
            this.rbFMOD.AutoSize = true;
            this.rbFMOD.Location = new System.Drawing.Point(83, 35);
            this.rbFMOD.Name = "rbFMOD";
            this.rbFMOD.Size = new System.Drawing.Size(56, 17);
            this.rbFMOD.TabIndex = 9;
            this.rbFMOD.Text = "FMOD";
            this.ttInfo.SetToolTip(this.rbFMOD, "Plays music using FMOD dll");
            this.rbFMOD.UseVisualStyleBackColor = true;
            // 
            // cbReplace
            // 
            this.cbReplace.AutoSize = true;
            this.cbReplace.Location = new System.Drawing.Point(189, 12);
            this.cbReplace.Name = "cbReplace";
            this.cbReplace.Size = new System.Drawing.Size(221, 17);
            this.cbReplace.TabIndex = 10;
            this.cbReplace.Text = "To replace an album with the folder name";
            this.ttInfo.SetToolTip(this.cbReplace, "Work only at Drag & Drop");
            this.cbReplace.UseVisualStyleBackColor = true;
            this.cbReplace.Visible = false;
            // 
            // ttInfo
            // 
            this.ttInfo.IsBalloon = true;
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(418, 204);
            this.Controls.Add(this.cbReplace);
            this.Controls.Add(this.rbFMOD);
            this.Controls.Add(this.rbWinAmp);
            this.Controls.Add(this.gpWinAmpOptions);
            this.Controls.Add(this.gpFMODOptions);
            this.Controls.Add(this.cbUseTag2);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Shown += new System.EventHandler(this.OptionsForm_Shown);
            this.gpFMODOptions.ResumeLayout(false);
            this.gpFMODOptions.PerformLayout();
            this.gpWinAmpOptions.ResumeLayout(false);
            this.gpWinAmpOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.CheckBox cbUseTag2;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.GroupBox gpFMODOptions;
        private System.Windows.Forms.GroupBox gpWinAmpOptions;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.TextBox tbWinAmpPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbWinAmp;
        private System.Windows.Forms.RadioButton rbFMOD;
        private System.Windows.Forms.TextBox tbInterval;
        private System.Windows.Forms.Label lInterval;
        private System.Windows.Forms.CheckBox cbReplace;
        private System.Windows.Forms.ToolTip ttInfo;
    }
}
