/*
 * Implements the basic settings screen: login timeout, history retention term with on-demand
 * truncation, license key, and admin password. The constructor fixes the button sizes and calls
 * allocate, which lays out every tab and runs again on each Resize. Load copies the registry
 * values into the shared data.basic_data and the controls. Each button runs check(kind) and then
 * data_save(kind), which updates data.basic_data and the registry together; trunc uses the stored
 * term on two history files under data.data_path. While Flag.isAlive is true, closing is turned
 * into a return to the main menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WYPHConsole
{
    public partial class FrmMenteBasic : Form
    {
        public FrmMenteBasic()
        {
            InitializeComponent();

            // The sizes are set before allocate because allocate positions all four buttons from
            // btnSave's width and height, so resizing btnSave here moves every button.
            btnSave.Width = 100;
            btnSave.Height = 30;
            btnTrunc.Width = 100;
            btnTrunc.Height = 30;
            btnRegist.Width = 100;
            btnRegist.Height = 30;
            btnPass.Width = 100;
            btnPass.Height = 30;

            allocate();
        }

        //------------------------------------------------------------
        private void allocate()
        {
            // Uses the outer form size, not ClientSize. Example: a 600x500 form with a 26-pixel
            // menu gives tab Top 36, Left 30, Width 540, Height 500-36-65=399.
            int formW = this.Width;
            int formH = this.Height;
            int menuH = menuStrip.Height;

            tabControl.Top = menuH + 10;
            tabControl.Left = 30;
            tabControl.Width = formW - 60;
            tabControl.Height = formH - tabControl.Top - 65;

            // Bottom-right placement from btnSave's size. With a 540x399 tab and 100x30 buttons:
            // Top = 399-25-45 = 329 and Left = 540-10-120 = 410. The same formula is reused on
            // every tab.
            btnRegist.Top = tabControl.Height - 25 - (int)(btnSave.Height * 1.5);
            btnRegist.Left = tabControl.Width - 10 - (int)(btnSave.Width * 1.2);

            lblLicense.Top = 30;
            lblLicense.Left = 30;

            txtLicense.Top = 30;
            txtLicense.Left = lblLicense.Left + lblLicense.Width + 10;

            // lft is the shared input column for all four tabs. It follows the auto-sized width of
            // lblLicense, so changing that label's text shifts the input boxes on every tab.
            int lft = txtLicense.Left;

            lblLicense1.Top = 80;
            lblLicense1.Left = 60;
            lblLicense2.Top = 110;
            lblLicense2.Left = 60;

            btnSave.Top = tabControl.Height - 25 - (int)(btnSave.Height * 1.5);
            btnSave.Left = tabControl.Width - 10 - (int)(btnSave.Width * 1.2);

            lblTimeout.Top = 30;
            lblTimeout.Left = 30;

            txtTimeout.Top = 30;
            txtTimeout.Left = lft;

            lblTimeoutUnit.Top = 30;
            lblTimeoutUnit.Left = txtTimeout.Left + txtTimeout.Width + 5;


            btnTrunc.Top = tabControl.Height - 25 - (int)(btnSave.Height * 1.5);
            btnTrunc.Left = tabControl.Width - 10 - (int)(btnSave.Width * 1.2);

            lblTerm.Top = 30;
            lblTerm.Left = 30;

            lstTerm.Top = 30;
            lstTerm.Left = lft;

            lblTermUnit.Top = 30;
            lblTermUnit.Left = lstTerm.Left + lstTerm.Width + 5;

            lblData1.Top = 80;
            lblData1.Left = 60;
            lblData2.Top = 110;
            lblData2.Left = 60;

            // パスワード
            btnPass.Top = tabControl.Height - 25 - (int)(btnSave.Height * 1.5);
            btnPass.Left = tabControl.Width - 10 - (int)(btnSave.Width * 1.2);

            lblPassNow.Top = 30;
            lblPassNow.Left = 30;
            lblPassNew.Top = 85;
            lblPassNew.Left = 30;
            lblPassNewRe.Top = 120;
            lblPassNewRe.Left = 30;

            txtPassNow.Top = 30;
            txtPassNow.Left = lft;
            txtPassNew.Top = 85;
            txtPassNew.Left = lft;
            txtPassNewRe.Top = 120;
            txtPassNewRe.Left = lft;
        }
        //------------------------------------------------------------
        private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same Parameter.openForm call as the closing handler, so both routes lead to
            // the main menu.
            Parameter.openForm(this, cst.MAIN_MENU);
        }

        private void FrmMenteBasic_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While Flag.isAlive is true, the close is cancelled and the main menu is opened
            // instead. When it is false, the form closes normally.
            if (Flag.isAlive == true)
            {
                e.Cancel = true;
                Parameter.openForm(this, cst.MAIN_MENU);
            }
        }

        private void FrmMenteBasic_Resize(object sender, EventArgs e)
        {
            allocate();
        }

        //------------------------------------------------------------
        private void FrmMenteBasic_Load(object sender, EventArgs e)
        {
            // Settings are reread from the registry on every load, so each opening shows the
            // stored values rather than earlier unsaved edits.
            data_load();
        }
        //--------------------------------------------------
        // データ読み込み
        //--------------------------------------------------
        private void data_load()
        {
            // レジストリ読み込み
            string val;
            // A failed read or conversion sets term to 0, which is in range and kept, meaning
            // "delete all". Out-of-range stored values such as -1 or 9 become 2 instead.
            try
            {
                val = util.get_registry(cst.SUB_KEY, "TERM");
                data.basic_data.term = Convert.ToInt32(val);
            }
            catch
            {
                data.basic_data.term = 0;
            }
            if (data.basic_data.term < 0)
            {
                data.basic_data.term = 2;
            }
            if (data.basic_data.term > 6)
            {
                data.basic_data.term = 2;
            }
            // A failed read gives 0, which the check below turns into 5, as it does any value
            // under 1, such as -3.
            try
            {
                val = util.get_registry(cst.SUB_KEY, "TIMEOUT");
                data.basic_data.timeout = Convert.ToInt32(val);
            }
            catch
            {
                data.basic_data.timeout = 0;
            }
            if (data.basic_data.timeout < 1)
            {
                data.basic_data.timeout = 5;
            }
            // ライセンスキー
            data.basic_data.key = util.get_registry("SOFTWARE\\WatchYourPCHyper\\Env", "KEY");
            // This stored password is what check compares the "current password" entry against.
            data.basic_data.pass = util.get_registry(cst.SUB_KEY, "PASS");

            // 表示
            txtTimeout.Text = data.basic_data.timeout.ToString();
            // The list items are the strings "0" to "6", and term was clamped to 0..6 above, so a
            // matching item is selected by its string form.
            lstTerm.SelectedItem = data.basic_data.term.ToString();
            txtLicense.Text = data.basic_data.key;
            // Must run after data.basic_data.key is set, because it decides the warning labels
            // from that field.
            license_explanation();

            // 管理者パスワード
            txtPassNow.Text = "";
            // The password boxes are emptied on every load, so no password is ever shown
            // prefilled.
            txtPassNew.Text = "";
            txtPassNewRe.Text = "";
        }

        //--------------------------------------------------
        // データ書き込み
        //  1:ログインタイムアウト
        //  2:ログイン保存期間
        //  3:ライセンスKey
        //  4:管理者パスワード
        //--------------------------------------------------
        private void data_save(int kind)
        {
            // Each kind updates the in-memory value and the matching registry value together. An
            // unknown kind writes nothing. Callers run check first, except the license button.
            switch (kind)
            {
                case cst.BASIC_TIMEOUT:
                    // If the text is not an integer, the fallback 5 is stored. The preceding check
                    // normally makes that fallback unreachable.
                    data.basic_data.timeout = util.toInt(txtTimeout.Text, 5);
                    util.set_registry(cst.SUB_KEY, "TIMEOUT", data.basic_data.timeout);
                    break;
                case cst.BASIC_TERM:
                    data.basic_data.term = util.toInt(lstTerm.SelectedItem.ToString(), 2);
                    util.set_registry(cst.SUB_KEY, "TERM", data.basic_data.term);
                    break;
                // The key goes under a different registry path than the other settings. It is the
                // same path data_load reads KEY from, so the two must stay in step.
                case 3:
                    data.basic_data.key = txtLicense.Text;
                    util.set_registry("SOFTWARE\\WatchYourPCHyper\\Env", "KEY", data.basic_data.key);
                    break;
                case cst.BASIC_PASS:
                    data.basic_data.pass = txtPassNew.Text;
                    util.set_registry(cst.SUB_KEY, "PASS", data.basic_data.pass);
                    break;
                default:
                    break;
            }
        }
        //--------------------------------------------------
        // 入力チェック
        //--------------------------------------------------
        private bool check(int kind)
        {
            // Each case first resets its highlight to white. On failure it paints the field red,
            // shows an error and returns false. A true result lets the caller save.
            string msg;
            int num;
            switch (kind)
            {
                case cst.BASIC_TIMEOUT:
                    txtTimeout.BackColor = Color.White;
                    msg = "ログインタイムアウト（分）は１以上の数字を入力して下さい。";

                    // "abc" fails isInt, while "0" or "-2" pass isInt but fail num < 1. Both cases
                    // show the same message.
                    if (util.isInt(txtTimeout.Text))
                    {
                        num = util.toInt(txtTimeout.Text, 5);
                        if (num < 1)
                        {
                            txtTimeout.BackColor = Color.Red;
                            MessageBox.Show(msg, "基本設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        txtTimeout.BackColor = Color.Red;
                        MessageBox.Show(msg, "基本設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    break;
                case cst.BASIC_TERM:
                    lstTerm.BackColor = Color.White;
                    break;
                case 3:
                    txtLicense.BackColor = Color.White;
                    // The length test comes first, so a 9-character entry is rejected before
                    // util.key_check runs.
                    if (txtLicense.Text.Length != 10)
                    {
                        txtLicense.BackColor = Color.Red;
                        msg = "ライセンスKey は10桁で入力して下さい。";
                        MessageBox.Show(msg, "基本設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (util.key_check(txtLicense.Text) == false)
                    {
                        txtLicense.BackColor = Color.Red;
                        msg = "ライセンスKey が正しくありません。";
                        MessageBox.Show(msg, "基本設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;
                case cst.BASIC_PASS:
                    txtPassNow.BackColor = Color.White;
                    txtPassNewRe.BackColor = Color.White;

                    // There is no length or emptiness rule for the new password. The only rules
                    // are that the current entry equals the loaded password and the two new
                    // entries match exactly.
                    if (txtPassNow.Text != data.basic_data.pass)
                    {
                        txtPassNow.BackColor = Color.Red;
                        msg = "パスワード が正しくありません。";
                        MessageBox.Show(msg, "基本設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (txtPassNew.Text != txtPassNewRe.Text)
                    {
                        txtPassNewRe.BackColor = Color.Red;
                        msg = "入力 が一致しません。";
                        MessageBox.Show(msg, "基本設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        //--------------------------------------------------
        // 保存ボタン
        //--------------------------------------------------
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The timeout is written only after validation succeeds.
            if (check(cst.BASIC_TIMEOUT) == false) return;
            data_save(cst.BASIC_TIMEOUT);

            // The message tells the user the value takes effect only after the menu's apply
            // action.
            string msg = "保存しました。\n\nメニューから 設定反映 を実行するとシステムに反映されます。";
            MessageBox.Show(msg, "基本設定", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        //--------------------------------------------------
        // 今すぐ切り捨てボタン
        //--------------------------------------------------
        private void btnTrunc_Click(object sender, EventArgs e)
        {
            // The term check always passes, and the term is saved before the confirmation dialog,
            // so it stays stored even if the user then cancels.
            if (check(cst.BASIC_TERM) == false) return;
            data_save(cst.BASIC_TERM);
            string msg;
            if (data.basic_data.term == 0)
            {
                msg = "全ての アプリ履歴・操作履歴 を削除します。";
            }
            else
            {
                msg = data.basic_data.term + " 週間を経過した アプリ履歴・操作履歴 を切り捨てます。";
            }


            if (MessageBox.Show(msg, "基本設定", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The completion message appears only when trunc returns true. A false result
                // shows nothing.
                if (trunc())
                {
                    if (data.basic_data.term == 0)
                    {
                        msg = "全ての アプリ履歴・操作履歴 を削除しました。";
                    }
                    else
                    {
                        msg = data.basic_data.term + " 週間を経過した アプリ履歴・操作履歴 を切り捨てました。";
                    }
                    MessageBox.Show(msg, "基本設定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        //--------------------------------------------------
        // 決められた期間を経過したログを切り捨てる
        //--------------------------------------------------
        private bool trunc()
        {
            string filename;
            // 保存期間 0:今すぐ
            if (data.basic_data.term == 0)
            {
                // The lock brackets both deletions, and finally releases it even on the early
                // return false. If the first Delete throws, the second file is not attempted.
                util.file_lock();
                try
                {
                    // エージェント情報履歴削除
                    filename = data.data_path + "\\appRecord.tab";
                    System.IO.File.Delete(filename);

                    // エージェント操作履歴履歴削除
                    filename = data.data_path + "\\operationRecord.tab";
                    System.IO.File.Delete(filename);
                }
                catch
                {
                    return false;
                }
                finally
                {
                    util.file_unlock();
                }
                return true;
            }
            // 期間内を切り捨て
            DateTime now = DateTime.Now;
            // The cutoff is midnight of today minus term weeks. Example: at 15:30 with term 2,
            // mark becomes 00:00 fourteen days ago. The later steps subtract the current hour,
            // minute, second and millisecond to remove the time of day.
            DateTime mark = now.AddDays(data.basic_data.term * -7);
            mark = mark.AddHours(now.Hour * -1);
            mark = mark.AddMinutes(now.Minute * -1);
            mark = mark.AddSeconds(now.Second * -1);
            mark = mark.AddMilliseconds(now.Millisecond * -1);

            // エージェント情報履歴締め
            filename = data.data_path + "\\appRecord.tab";
            // Each file is cut with the same cutoff and its own check delegate. A failure on the
            // application file returns before the operation file is touched.
            if (util.cut_file(filename, mark, util.cut_check_agent) == false)
            {
                return false;
            }

            // エージェント操作履歴締め
            filename = data.data_path + "\\operationRecord.tab";
            if (util.cut_file(filename, mark, util.cut_check_operation) == false)
            {
                return false;
            }

            return true;
        }
        //--------------------------------------------------
        // 登録ボタン
        //--------------------------------------------------
        private void btnRegist_Click(object sender, EventArgs e)
        {
            // The key is stored and the labels refreshed before check runs. A rejected key
            // therefore stays saved with its warning labels shown, and only the success message is
            // skipped.
            data_save(3);
            license_explanation();
            if (check(3) == false) return;

            string msg = "保存しました。\n\n利用制限は解除されました。";
            MessageBox.Show(msg, "基本設定", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void license_explanation()
        {
            // A valid key clears both warning lines. Any other key, including an empty one,
            // restores the three-agent limit text.
            if (util.key_check(data.basic_data.key))
            {
                lblLicense1.Text = "";
                lblLicense2.Text = "";
                return;
            }

            lblLicense1.Text = "ライセンス Key が登録されていませんので";
            lblLicense2.Text = "エージェントは３台までに制限されます。";
        }
        //--------------------------------------------------
        // パスワード登録ボタン
        //--------------------------------------------------
        private void btnPass_Click(object sender, EventArgs e)
        {
            if (check(cst.BASIC_PASS) == false) return;

            string msg = "管理者パスワードを変更しました。";
            MessageBox.Show(msg, "基本設定", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The save comes after the confirmation message, and all three boxes are then cleared
            // so the passwords do not stay on screen.
            data_save(cst.BASIC_PASS);
            txtPassNow.Text = "";
            txtPassNew.Text = "";
            txtPassNewRe.Text = "";
        }
    }
}
