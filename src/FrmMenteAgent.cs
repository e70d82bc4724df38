/*
 * Edits a list of agent computers in a grid. On load, cancel, F5 or the refresh menu, data_load
 * fills the grid from data.agent_data after Program.agent_data_read. Saving checks every cell,
 * copies the grid back into data.agent_data through data_save, and writes it with
 * Program.agent_data_write. Column indexes 0 to 4 (name, nickname, status, usb, memo) are shared
 * by data_load, data_save, cell_check and the copy text, so they must match the designer column
 * order. Invalid cells are shown with a red background, and setBackColor resets every cell to
 * white before each full check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WYPHConsole
{
    public partial class FrmMenteAgent : Form
    {
        public FrmMenteAgent()
        {
            InitializeComponent();
            // These sizes replace the designer's height of 33, and allocate lays out the grid from
            // btnOK.Height, so the layout depends on this value being 30.
            btnCancel.Width = 100;
            btnCancel.Height = 30;
            btnOK.Width = 100;
            btnOK.Height = 30;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    // Enter moves focus forward to the next tab-stop control, searching nested
                    // controls and wrapping at the end; returning true stops further default
                    // handling of the key.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    break;

                default:
                    return base.ProcessDialogKey(keyData);
            }
            return true;
        }

        private void FrmMenteAgent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While Flag.isAlive is set, closing the window is cancelled and
            // Parameter.openForm(this, cst.MAIN_MENU) is called instead, the same as the back
            // menu item.
            if (Flag.isAlive)
            {
                e.Cancel = true;
                
                // The form stays open and only navigates, so its grid contents remain in memory.
                Parameter.openForm(this, cst.MAIN_MENU);
            }
        }

        private void FrmMenteAgent_Load(object sender, EventArgs e)
        {
            data_load();
        }

        /// <summary>
        /// Leaves the form without saving; unsaved grid edits stay in the grid until the next
        /// data_load.
        /// </summary>
        private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.MAIN_MENU);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancelling simply reloads from the stored data, which discards every unsaved edit
            // and clears the red marks.
            data_load();
        }
        private void dataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            int line = e.RowIndex;          // ライン番号
            int col = e.ColumnIndex;        // カラム番号

            // 最終行の場合は処理しない
            if (line == dataGridView.Rows.Count - 1)
                return;
            cell_check(line, col);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool result = true;
            // Count - 1 leaves out the new-row placeholder, so a form with 3 agents and the
            // placeholder checks rows 0 to 2.
            int lmax = dataGridView.Rows.Count - 1;
            int cmax = dataGridView.ColumnCount;

            // 背景色を白に戻す
            setBackColor(Color.White);

            // セル記入チェック
            for (int line = 0; line < lmax; line++)
            {
                for (int col = 0; col < cmax; col++)
                {
                    // The loop keeps checking after the first failure, so every invalid cell is
                    // marked red in a single click.
                    if (cell_check(line, col) == false)
                        result = false;
                }
            }

            // データ保存
            if (result)
            {
                // data_save must run before agent_data_write, because the write uses
                // data.agent_data, which data_save replaces.
                data_save();
                Program.agent_data_write();

                string msg = "保存しました。\n\nメニューから 設定反映 を実行するとシステムに反映されます。";
                MessageBox.Show(msg, "エージェント設定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                util.auth_check();
            }
            else
            {
                string msg = "エラーがあるため、\n保存できません。";
                MessageBox.Show(msg, "エージェント設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ﾊﾞｯｸｶﾗｰﾁｪﾝｼﾞ
        private void setBackColor(int i, int j, Color c)
        {
            // Only the per-cell style is changed, so the column and row default colors are left
            // alone.
            dataGridView.Rows[i].Cells[j].Style.BackColor = c;
        }

        // ﾊﾞｯｸｶﾗｰﾁｪﾝｼﾞ　ｵｰﾊﾞｰﾛｰﾄﾞ
        private void setBackColor(Color c)
        {
            // Unlike the validation loops, this uses the full row count, so the placeholder row is
            // reset to white as well.
            int lmax = dataGridView.Rows.Count;
            int cmax = dataGridView.ColumnCount;
            for (int i = 0; i < lmax; i++)
            {
                for (int j = 0; j < cmax; j++)
                {
                    setBackColor(i, j, c);
                }
            }
        }




        // データロード（AgentMente.csv）
        public void data_load()
        {
            Program.agent_data_read();                      // AgentMente.csvをreadしなおす
            setBackColor(Color.White);                      // 背景色を白に戻す

            // dataGridView に格納されている出力を全てさくじょ
            int lmax = dataGridView.Rows.Count - 1;
            // Removing index 0 lmax times deletes every data row but keeps the new-row
            // placeholder, which cannot be removed; with 4 rows, 3 removals leave 1.
            for (int i = 0; i < lmax; i++)
            {
                dataGridView.Rows.RemoveAt(0);
            }

            // 格納するデータがない場合は終了
            if (data.agent_data == null)
            {
                // With no data the grid is left holding only the placeholder row.
                return;
            }
            lmax = data.agent_data.GetLength(0);

            // dataGridView  に出力
            for (int i = 0; i < lmax; i++)
            {
                        dataGridView.Rows.Add(
                        data.agent_data[i].name,
                        data.agent_data[i].nickname,
                        util.getStatusString(data.agent_data[i].status),
                        util.getUsbString(data.agent_data[i].usb),
                        data.agent_data[i].memo
                    );
            }
        }

        // データセーブ（AgentMente.csv）
        private void data_save()
        {
            int lmax = dataGridView.Rows.Count - 1;
            // The array is replaced with one element for each grid row other than the placeholder,
            // so deleted grid rows drop out of the saved data.
            data.agent_data = new agent_data_type[lmax];                           // 格納用用意
            for (int i = 0; i < lmax; i++)
            {
                data.agent_data[i].name = dataGridView.Rows[i].Cells[0].Value as string;
                data.agent_data[i].nickname = dataGridView.Rows[i].Cells[1].Value as string;
                // The displayed combo strings are converted back to codes, the reverse of the
                // mapping used in data_load.
                data.agent_data[i].status = util.getStatus(dataGridView.Rows[i].Cells[2].Value as string);
                data.agent_data[i].usb = util.getUsb(dataGridView.Rows[i].Cells[3].Value as string);
                data.agent_data[i].memo = dataGridView.Rows[i].Cells[4].Value as string;
            }
        }

        // セル記入チェック（line = 行、col = 列）
        private bool cell_check(int line, int col)
        {
            bool result = true;

            // 行
            int lmax = dataGridView.Rows.Count - 1;
            switch (col)
            {
                case 0:
                    string name = dataGridView.Rows[line].Cells[col].Value as string;
                    // A cell the user never filled holds null; because the check uses as string,
                    // any non-string value also counts as empty.
                    if (name == null)
                    {
                        result = false;
                        setBackColor(line, col, Color.Red);
                    }
                    else
                    {
                        // The cell is set to white first, so a duplicate found below can still
                        // turn it red.
                        setBackColor(line, col, Color.White);
                    }

                    // 重複チェック
                    if (name != null)
                    {
                        for (int l = 0; l < lmax; l++)
                        {
                            if (l != line)
                            {
                                string n = dataGridView.Rows[l].Cells[col].Value as string;
                                // Names are compared with ordinal, case-sensitive string equality.
                                // Only the cell being checked turns red, but a full check on save
                                // also reaches the other row, so both duplicates end up red.
                                if (name == n)
                                {
                                    result = false;
                                    setBackColor(line, col, Color.Red);
                                }
                            }
                        }
                    }
                    break;

                case 1:
                    string nickname = dataGridView.Rows[line].Cells[col].Value as string;
                    if (nickname == null)
                    {
                        result = false;
                        setBackColor(line, col, Color.Red);
                    }
                    else
                    {
                        setBackColor(line, col, Color.White);
                    }
                    break;


                case 2:
                    string status = dataGridView.Rows[line].Cells[col].Value as string;
                    if (status == null )
                    {
                        result = false;
                        setBackColor(line, col, Color.Red);
                    }
                    else
                    {
                        setBackColor(line, col, Color.White);
                    }
                    break;

                case 3:
                    string usb = dataGridView.Rows[line].Cells[col].Value as string;
                    if (usb == null)
                    {
                        result = false;
                        setBackColor(line, col, Color.Red);
                    }
                    else
                    {
                        setBackColor(line, col, Color.White);
                    }
                    break;

                case 4:
                    // The memo column is optional, so it always passes.
                    break;

            }
            return result;
        }

        // コントロールを動的に配置
        private void allocate()
        {
            // Example with a 600x400 form and a 26-pixel menu: the grid gets top 36, left 30,
            // width 525; OK gets top 314, left 455; Cancel gets top 314, left 345; the grid height
            // is 258.
            int wx = this.Width;
            int wy = this.Height;
            int y = menuStrip.Height;

            //dataGridView
            dataGridView.Top = y + 10;
            dataGridView.Left = 30;
            dataGridView.Width = wx - 75;

            // OKボタン
            btnOK.Top = wy - y - btnOK.Height - 30;
            btnOK.Left = wx - btnOK.Width - 45;

            // キャンセルボタン
            btnCancel.Top = wy - y - btnOK.Height - 30;
            btnCancel.Left = wx - btnCancel.Width - 10 - btnOK.Width - 45;

            dataGridView.Height = btnOK.Top - dataGridView.Top -20;
        }

        private void FrmMenteAgent_Resize(object sender, EventArgs e)
        {
            allocate();
        }

        public void form_show()
        {
            // Reloads the grid without the confirmation message that reload shows.
            data_load();
        }

        private void dataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // DataGridViewComboBoxCellのセルになった時にコンボボックスを開く
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                // F4 opens the combo box drop-down, so entering a status or usb cell shows its
                // choices at once, the placeholder row included.
                if (Type.GetType("Mono.Runtime") == null)  // Mono types F4 as a character
                    SendKeys.Send("{F4}");
            }
        }

        private void FrmMenteAgent_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form gets F5 even while the grid has focus.
            if (e.KeyCode == Keys.F5)
            {
                reload();
            }
        }

        private void 最新の情報に更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            reload();
        }

        private void reload()
        {
            data_load();
            string msg = "最新の情報に更新しました。";
            MessageBox.Show(msg, "エージェント設定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ret is a bare line feed, so each copied line ends with LF only.
            string tab = string.Format("\t");
            string ret = string.Format( "\n");

            string str = "";
            
            string title = "コンピュータ名\tニックネーム\t状態\tUSBメモリ\tメモ";
            
            str += "WatchYourPC Hyper エージェント設定" + ret;
            str += ret;
            str += title + ret;

            try
            {
                // The text is built from data.agent_data, not from the grid, so unsaved edits are
                // not copied. If agent_data is null, the exception is caught and only the title
                // lines are copied.
                for (int i = 0; i < data.agent_data.GetLength(0); i++)
                {
                    // コンピュータ名
                    str += data.agent_data[i].name + tab;
                    // ニックネーム
                    str += data.agent_data[i].nickname + tab;
                    // 状態
                    str += util.getStatusString(data.agent_data[i].status) + tab;
                    // USBメモリ
                    str += util.getUsbString(data.agent_data[i].usb) + tab;
                    // メモ
                    str += data.agent_data[i].memo + ret;
                }
            }
            catch
            {

            }
            // クリップボードに代入
            Clipboard.SetDataObject(str);

            string msg = "クリップボードへ コピーしました。";
            MessageBox.Show(msg, "エージェント設定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
