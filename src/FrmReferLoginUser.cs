/*
 * Lists login-user records from loginUser.tab under data.data_path, filtered by the rows entered
 * in the upper condition grid and shown in the lower result grid. makeCombo fills the name and
 * user ID dropdowns with the distinct values found in the file. data_load turns the condition rows
 * into conditionArray, has util.read_file_tabString keep only the records that read_data_check
 * accepts, stores them in data.login_user_data and fills the result grid. Editing or removing a
 * condition row reloads only the list, while Load, form_show, F5 and the refresh menu rebuild the
 * dropdowns and then the list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace WYPHConsole
{
    public partial class FrmReferLoginUser : Form
    {
        /// <summary>
        /// Filter rows built by getCondition on each data_load; read_data_check and the copy text
        /// both read it.
        /// </summary>
        private ArrayList conditionArray;
        /// <summary>
        /// Both counts are filled by util.read_file_tabString through ref parameters and then
        /// appear in the result label and the copied text.
        /// </summary>
        private int disp_data_count;
        private int total_data_count;
        public FrmReferLoginUser()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Enter moves focus to the next control as Tab would, and returning true marks the key as
        /// handled; every other key goes to the default handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:

                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    break;
                default:
                    return base.ProcessDialogKey(keyData);
            }
            return true;
        }

        private void FrmReferLoginUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While Flag.isAlive is set, closing is cancelled and control goes back through
            // Parameter.openForm(this, cst.MAIN_MENU), so the form stays alive for reuse.
            if (Flag.isAlive)
            {
                e.Cancel = true;
                Parameter.openForm(this, cst.MAIN_MENU);
            }
        }
        private void FrmReferLoginUser_Load(object sender, EventArgs e)
        {
            allocate_splitContainer();
            reload();
        }

        private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.MAIN_MENU);
        }

        private void FrmReferLoginUser_Resize(object sender, EventArgs e)
        {
            allocate_form();
        }

        private void splitContainer_Resize(object sender, EventArgs e)
        {
            allocate_splitContainer();
        }

        private void splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            allocate_splitContainer();
        }

        private void setBackColor(int i, int j, Color c)
        {
            dataGridView_result.Rows[i].Cells[j].Style.BackColor = c;
        }

        private void setBackColor(Color c)
        {
            // Rows.Count includes the grid's empty entry row, so that row is coloured too.
            int ni = dataGridView_result.Rows.Count;
            int nj = dataGridView_result.ColumnCount;
            for (int i = 0; i < ni; i++)
            {
                for (int j = 0; j < nj; j++)
                {
                    setBackColor(i, j, c);
                }
            }
        }

        private void makeCombo()
        {
            // Same file that login_user_data_read filters, so the dropdowns offer only values that
            // can match.
            string filePath = data.data_path + "\\loginUser.tab";
            BindingSource bindSrc;
            DataGridViewComboBoxColumn dgvcmb;
            Hashtable name_hash = new Hashtable();
            Hashtable userID_hash = new Hashtable();

            // The file is read while util.file_lock is held, and the finally block releases it
            // even when reading or binding throws.
            util.file_lock();
            try
            {
                using (Microsoft.VisualBasic.FileIO.TextFieldParser parser =
                     new Microsoft.VisualBasic.FileIO.TextFieldParser(
                    filePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    parser.SetDelimiters("\t");
                    while (!parser.EndOfData)
                    {
                        // Fields 1 and 2 are the computer name and user ID; a line with fewer than
                        // three fields is skipped.
                        string[] st = parser.ReadFields();
                        if (st.Length < 3) continue;
                        string name = st[1];
                        // The Hashtables act as sets of distinct values, so a name or user ID seen
                        // on several lines appears only once in its dropdown.
                        if (name_hash[name] == null)
                        {
                            name_hash.Add(name, "");
                        }

                        string userID = st[2];
                        if (userID_hash[userID] == null)
                        {
                            userID_hash.Add(userID, "");
                        }
                    }
                }

                //====================
                // コンピュータ名
                //====================
                bindSrc = new BindingSource();
                // A leading empty item lets the user clear a combo cell, and isVoid then treats
                // that field as no filter.
                bindSrc.Add("");

                // Hashtable key order does not follow file order, so the dropdown entries can
                // appear in any order.
                foreach (string st in name_hash.Keys)
                {
                    bindSrc.Add(st);
                }

                // Columns 1 and 2 are nameCondition and userIDCondition, which are the grid's two
                // combo box columns.
                dgvcmb = (DataGridViewComboBoxColumn)dataGridView_condition.Columns[1];
                dgvcmb.DataSource = bindSrc;

                //====================
                // ユーザＩＤ
                //====================
                bindSrc = new BindingSource();
                bindSrc.Add("");

                foreach (string st in userID_hash.Keys)
                {
                    bindSrc.Add(st);
                }

                dgvcmb = (DataGridViewComboBoxColumn)dataGridView_condition.Columns[2];
                dgvcmb.DataSource = bindSrc;
            }
            catch
            {

            }
            finally
            {
                util.file_unlock();
            }
        }

        private void data_load()
        {
            disp_data_count = 0;
            total_data_count = 0;
            // Shows zero counts while loading, and the label is written again at the end only when
            // records were loaded.
            lblResult.Text = "検索結果　該当 " + total_data_count + "件中　" + disp_data_count + "件 表示";

            getCondition();
            login_user_data_read();
            setBackColor(Color.White);

            //==================
            // 検索結果初期化
            //==================
            int n = dataGridView_result.Rows.Count - 1;
            dataGridView_result.CurrentCell = null;
            for (int i = 0; i < n; i++)
            {
                dataGridView_result.Rows.RemoveAt(0);
            }
            // Null here means the read failed, so the grid stays empty and the label keeps its
            // zero counts.
            if (data.login_user_data == null)
            {
                return;
            }

            n = data.login_user_data.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                dataGridView_result.Rows.Add(data.login_user_data[i].address, data.login_user_data[i].name, data.login_user_data[i].userID,
                                                    data.login_user_data[i].lastAccessTime);
            }
            lblResult.Text = "検索結果　該当 " + total_data_count + "件中　" + disp_data_count + "件 表示";
        }

        private void login_user_data_read()
        {
            string file_path = data.data_path + "\\loginUser.tab";
            // read_data_check is passed as the filter applied to each record, so only matching
            // records come back in ary.
            string[,] ary = util.read_file_tabString(file_path, ref total_data_count, ref disp_data_count, read_data_check);
            try
            {
                // Each row of ary supplies address, name, user ID and last access time in columns
                // 0 to 3.
                int na = ary.GetLength(0);
                data.login_user_data = new login_user_data_type[na];
                for (int n = 0; n < na; n++)
                {
                    data.login_user_data[n].address = ary[n, 0];
                    data.login_user_data[n].name = ary[n, 1];
                    data.login_user_data[n].userID = ary[n, 2];
                    data.login_user_data[n].lastAccessTime = ary[n, 3];
                }
            }
            catch
            {
                // Any failure, such as a null ary or a row with fewer than four columns, leaves
                // the list empty rather than partly filled.
                data.login_user_data = null;
            }
        }

        /// <summary>
        /// Condition rows are alternatives: a record passes if any one row matches. Within a row
        /// every non-blank field must match, and a blank field matches anything. Address, name and
        /// user ID must be equal, while last access time only needs to contain the entered text,
        /// ignoring case. For example, conditions {name "PC1"} and {lastAccessTime "2"} accept a
        /// record named PC1, and also any record whose time contains "2".
        /// </summary>
        private bool read_data_check(string[] st)
        {
            // With no conditions, every record is accepted.
            if (conditionArray.Count == 0)
            {
                return true;
            }

            login_user_data_type ss;
            bool flg;
            for (int i = 0; i < conditionArray.Count; i++)
            {
                flg = true;
                ss = (login_user_data_type)conditionArray[i];
                if (!isVoid(ss.address) && st[0] != ss.address)
                {
                    flg = false;
                }
                else if (!isVoid(ss.name) && st[1] != ss.name)
                {
                    flg = false;
                }
                else if (!isVoid(ss.userID) && st[2] != ss.userID)
                {
                    flg = false;
                }
                else
                {
                    if (!isVoid(ss.lastAccessTime))
                    {
                        int t_ln = st[3].ToUpper().IndexOf(ss.lastAccessTime.ToUpper());
                        if (t_ln < 0)
                        {
                            flg = false;
                            // Skips to the next condition row because this one has already failed.
                            continue;
                        }
                    }

                    if (flg)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void getCondition()
        {
            conditionArray = new ArrayList();
            // The last row is the grid's empty entry row, so it is not read as a condition.
            int n = dataGridView_condition.Rows.Count - 1;
            login_user_data_type ss;

            for (int i = 0; i < n; i++)
            {
                ss = new login_user_data_type();
                ss.address = dataGridView_condition.Rows[i].Cells[0].Value as string;
                ss.name = dataGridView_condition.Rows[i].Cells[1].Value as string;
                ss.userID = dataGridView_condition.Rows[i].Cells[2].Value as string;
                ss.lastAccessTime = dataGridView_condition.Rows[i].Cells[3].Value as string;
                // A row whose four cells are all blank is dropped, so it does not act as a
                // match-all condition.
                if (!isVoid(ss.address) || !isVoid(ss.name) || !isVoid(ss.userID) || !isVoid(ss.lastAccessTime))
                {
                    conditionArray.Add(ss);
                }
            }
        }


        /// <summary>
        /// Gives false for anything that is not a boxed bool, including null.
        /// </summary>
        private bool toBoolean(object o)
        {
            try
            {
                return (bool)o;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Whitespace-only text counts as blank, the same as null.
        /// </summary>
        private bool isVoid(string st)
        {
            if (st == null)
            {
                return true;
            }
            else if (st.Trim() == "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void allocate_form()
        {
            int x = this.Width;
            int y = this.Height;
            int menu_h = menuStrip.Height;
            splitContainer.Top = menu_h + 10;
            splitContainer.Left = 20;
            // Leaves a margin of 60 px across and 55 px below, e.g. Width 893 gives a split
            // container 833 px wide.
            splitContainer.Width = x - 60;
            splitContainer.Height = y - splitContainer.Top - 55;
        }

        private void allocate_splitContainer()
        {
            // Both panels use the same layout: a label at (10,10) and a grid at (20,30), 40 px
            // smaller than its panel each way, e.g. Panel1 height 203 gives a condition grid 163
            // px high.
            int x = splitContainer.Panel1.Width;
            int y = splitContainer.Panel1.Height;
            lblCondition.Top = 10;
            lblCondition.Left = 10;
            dataGridView_condition.Top = 30;
            dataGridView_condition.Left = 20;
            dataGridView_condition.Width = x - 40;
            dataGridView_condition.Height = y - 40;

            x = splitContainer.Panel2.Width;
            y = splitContainer.Panel2.Height;
            lblResult.Top = 10;
            lblResult.Left = 10;
            dataGridView_result.Top = 30;
            dataGridView_result.Left = 20;
            dataGridView_result.Width = x - 40;
            dataGridView_result.Height = y - 40;
        }

        private void dataGridView_condition_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made before the form is shown do not trigger a reload, so no file read
            // happens during setup.
            if (Visible)
            {
                reload(Reload.Data);
            }
        }

        private void dataGridView_condition_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void FrmReferLoginUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                refresh();
            }
        }

        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The text has a title, the header line and one line per condition row, then the match
            // count, the header again and one line per loaded record, all tab-separated.
            string st_tab = string.Format("\t");
            string st_return = string.Format("\n");
            string c_st = "";

            //========================
            // 検索条件
            //========================
            string t_h;

            t_h = "アドレス\tコンピュータ名\tユーザＩＤ\t最終アクセス時間";

            c_st = c_st + "WatchYourPC Hyper ログインユーザ照会" + st_return;
            c_st += st_return;

            c_st = c_st + "■検索条件" + st_return;
            c_st = c_st + t_h + st_return;
            login_user_data_type ss;
            for (int i = 0; i < conditionArray.Count; i++)
            {
                ss = (login_user_data_type)conditionArray[i];
                c_st = c_st + ss.address + st_tab;
                c_st = c_st + ss.name + st_tab;
                c_st = c_st + ss.userID + st_tab;
                c_st = c_st + ss.lastAccessTime + st_return;
            }
            c_st += st_return;

            //========================
            // 検索結果
            //========================
            c_st = c_st + "■検索結果　該当 " + total_data_count + "件中　" + disp_data_count + "件 表示" + st_return;
            c_st = c_st + t_h + st_return;
            // When data.login_user_data is null the exception is swallowed, so only the headers
            // are copied under the results.
            try
            {
                for (int i = 0; i < data.login_user_data.GetLength(0); i++)
                {
                    c_st = c_st + data.login_user_data[i].address + st_tab;
                    c_st = c_st + data.login_user_data[i].name + st_tab;
                    c_st = c_st + data.login_user_data[i].userID + st_tab;
                    c_st = c_st + data.login_user_data[i].lastAccessTime + st_return;
                }
            }
            catch
            {
            }

            Clipboard.SetDataObject(c_st);

            string st = "クリップボードへ コピーしました。";
            MessageBox.Show(st, "ログインユーザ照会", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView_condition_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (Visible)
            {
                reload(Reload.Data);
            }
        }

        public void form_show()
        {
            reload();
        }

        private void dataGridView_condition_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Opens the combo's drop-down list as soon as the cell is entered.
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                if (Type.GetType("Mono.Runtime") == null)  // Mono types F4 as a character
                    SendKeys.Send("{F4}");
            }
        }

        private void reload()
        {
            // Combo | Data rebuilds the combos before the list, so both reflect the same file
            // contents.
            reload(Reload.Combo | Reload.Data);
        }
        /// <summary>
        /// kind is a bit mask of Reload flags, and any value other than Data, Combo or both does
        /// nothing.
        /// </summary>
        private void reload(int kind)
        {
            switch (kind)
            {
                case Reload.Data: //一覧更新
                    data_load();
                    break;
                case Reload.Combo: //コンボボックス更新
                    makeCombo();
                    break;
                case Reload.Combo | Reload.Data: //一覧・コンボボックス更新
                    makeCombo();
                    data_load();
                    break;
                default:
                    break;
            }
        }

        private void 最新の情報に更新F5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            refresh();
        }
        /// <summary>
        /// Reloads both the dropdowns and the list before it reports that the data was updated.
        /// </summary>
        private void refresh()
        {
            reload();
            string st = "最新の情報に更新しました。";
            MessageBox.Show(st, "ログインユーザ照会", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
