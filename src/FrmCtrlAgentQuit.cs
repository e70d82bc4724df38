/*
 * Asks for confirmation and then tells the agent to quit through util.send_agent_quit, after which
 * the form returns to the main menu through Parameter.openForm. form_show must run before the form
 * is used, because it calls util.mapfile_read to decide between the warning text with the button
 * enabled and the "server has stopped" text with the button disabled.
 */
using System;
using System.Windows.Forms;

namespace WYPHConsole
{
    public partial class FrmCtrlAgentQuit : Form
    {
        public FrmCtrlAgentQuit()
        {
            InitializeComponent();
            btnOK.Width = 100;
            btnOK.Height = 30;
        }

        private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.MAIN_MENU);
        }

        private void FrmCtrlAgentQuit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Flag.isAlive)
            {
                e.Cancel = true;
                Parameter.openForm(this, cst.MAIN_MENU);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string st = "エージェントを終了してもよいですか？";
            if (MessageBox.Show(st, "エージェント終了", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                util.send_agent_quit();
                Parameter.openForm(this, cst.MAIN_MENU);
            }
        }
        private void allocate()
        {
            int x = this.Width;
            int y = this.Height;
            int menu_h = menuStrip.Height;
            lblExplanation.Top = menu_h + 30;
            lblExplanation.Left = 30;

            // Keeps the button about 30 px above the bottom edge and 45 px from the right edge,
            // e.g. Height 450, menu 26 and button 30 give Top 450-26-30-30 = 364, and Width 450
            // gives Left 450-100-45 = 305.
            btnOK.Top = y - menu_h - btnOK.Height - 30;
            btnOK.Left = x - btnOK.Width - 45;
        }

        private void FrmCtrlAgentQuit_Resize(object sender, EventArgs e)
        {
            allocate();
        }

        public void form_show()
        {
            if (util.mapfile_read())
            {
                lblExplanation.Text = "エージェント終了を実行すると、コンピュータの監視が終了します。\n\n注意：次回エージェント起動までコンピュータの監視は行われません。";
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
