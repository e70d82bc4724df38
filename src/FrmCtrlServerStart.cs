/*
 * Launches the server executable as a separate process after the user confirms. form_show uses
 * util.mapfile_read to decide whether the start button is enabled, and allocate keeps the label
 * and button in place on every resize. Closing while Flag.isAlive is set becomes a return to the
 * main menu instead.
 */
namespace WYPHConsole
{
    using System;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.FileIO;



    public partial class FrmCtrlServerStart : Form
    {
        public FrmCtrlServerStart()
        {
            InitializeComponent();

            // allocate reads these sizes, which replace the designer's 100x33, to place the
            // button.
            this.btnOK.Width = 100;
            this.btnOK.Height = 30;
        }

        private void 戻るToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Parameter.openForm(this, cst.MAIN_MENU);
        }

        private void FrmCtrlServerStart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When Flag.isAlive is false the close goes ahead untouched.
            if (Flag.isAlive)
            {
                e.Cancel = true;

                Parameter.openForm(this, cst.MAIN_MENU);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string message = "サーバーを起動してもよいですか？";
            DialogResult ret = MessageBox.Show(message, "サーバー起動", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (ret == DialogResult.OK)
            {
                string exe = "WatchYourPCHyper.exe";

                // Any exception from starting the process, such as the executable not being found,
                // shows the error box and leaves this form open.
                try
                {
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.FileName = exe;
                    proc.Start();

                    Parameter.openForm(this, cst.MAIN_MENU);
                }
                catch
                {
                    MessageBox.Show(
                      "サーバー起動に失敗しました。", "サーバー起動",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void allocate()
        {
            int width = this.Width;
            int height = this.Height;

            int mstHeight = menuStrip.Height;


            lblExplanation.Top = mstHeight + 30;
            lblExplanation.Left = 30;

            // Anchors the button to the bottom right of the outer form size; e.g. Height 312, menu
            // 26, button 30 gives Top 312-26-30-30 = 226.
            this.btnOK.Top = height - mstHeight - btnOK.Height - 30;
            this.btnOK.Left = width - btnOK.Width - 45;
        }

        private void FrmCtrlServerStart_Resize(object sender, System.EventArgs e)
        {
            allocate();
        }

        public void form_show()
        {
            // A true result keeps the button disabled so the start can't be run.
            if (util.mapfile_read())
            {
              lblExplanation.Text = "サーバーは既に起動されているので、\n\n本処理は実行出来ません。";
              btnOK.Enabled = false;
              return;
            }

            lblExplanation.Text = "サーバーを起動します。";
            btnOK.Enabled = true;
        }
    }
}
