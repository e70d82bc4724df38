/*
 * Confirms with the user and then pushes saved settings to the system through
 * util.send_data_update. form_show enables the run button only when util.mapfile_read returns
 * true. Leaving by the menu item, by a confirmed run, or by closing while Flag.isAlive is set
 * calls Parameter.openForm with cst.MAIN_MENU.
 */
using System;
using System.Windows.Forms;

namespace WYPHConsole
{
    public partial class FrmCtrlDataUpdate : Form
    {
        public FrmCtrlDataUpdate()
        {
            InitializeComponent();
            // Replaces the designer height of 33, and allocate positions the button from these
            // sizes.
            btnOK.Width = 100;
            btnOK.Height = 30;
        }

        private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.MAIN_MENU);
        }

        private void FrmCtrlDataUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled while Flag.isAlive is set; once the main menu clears that
            // flag, the close goes ahead.
            if (Flag.isAlive)
            {
                e.Cancel = true;
                Parameter.openForm(this, cst.MAIN_MENU);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string message = "設定をシステムに反映してもよいですか？";
            DialogResult result = MessageBox.Show(message,
                "設定反映",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question);

            if (result == DialogResult.OK)
            {
                util.send_data_update();
                Parameter.openForm(this, cst.MAIN_MENU);
            }
        }

        private void allocate()
        {
            int width = this.Width;
            int height = this.Height;
            int menuStripHeight = menuStrip.Height;

            lblExplanation.Top = menuStripHeight + 30;
            lblExplanation.Left = 30;
            // This uses the outer height, not the client size: with a height of 400, a menu strip
            // of 24 and a button of 30, Top is 400-24-30-30 = 316.
            btnOK.Top = height - menuStripHeight - btnOK.Height - 30;
            btnOK.Left = width - btnOK.Width - 45;
        }

        private void FrmCtrlDataUpdate_Resize(object sender, EventArgs e)
        {
            allocate();
        }

        public void form_show()
        {
            if (util.mapfile_read())
            {
                lblExplanation.Text = "設定反映を実行すると、\n\n保存した設定をシステムに反映させます。";
                btnOK.Enabled = true;
            }
            else
            {
                lblExplanation.Text = "サーバーが終了しているので、\n\n本処理は実行出来ません。";
                btnOK.Enabled = false;
            }
        }
    }
}
