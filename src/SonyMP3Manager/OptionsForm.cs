/*
 * Options dialog that edits settings held in the main form's Config. When shown, it copies the
 * stored values into the controls. OK checks the interval, writes each control back under the same
 * keys and saves the file at once. Cancel closes without writing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SonyMP3Manager
{
    public partial class OptionsForm : Form
    {
        public OptionsForm()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // If no form named MainForm is open, f is null and the first config access throws.
            MainForm f = (MainForm) Application.OpenForms["MainForm"];
            UInt32 interval;
            // Empty, negative or non-numeric text changes nothing, and the dialog stays open.
            if (!UInt32.TryParse(tbInterval.Text, out interval))
            {
                MessageBox.Show(this, "Interval (ms) must be a whole number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Key names and value types must match the casts in OptionsForm_Shown. Save records
            // these as System.Boolean and System.UInt32, so Load parses them back to the same
            // types.
            f.config["UseIDTAG2"] = cbUseTag2.Checked;
            f.config["WinAmpPath"] = tbWinAmpPath.Text;
            f.config["StepInterval"] = interval;
            f.config["Replace"] = cbReplace.Checked;
            // Only rbFMOD decides; if neither radio button is checked, UseFMOD is saved as false.
            if (rbFMOD.Checked) f.config["UseFMOD"] = true;
            else f.config["UseFMOD"] = false;
            f.config.Save();
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.ShowDialog();
        }

        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            // Stores the full path of the chosen file, which the dialog filter limits to
            // winamp.exe.
            tbWinAmpPath.Text = openFileDialog.FileName;
        }

        private void OptionsForm_Shown(object sender, EventArgs e)
        {
            MainForm f = (MainForm)Application.OpenForms["MainForm"];
            // These are unboxing casts: a missing key yields null and throws, and a value of
            // another type, such as an Int32 under StepInterval, throws InvalidCastException. The
            // String cast below accepts null.
            cbUseTag2.Checked = (Boolean)f.config["UseIDTAG2"];
            cbReplace.Checked = (Boolean)f.config["Replace"];
            if ((Boolean)f.config["UseFMOD"])
            {
                rbWinAmp.Checked = false;
                rbFMOD.Checked = true;
            }
            else
            {
                rbWinAmp.Checked = true;
                rbFMOD.Checked = false;
            }
            tbInterval.Text = ((UInt32)f.config["StepInterval"]).ToString();
            tbWinAmpPath.Text = (String)f.config["WinAmpPath"];
        }
    }
}
