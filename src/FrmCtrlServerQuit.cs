/*
 * Shows a confirmation screen for quitting the server and then returns to the main menu. form_show
 * calls util.mapfile_read to choose the explanation text and to enable or disable the run button.
 * btnOK_Click asks for confirmation before calling util.send_server_quit. While Flag.isAlive is
 * true, closing with the X button is cancelled and the menu opens instead. allocate repositions
 * the controls on each resize.
 */
using System;
using System.Windows.Forms;

namespace WYPHConsole
{
	public partial class FrmCtrlServerQuit : Form
	{
		public FrmCtrlServerQuit()
		{
			InitializeComponent();

			// 見栄えの為、サイズを子メニューボタンと同じにしておく
			btnOK.Width = 100;
			btnOK.Height = 30;
		}

		private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Parameter.openForm(this, cst.MAIN_MENU);
		}

		private void FrmCtrlServerQuit_FormClosing(object sender, FormClosingEventArgs e)
		{
			// フォーム閉じる前に呼ばれるイベントハンドラ

			// （Xボタンでも終了出来ない対策）
			if (true == Flag.isAlive)
			{
				e.Cancel = true;
				Parameter.openForm(this, cst.MAIN_MENU);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string txt = "サーバーを終了してもよいですか？";
			if (DialogResult.OK == MessageBox.Show(txt, "サーバー終了", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
			{
				util.send_server_quit();

				Parameter.openForm(this, cst.MAIN_MENU);
			}
		}
		
		private void allocate()
		{
			// フォームの寸法
			int formWidth = this.Width;
			int formHeight = this.Height;

			// メニュー部の高さ
			int menuStripHeight = menuStrip.Height;

			// ラベル

			lblExplanation.Top = menuStripHeight + 30;
			lblExplanation.Left = 30;

			// OKボタン

			btnOK.Top = formHeight - menuStripHeight - btnOK.Height - 30;
			btnOK.Left = formWidth - btnOK.Width - 45;
		}

		private void FrmCtrlServerQuit_Resize(object sender, EventArgs e)
		{
			allocate();
		}

		public void form_show()
		{
			// A true result from util.mapfile_read is the only case that enables the run button,
			// so a quit request can only be sent from that state.
			if (util.mapfile_read())
			{
				lblExplanation.Text = "サーバー終了を実行すると、\n\nエージェントのリアルタイム監視は出来なくなります。";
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
