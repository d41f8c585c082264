/*
 * A fixed-size About dialog that shows the application's product name and version. OK is both the
 * accept and the cancel button, so Enter and Esc both close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SonyMP3Manager
{
    public class AboutBox : Form{
        private Label lProduct;
        private Label lVersion;
        private Button btOK;

        public AboutBox(){
            InitializeComponent();
            // Название и версия берутся из атрибутов сборки
            lProduct.Text	= Application.ProductName;
            lVersion.Text	= "Version " + Application.ProductVersion;
        }

        private void InitializeComponent(){
            lProduct	= new Label();
            lVersion	= new Label();
            btOK		= new Button();
            this.SuspendLayout();
            // lProduct
            lProduct.AutoSize	= true;
            lProduct.Location	= new Point(10, 15);
            lProduct.Name		= "lProduct";
            lProduct.TabIndex	= 0;
            // lVersion
            lVersion.AutoSize	= true;
            lVersion.Location	= new Point(10, 41);
            lVersion.Name		= "lVersion";
            lVersion.TabIndex	= 1;
            // btOK
            btOK.DialogResult	= DialogResult.OK;
            btOK.Location		= new Point(151, 70);
            btOK.Name			= "btOK";
            btOK.Size			= new Size(75, 23);
            btOK.TabIndex		= 2;
            btOK.Text			= "OK";
            btOK.UseVisualStyleBackColor = true;
            // AboutBox
            AcceptButton				= btOK;
            this.AutoScaleDimensions	= new SizeF(6F, 13F);
            this.AutoScaleMode			= AutoScaleMode.Font;
            CancelButton				= btOK;
            ClientSize					= new Size(238, 105);
            this.Controls.Add(btOK);
            this.Controls.Add(lVersion);
            this.Controls.Add(lProduct);
            FormBorderStyle		= FormBorderStyle.FixedDialog;
            MaximizeBox			= false;
            MinimizeBox			= false;
            this.Name			= "AboutBox";
            ShowIcon			= false;
            ShowInTaskbar		= false;
            StartPosition		= FormStartPosition.CenterScreen;
            this.Text			= "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
