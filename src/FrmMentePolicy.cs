/*
 * Edits three security policies (opening screen, blocked applications, USB memory) that are kept
 * in data.policy_data. data_load runs on Load and on cancel: it resets each tab to its defaults
 * and then applies any matching records. data_save replaces the array with three entries in a
 * fixed order, and btnOK_Click follows it with Program.policy_data_write. The radio handlers
 * enable a tab's text box only for the options that show a message, and allocate lays out the
 * controls from the form size.
 */
using System;
using System.Windows.Forms;

namespace WYPHConsole
{
	public partial class FrmMentePolicy : Form
	{
		public FrmMentePolicy()
		{
			InitializeComponent();

			// 見栄えの為、サイズを子メニューボタンと同じにしておく
			btnCancel.Width = 100;
			btnCancel.Height = 30;

			// 見栄えの為、サイズを子メニューボタンと同じにしておく
			btnOK.Width = 100;
			btnOK.Height = 30;
			
			// 画面サイズの初期状態用
			allocate();
		}

		private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Parameter.openForm(this, cst.MAIN_MENU);
		}

		/// <summary>
		/// While Flag.isAlive is true, closing with the X button is cancelled and the menu screen
		/// (cst.MAIN_MENU) opens instead, so this form stays alive for reuse.
		/// </summary>
		private void FrmMentePolicy_FormClosing(object sender, FormClosingEventArgs e)
		{
			// フォーム閉じる前に呼ばれるイベントハンドラ

			// （Xボタンでも終了出来ない対策）
			if (true == Flag.isAlive)
			{
				e.Cancel = true;
				Parameter.openForm(this, cst.MAIN_MENU);
			}
		}

		private void FrmMentePolicy_Load(object sender, EventArgs e)
		{
			// The controls are filled each time the form loads.
			data_load();
		}

		private void allocate()
		{
			// フォームの寸法
			int formWidth = this.Width;
			int formHeight = this.Height;
			
			// メニュー部の高さ
			int menuStripHeight = menuStrip.Height;

			// タブコントロール

			tabControl1.Top = menuStripHeight+10;
			tabControl1.Left = 30;
			tabControl1.Width = formWidth-75;

			//---------------------------
			// ＯＫ・キャンセルボタンの位置セット
			//---------------------------
			btnOK.Top = formHeight - menuStripHeight - btnOK.Height - 30;
			btnOK.Left = formWidth - btnOK.Width - 45;

			// The top uses btnOK.Height for both buttons; this matches because the constructor
			// sets both heights to 30.
			btnCancel.Top = formHeight - menuStripHeight - btnOK.Height - 30;
			// Cancel sits 10 pixels left of OK, e.g. a width of 514 gives OK.Left = 514-100-45 =
			// 369 and Cancel.Left = 514-100-10-100-45 = 259.
			btnCancel.Left = formWidth - btnCancel.Width - 10 - btnOK.Width - 45;

			// This must run after btnOK.Top is set, because the tab control stretches down to 20
			// pixels above the buttons.
			tabControl1.Height = btnOK.Top - tabControl1.Top -20;

			// オープニング

			rdoOpeningNo.Top = 10;
			rdoOpeningNo.Left = 10;

			rdoOpeningYes.Top = rdoOpeningNo.Top + rdoOpeningNo.Height + 10;
			rdoOpeningYes.Left = 10;

			txtOpening.Top = rdoOpeningYes.Top + rdoOpeningYes.Height + 10;
			txtOpening.Left = 10;
			txtOpening.Width = tabOpening.Width - txtOpening.Left - 10;
			txtOpening.Height = tabOpening.Height - txtOpening.Top - 10;

			// 起動禁止アプリ

			rdoNgAppNo.Top = 10;
			rdoNgAppNo.Left = 10;

			rdoNgAppMessage.Top = rdoNgAppNo.Top + rdoNgAppNo.Height + 10;
			rdoNgAppMessage.Left = 10;

			txtNgApp.Top = rdoNgAppMessage.Top + rdoNgAppMessage.Height + 10;
			txtNgApp.Left = 10;
			txtNgApp.Width = tabNgApp.Width - txtNgApp.Left - 10;
			txtNgApp.Height = tabNgApp.Height - txtNgApp.Top - 10;

			// ＵＳＢメモリー

			rdoUsbNG.Top = 10;
			rdoUsbNG.Left = 10;

			rdoUsbOK.Top = rdoUsbNG.Top + rdoUsbNG.Height + 10;
			rdoUsbOK.Left = 10;

			rdoUsbOKMessage.Top = rdoUsbOK.Top + rdoUsbOK.Height + 10;
			rdoUsbOKMessage.Left = 10;

			txtUsb.Top = rdoUsbOKMessage.Top + rdoUsbOKMessage.Height + 10;
			txtUsb.Left = 10;
			txtUsb.Width = tabUsb.Width - txtUsb.Left - 10;
			txtUsb.Height = tabUsb.Height - txtUsb.Top - 10;
		}

		private void FrmMentePolicy_Resize(object sender, EventArgs e)
		{
			allocate();
		}
		
		// ---------------------------------------------------
		// ポリシーをロードして表示する
		// ---------------------------------------------------
		private void data_load()
		{
			// The defaults are set first, so a kind with no record shows as no message, and USB as
			// allowed; changing Checked fires the handlers below, which set each text box's
			// Enabled.
			rdoOpeningNo.Checked = true;
			txtOpening.Text = "";

			rdoNgAppNo.Checked = true;
			txtNgApp.Text = "";

			rdoUsbOK.Checked = true;
			txtUsb.Text = "";

			// With no policy data loaded, the defaults above are kept.
			if ( null == data.policy_data )
			{
				return;
			}

			// Every record is checked against all three kinds; if a kind appears more than once,
			// the later record's text wins.
			for (int i = 0, n =  data.policy_data.GetLength(0); i < n; i++ )
			{
				if (cst.POLICY_OPENING == data.policy_data[i].kind)
				{
					if ( 1 == data.policy_data[i].showMessage ) rdoOpeningYes.Checked = true;
					txtOpening.Text = data.policy_data[i].message;
				}

				if (cst.POLICY_NGAPP == data.policy_data[i].kind)
				{
					if (1 == data.policy_data[i].showMessage) rdoNgAppMessage.Checked = true;
					txtNgApp.Text = data.policy_data[i].message;
				}

				if (cst.POLICY_USB == data.policy_data[i].kind)
				{
					// Two flags map to three buttons: valid 0 gives prohibited, valid 1 with
					// showMessage 1 gives allowed with message, and any other valid 1 gives
					// allowed.
					if (1 == data.policy_data[i].valid)
					{
						if (1 == data.policy_data[i].showMessage) rdoUsbOKMessage.Checked = true;
						else rdoUsbOK.Checked = true;
					}
					else rdoUsbNG.Checked = true;
					txtUsb.Text = data.policy_data[i].message;
				}
			}
		}
		
		// ---------------------------------------------------
		// ポリシーをデータ部に書き込む
		// ---------------------------------------------------
		private void data_save()
		{
			// 初期化
			data.policy_data = new policy_data_type[3];

			// ＝＝＝ オープニング ＝＝＝

			data.policy_data[0].kind = cst.POLICY_OPENING;

			// Index 0 is the opening policy, 1 the blocked apps and 2 USB; for the opening policy,
			// both valid and showMessage follow the Yes button.
			if ( rdoOpeningYes.Checked )
			{
				data.policy_data[0].valid = 1;
				data.policy_data[0].showMessage = 1;
			}
			else
			{
				data.policy_data[0].valid = 0;
				data.policy_data[0].showMessage = 0;
			}
			// Each message goes through util.except_crlf before it is stored.
			data.policy_data[0].message = util.except_crlf(txtOpening.Text);

			// ＝＝＝ 起動禁止アプリ ＝＝＝

			data.policy_data[1].kind = cst.POLICY_NGAPP;
			// The blocked-app entry is always stored with valid 1; only showMessage depends on the
			// user's choice.
			data.policy_data[1].valid = 1;

			if ( rdoNgAppMessage.Checked )
			{
				data.policy_data[1].showMessage = 1;
			}
			else
			{
				data.policy_data[1].showMessage = 0;
			}
			data.policy_data[1].message = util.except_crlf(txtNgApp.Text);

			// ＝＝＝ ＵＳＢメモリー ＝＝＝

			data.policy_data[2].kind = cst.POLICY_USB;

			// This is the reverse of the USB mapping in data_load, so saving and then loading
			// gives back the same button.
			if ( rdoUsbNG.Checked )
			{
				data.policy_data[2].valid = 0;
				data.policy_data[2].showMessage = 0;
			}
			else
			{
				data.policy_data[2].valid = 1;
				if (rdoUsbOKMessage.Checked) data.policy_data[2].showMessage = 1;
				else data.policy_data[2].showMessage = 0;
			}
			data.policy_data[2].message = util.except_crlf(txtUsb.Text);
		}

		private void rdoOpeningNo_CheckedChanged(object sender, EventArgs e)
		{
			txtOpening.Enabled = false;
		}

		private void rdoOpeningYes_CheckedChanged(object sender, EventArgs e)
		{
			txtOpening.Enabled = true;
		}

		private void rdoNgAppNo_CheckedChanged(object sender, EventArgs e)
		{
			txtNgApp.Enabled = false;
		}

		private void rdoNgAppMessage_CheckedChanged(object sender, EventArgs e)
		{
			txtNgApp.Enabled = true;
		}

		private void rdoUsbNG_CheckedChanged(object sender, EventArgs e)
		{
			txtUsb.Enabled = false;
		}

		private void rdoUsbOK_CheckedChanged(object sender, EventArgs e)
		{
			// Allowed without a message also disables the USB text, so only the with-message
			// option enables it.
			txtUsb.Enabled = false;
		}

		private void rdoUsbOKMessage_CheckedChanged(object sender, EventArgs e)
		{
			txtUsb.Enabled = true;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// ＯＫ（「OK」ボタンを押した瞬間に呼ばれるイベントハンドラ。）

			bool isValid = true;

			if (true == isValid)
			{
				//------------------------
				// ディスクファイルに書き込む
				//------------------------
				data_save();
				// data_save changes only the in-memory data; this call writes it out, and the
				// message tells the user that a separate menu step applies it.
				Program.policy_data_write();

				string msg = "保存しました。\n\nメニューから 設定反映 を実行するとシステムに反映されます。";
				MessageBox.Show(msg, "セキュリティポリシー設定", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			string errMsg = "エラーがあるため、\n保存できません。";
			MessageBox.Show(errMsg, "セキュリティポリシー設定設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Edits are discarded by reloading from data.policy_data, which holds the last loaded
			// or saved set.
			data_load();
		}

	}
}
