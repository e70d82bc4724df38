/*
 * Shows the operation history read from operationRecord.tab under data.data_path as a searchable
 * table, with condition rows in the upper grid and matching records in the lower, read-only grid.
 * reload drives everything: makeCombo rebuilds the four drop-down lists from the file, and
 * data_load turns the condition rows into conditionArray, reads the file through
 * util.read_file_tabString with read_data_check as the row filter, and copies the kept rows from
 * data.operationRecord_data into the result grid. Editing or deleting a condition row reruns only
 * the search, while loading, F5 and the refresh menu also rebuild the lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Microsoft.VisualBasic.FileIO;

namespace WYPHConsole
{
    public partial class FrmReferOperationRecord : Form
    {
        /// <summary>
        /// Returned as the fallback by util.toInt when the command field is read, so it must not
        /// collide with any of the command codes below; get_command_string maps it to 不明コマンド.
        /// </summary>
        private const int COMMAND_NOT_FOUND = -1;           // 不明なコマンド

	    /// <summary>
	    /// Command codes found in the fifth field of each history line; get_command_string names
	    /// only -1, 1 to 9, 24, 25, 26 and 28, so a line with code 10 to 23 or 27, e.g. AGENT_TEST,
	    /// is shown and matched as その他コマンド.
	    /// </summary>
	    private const int MENU_HTML	        =	1;
        private const int LOGIN_HTML        =   2;
        private const int LOGOUT_HTML       =   3;
        private const int DESKTOP_HTML      =   4;
        private const int DESKTOP_IMG       =   5;
        private const int SYSTEMINFO_HTML   =   6;
        private const int APPRECORD_HTML    =   7;
        private const int APPRECORD_DOWNLOAD=   8;
        private const int APPLICATION_HTML  =   9;
        private const int LOGINUSER_DATA    =   10;
        private const int NGAPP_DATA        =   11;     
        private const int POLICY_DATA       =   12;     
        private const int SERVER_START      =   13;
        private const int SERVER_END        =   14;
        private const int SERVER_CHECK      =   15;
        private const int SERVER_NG         =   16;
        private const int FAVICON_ICO       =   17;
        private const int AGENT_START       =   18;
        private const int AGENT_END         =   19;
        private const int AGENT_CHECK       =   20;
        private const int SAVED_APP_RECORD  =   21;
        private const int SAVED_APP_RECORD_OK=  22;
        private const int OPERATION_RECORD  =   23;
        private const int LOGIN_TIMEOUT     =   24;
        private const int AGENT_RESET       =   25;
        private const int AGENT_QUIT        =   26;
        private const int AGENT_TEST        =   27;
        private const int SERVER_QUIT       =   28;

        // 条件となるデータのArray
        private ArrayList conditionArray;

        /// <summary>操作履歴照会コンストラクタ</summary>
        public FrmReferOperationRecord()
        {
            // Wires up the grids and menu; the data is not read until Load fires and calls reload.
            InitializeComponent();
        }

        /// <summary>Returnキーフォーカス移動
        /// 
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool  ProcessDialogKey(Keys keyData)
	        {

	            // Intercepting Return here, before the focused control handles it, turns it into a
	            // Tab-like move through the controls.
	            switch (keyData)
	            {

		            // Returnフォーカス移動
		            case Keys.Return:
			            // Arguments are forward, tab stops only, nested controls included and
			            // wrapping from the last control back to the first.
			            SelectNextControl(ActiveControl, true, true, true, true);
			            break;          

		            default:
			            return base.ProcessDialogKey(keyData);
 	            }
	            // Reporting the key as handled keeps Return from also reaching the control that
	            // just lost focus.
	            return true;
	        } 
        #region 画面切り替え処理
        

        /// <summary>
        /// フォーム終了時のイベントハンドラ
        /// 　このフォームは「子」でユーザー認証画面を開く「親」があるので、
        /// 　このフォームで閉じるボタンを押したら親へ戻る。
        /// 　親から強制終了なら何もしない。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmReferOperationRecord_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the application is still running, a close request from this child form is
            // turned into a switch back to the main menu; when the flag is false the form is
            // allowed to close.
            if (Flag.isAlive)
            {
                // Cancelling first keeps the form object alive so it can be shown again later.
                e.Cancel = true;
                Parameter.openForm(this, cst.MAIN_MENU);
            }
        }

        /// <summary>
        /// 照会画面の起動時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmReferOperationRecord_Load(object sender, System.EventArgs e)
        {
            // Fitting the grids into their panels before the first reload gives the result grid
            // its final size before rows are added.
            allocate_splitContainer();
            reload();
        }

        /// <summary>
        /// 「戻る」ボタンをクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.MAIN_MENU);
        }

        #endregion

        #region 画面のサイズ設定処理


        /// <summary>自動スケール
        /// 
        /// </summary>
        private void FrmReferOperationRecord_Resize(object sender, System.EventArgs e)
        {
            // Changing the split container's size raises its Resize event, which then refits both
            // grids through allocate_splitContainer.
            allocate_form();
        }

        /// <summary>自動スケール
        /// 
        /// </summary>
        private void splitContainer_Resize(object sender, System.EventArgs e)
        {
            allocate_splitContainer();
        }

        /// <summary>自動スケール
        /// 
        /// </summary>
        private void splitContainer_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            // Moving the splitter changes both panel heights, so both grids are refitted together.
            allocate_splitContainer();
        }
        #endregion
        #region 結果一覧テーブルの背景色の変更処理

        /// <summary>
        /// 結果一覧のテーブルの背景色の変更
        /// </summary>
        /// <param name="i"></param>
        /// <param name="j"></param>
        /// <param name="c"></param>
        private void setBackColor(int i, int j, System.Drawing.Color c)
        {
            // Sets one cell of the result grid; i and j must be valid row and column indexes or
            // the grid throws.
            dataGridView_result.Rows[i].Cells[j].Style.BackColor = c;
        }
        /// <summary>
        /// 結果一覧のテーブルの背景色の変更
        /// </summary>
        /// <param name="c"></param>
        private void setBackColor(System.Drawing.Color c)
        {
            // Row count includes the grid's trailing new-row, so that row is recoloured too.
            int ii = dataGridView_result.Rows.Count;
            int jj = dataGridView_result.ColumnCount;
            for (int i = 0; i < ii; i++)
            {
                for (int j = 0; j < jj; j++)
                {
                    setBackColor(i, j, c);
                }
            }
        }

        #endregion
        #region 辞書の作成



        /// <summary>条件のデータ更新処理
        /// 　ユーザＩＤ、ユーザＰＣ、エージェントＰＣ、コマンドのデータリストをファイルから読み込みコンボボックスに設定する。
        /// </summary>
        private void makeCombo()
        {
            // Reads the same file as operationRecord_data_read, but every line that has at least
            // five fields, with no condition applied, so the lists offer every value present.
            string file = data.data_path + @"\operationRecord.tab";
            System.Windows.Forms.DataGridViewComboBoxColumn cb;
            BindingSource bs;

            // Each Hashtable is used as a set: the key is the value and the stored "" is ignored;
            // Hashtable order is unspecified, so the lists are not sorted or in file order.
            Hashtable useridHash = new Hashtable();
            Hashtable userpcHash = new Hashtable();
            Hashtable agentpcHash = new Hashtable();
            Hashtable commandHash = new Hashtable();

            // The lock is released in finally, so a parse error or a bad cast still unlocks the
            // file.
            util.file_lock();
            try
            {
                string[] elm;
                string key;
                using (TextFieldParser parser = new TextFieldParser(file, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters("\t");
                    while (!parser.EndOfData)
                    {
                        elm = parser.ReadFields();
                        if (elm.Length < 5) continue;
                        key = elm[0];
                        if (useridHash[key] == null)
                        {
                            useridHash.Add(key, "");
                        }
                        // PC names are upper-cased so "pc01" and "PC01" give one entry; user IDs
                        // are kept as written and are case-sensitive.
                        key = elm[1].ToUpper();
                        if (userpcHash[key] == null)
                        {
                            userpcHash.Add(key, "");
                        }
                        key = elm[2].ToUpper();
                        if (agentpcHash[key] == null)
                        {
                            agentpcHash.Add(key, "");
                        }
                        // A line with fewer than five fields is skipped above, and a non-numeric
                        // command field reads as COMMAND_NOT_FOUND, 不明コマンド.
                        key = get_command_string(util.toInt(elm[4], COMMAND_NOT_FOUND));
                        if (commandHash[key] == null)
                        {
                            commandHash.Add(key, "");
                        }
                    }
                }

                // Every list starts with "" so a cell can be set back to empty, which getCondition
                // and read_data_check treat as no condition for that column.
                bs = new BindingSource();
                bs.Add("");
                foreach (string ss in useridHash.Keys)
                {
                    bs.Add(ss);
                }
                // Columns 0, 1, 2 and 4 are the combo columns; column 3, the operation time, is
                // free text and gets no list.
                cb = ((DataGridViewComboBoxColumn)dataGridView_condition.Columns[0]);
                cb.DataSource = bs;

                bs = new BindingSource();
                bs.Add("");
                foreach (string ss in userpcHash.Keys)
                {
                    bs.Add(ss);
                }
                cb = ((DataGridViewComboBoxColumn)dataGridView_condition.Columns[1]);
                cb.DataSource = bs;

                bs = new BindingSource();
                bs.Add("");
                foreach (string ss in agentpcHash.Keys)
                {
                    bs.Add(ss);
                }
                cb = ((DataGridViewComboBoxColumn)dataGridView_condition.Columns[2]);
                cb.DataSource = bs;

                bs = new BindingSource();
                bs.Add("");
                foreach (string ss in commandHash.Keys)
                {
                    bs.Add(ss);
                }
                // If reading fails, the catch below is reached before any DataSource is assigned,
                // so all four lists keep their previous contents.
                cb = ((DataGridViewComboBoxColumn)dataGridView_condition.Columns[4]);
                cb.DataSource = bs;
            }
            catch
            {
                //資源データになにも保持しない
            }
            finally
            {
                util.file_unlock();
            }
        }
        #endregion

        #region 検索結果の作成


        /// <summary>結果一覧の更新
        /// 　検索条件に合致するデータを表形式にして表示する。
        /// </summary>
        private void data_load()
        {
            // Zeroing the counts first means the label shows 0 until this search completes.
            disp_data_count = 0;
            total_data_count = 0;
            lblResult.Text = "検索結果　該当 " + total_data_count.ToString() + "件中　" + disp_data_count.ToString() + "件 表示";

            // getCondition must run before the read, since read_data_check filters against the
            // conditionArray it builds.
            getCondition();
            operationRecord_data_read();

            // いったんテーブルに設定した色をデフォルト色にもどす
            setBackColor(Color.White);
            int ii;
            // Rows.Count - 1 leaves the grid's last row, the new-row placeholder, which cannot be
            // removed.
            ii = dataGridView_result.Rows.Count - 1;
            // Clearing the current cell first keeps the grid from holding focus on a row that is
            // about to be removed.
            dataGridView_result.CurrentCell = null;
            for (int i = 0; i < ii; i++)
            {
                // Always removes index 0, so after ii removals only the placeholder row remains.
                dataGridView_result.Rows.RemoveAt(0);
            }

            // On a null result the grid stays empty and the label keeps the zero counts written
            // above.
            if (data.operationRecord_data == null) return;
            ii = data.operationRecord_data.GetLength(0);
            for (int i = 0; i < ii; i++)
            {
                dataGridView_result.Rows.Add(
                      data.operationRecord_data[i].userID
                    , data.operationRecord_data[i].userPC
                    , data.operationRecord_data[i].agentPC
                    , data.operationRecord_data[i].operationTime
                    , data.operationRecord_data[i].command
                    );
            }
            // Written again because util.read_file_tabString received both counts by ref during
            // operationRecord_data_read.
            lblResult.Text = "検索結果　該当 " + total_data_count.ToString() + "件中　" + disp_data_count.ToString() + "件 表示";
        }

        /// <summary>
        /// Both counts are set by reference in util.read_file_tabString and shown in the label and
        /// in the copied text.
        /// </summary>
        int total_data_count;
        int disp_data_count;

        /// <summary>操作履歴データの取得
        /// 　データファイルを読み込んで資源データに保存する。
        /// 　保存件数は表示件数を上限とする。
        /// </summary>
        private void operationRecord_data_read()
        {
            string file = data.data_path + @"\operationRecord.tab";
            // read_data_check is passed as a delegate, so each line is tested against
            // conditionArray while the file is read.
            string[,] buf = util.read_file_tabString(file, ref total_data_count, ref disp_data_count, read_data_check);

            try
            {
                int ii = buf.GetLength(0);
                // The array is replaced on each search, so the copy command always sees only the
                // latest result.
                data.operationRecord_data = new operationRecord_data_type[ii];
                for (int i = 0; i < ii; i++)
                {
                    data.operationRecord_data[i].userID = buf[i, 0];
                    // Upper-casing matches the form of the PC names in the combo lists and in
                    // read_data_check.
                    data.operationRecord_data[i].userPC = buf[i, 1].ToUpper();
                    data.operationRecord_data[i].agentPC = buf[i, 2].ToUpper();
                    data.operationRecord_data[i].operationTime = buf[i, 3];
                    // Stores the display name rather than the code, e.g. field "3" becomes ログアウト
                    // and "27" becomes その他コマンド.
                    data.operationRecord_data[i].command = get_command_string(util.toInt(buf[i, 4], COMMAND_NOT_FOUND));
                }
            }
            catch
            {
                // Only a file whose lines all have fewer than five fields ends here.
                data.operationRecord_data = null;
            }
        }

        /// <summary>検索条件に合致するデータを探す
        /// 　検索条件に合致するデータを探して
        /// 　検索条件にパターン検索の文字があれば
        /// 　デリゲートに指定する処理でパターン検索する。
        /// </summary>
        bool read_data_check(string[] st)
        {
            // With no filled condition rows every line is kept.
            if (conditionArray.Count == 0) return true;
            // Rows are OR-ed and the columns within a row are AND-ed: with row A userID "u1" and
            // row B command ログイン, a line with userID "u2" and command ログイン fails A, passes B and
            // is kept.
            foreach (operationRecord_data_type d in conditionArray)
            {
                bool b = true;
                // Indexes st[0] to st[4], so each line passed in needs at least five fields; a
                // blank column in the condition matches anything.
                if (!isVoid(d.userID) && st[0] != d.userID)
                {
                    b = false;
                }
                else if (!isVoid(d.userPC) && st[1].ToUpper() != d.userPC)
                {
                    b = false;
                }
                else if (!isVoid(d.agentPC) && st[2].ToUpper() != d.agentPC)
                {
                    b = false;
                }
                else
                {
                    // Operation time is a case-insensitive substring test, e.g. a condition "12:3"
                    // matches any time text containing those characters.
                    if (!isVoid(d.operationTime))
                    {
                        int n = st[3].ToUpper().IndexOf(d.operationTime.ToUpper());
                        if (n < 0)
                        {
                            b = false;
                            // Skips to the next condition row; the command test for this row is
                            // not run.
                            continue;
                        }
                    }
                    // Compares display names, so any code from 10 to 23 or 27 matches a condition
                    // of その他コマンド.
                    if (!isVoid(d.command) && get_command_string(util.toInt(st[4], COMMAND_NOT_FOUND)) != d.command)
                    {
                        b = false;
                    }
                    else if (b)
                    {
                        return true;
                    }
                }
            }
            // Reached only when no condition row matches every filled column.
            return false;
        }
        #endregion

        #region 条件解析

        /// <summary>検索条件の取得
        /// 　検索条件のデータグリッドの条件行には検索条件に設定された値が入っている
        /// 　これとは別に、比較がしやすいように検索条件の１行を１行のデータにして
        /// 　資源データに保存する。
        /// </summary>
        private void getCondition()
        {
            conditionArray = new ArrayList();
            // Stops before the last row, the grid's new-row placeholder, which holds no condition.
            int ii = dataGridView_condition.Rows.Count - 1;
            for (int i = 0; i < ii; i++)
            {
                operationRecord_data_type d = new operationRecord_data_type();
                // A cell that is empty or holds a non-string value gives null, which isVoid treats
                // as no condition.
                d.userID = dataGridView_condition.Rows[i].Cells[0].Value as string;
                d.userPC = dataGridView_condition.Rows[i].Cells[1].Value as string;
                d.agentPC = dataGridView_condition.Rows[i].Cells[2].Value as string;
                d.operationTime = dataGridView_condition.Rows[i].Cells[3].Value as string;
                d.command = dataGridView_condition.Rows[i].Cells[4].Value as string;
                // A row with every cell blank is dropped, so a grid of only blank rows leaves
                // conditionArray empty and read_data_check keeps every line.
                if (!isVoid(d.userID) || !isVoid(d.userPC) || !isVoid(d.agentPC) || !isVoid(d.operationTime) || !isVoid(d.command))
                {
                    conditionArray.Add(d);
                }
            }
        }

        /// <summary>nullかtrimしてemptyかのどちらなら true、文字があれば false
        /// </summary>
        /// <param name="st"></param>
        /// <returns></returns>
        private bool isVoid(string st)
        {
            if (st == null) return true;
            // Whitespace-only text also counts as void, so a time condition of "  " matches
            // everything.
            if (st.Trim() == "") return true;
            return false;
        }
        #endregion

        #region 自動スケールと自動配置

        /// <summary>
        /// フォームのサイズ変更
        /// </summary>
        private void allocate_form()
        {
            // Example: a 1000×800 form with a 26-pixel menu puts the split container at top 36 and
            // left 20, width 940 and height 709, leaving margins for the window frame.
            int wid = Width;
            int hgt = Height;
            int menuHeight = menuStrip.Height;
            splitContainer.Top = menuHeight + 10;
            splitContainer.Left = 20;
            splitContainer.Width = wid - 60;
            splitContainer.Height = hgt - splitContainer.Top- 55;
        }

        /// <summary>
        /// splitcontainerのサイズ変更
        /// </summary>
        private void allocate_splitContainer()
        {
            // Each grid sits 20 pixels in from each side and 30 from the top, below its label; a
            // 500×200 panel gives a 460×160 grid.
            int wid = splitContainer.Panel1.Width;
            int hgt = splitContainer.Panel1.Height;
            lblCondition.Top = 10;
            lblCondition.Left = 10;
            dataGridView_condition.Top = 30;
            dataGridView_condition.Left = 20;
            dataGridView_condition.Width = wid - 40;
            dataGridView_condition.Height = hgt - 40;

            wid = splitContainer.Panel2.Width;
            hgt = splitContainer.Panel2.Height;
            lblResult.Top = 10;
            lblResult.Left = 10;
            dataGridView_result.Top = 30;
            dataGridView_result.Left = 20;
            dataGridView_result.Width = wid - 40;
            dataGridView_result.Height = hgt - 40;
        }
        #endregion

        /// <summary>
        /// 検索条件の値が変更されたら、即座に照会する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_condition_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Cell edits made while the form is not visible do not start a search.
            if (Visible == false) return;
            // Reload.Data runs only the search. The combo lists are not rebuilt here, so changing
            // a condition does not reset the DataSource of the grid being edited.
            reload(Reload.Data);
        }

        /// <summary>コマンド番号をコマンドの文字に変換する
        /// 　現在定義されていないコマンドはその他
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private string get_command_string(int i)
        {
            // A code not listed here, including ones with constants such as AGENT_TEST, falls
            // through to その他コマンド.
            switch (i)
            {
                case COMMAND_NOT_FOUND: return "不明コマンド";
            	case MENU_HTML:	  return "メニュー";
                case LOGIN_HTML:  return "ログイン";
                case LOGOUT_HTML: return "ログアウト";
                case DESKTOP_HTML:return "デスクトップ";
                case DESKTOP_IMG: return "デスクトップ画像";
                case SYSTEMINFO_HTML: return "システム情報";
                case APPRECORD_HTML: return "アプリ履歴";
                case APPRECORD_DOWNLOAD: return "アプリ履歴ダウンロード";
                case APPLICATION_HTML:return "実行中アプリ";
                case LOGIN_TIMEOUT: return "ログインタイムアウト";
                case AGENT_RESET: return "エージェント再起動";
                case AGENT_QUIT: return "エージェント終了";
                case SERVER_QUIT: return "サーバー終了";
            }
            return "その他コマンド";
        }

        /// <summary>F5キーが押されたら、リフレッシュ処理する
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmReferOperationRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F5 reaches this handler even when a grid has
            // focus.
            if (e.KeyCode == Keys.F5)
            {
                refresh();
            }
        }


        /// <summary>クリップボードへコピー
        /// 　検索条件と検索結果をタブ区切りでクリップボードへ保存する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void コピーToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Lines end with "\n" only, with fields tab-separated in the same column order as both
            // grids.
            string tab = string.Format("\t");
            string newLne = string.Format("\n");
            string stCopy = "";
            const string th = "ユーザＩＤ\tユーザＰＣ\tエージェントＰＣ\t操作時間\tコマンド";
            stCopy = stCopy + "WatchYourPC Hyper 操作履歴照会" + newLne;
            stCopy = stCopy + newLne;
            stCopy = stCopy + "■検索条件" + newLne;
            stCopy = stCopy + th + newLne;
            // Uses conditionArray from the last search, so condition edits that have not yet
            // triggered a search are not included.
            for (int i = 0; i < conditionArray.Count; i++)
            {
                operationRecord_data_type d = (operationRecord_data_type)(conditionArray[i]);
                stCopy = stCopy + d.userID + tab;
                stCopy = stCopy + d.userPC + tab;
                stCopy = stCopy + d.agentPC + tab;
                stCopy = stCopy + d.operationTime + tab;
                stCopy = stCopy + d.command + newLne;
            }
            stCopy = stCopy + newLne;
            stCopy = stCopy + "■検索結果　該当 " + total_data_count.ToString() + "件中　" + disp_data_count.ToString() + "件 表示" + newLne;
            stCopy = stCopy + th + newLne;
            try
            {
                // With no result data the GetLength call throws and the catch leaves only the
                // header line under the result section.
                for (int i = 0; i < data.operationRecord_data.GetLength(0); i++)
                {
                    stCopy = stCopy + data.operationRecord_data[i].userID + tab;
                    stCopy = stCopy + data.operationRecord_data[i].userPC + tab;
                    stCopy = stCopy + data.operationRecord_data[i].agentPC + tab;
                    stCopy = stCopy + data.operationRecord_data[i].operationTime + tab;
                    stCopy = stCopy + data.operationRecord_data[i].command + newLne;
                }
            }
            catch
            {
                ;
            }
            // The text is placed on the clipboard without asking to keep it after the application
            // exits.
            System.Windows.Forms.Clipboard.SetDataObject(stCopy);
            string msg = "クリップボードへ コピーしました。";
            MessageBox.Show(msg, "操作履歴照会", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 検索条件の「－」で列削除した時に検索結果をリフレッシュする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_condition_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Deleting a condition row can widen the result, so the search reruns; lists stay as
            // they are.
            if (Visible == false) return;
            reload(Reload.Data);
        }

        /// <summary>
        /// 照会画面の表示を行う
        /// </summary>
        public void form_show()
        {
            // Rebuilds both the lists and the search result each time the form is shown this way.
            reload();
        }

        /// <summary>
        /// テキストボックスの読み込み専用の「▼」にフォーカス入れる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_condition_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The combo column's drop-down is opened by sending F4, so one click on a condition
            // cell shows its list.
            DataGridView dataGridView = (DataGridView)sender;
            if (dataGridView.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                if (Type.GetType("Mono.Runtime") == null)  // Mono types F4 as a character
                    SendKeys.Send("{F4}");
            }
        }

        /// <summary>照会画面のデータ再読み込み
        /// 　リストの取得と検索を行う
        /// </summary>
        private void reload()
        {
            // Builds both, lists first, for load, form_show and refresh.
            reload(Reload.Combo | Reload.Data);
        }

        /// <summary>照会画面のデータ再読み込み
        /// 　再読込の機会は以下
        /// 　照会画面の起動時
        /// 　検索条件が変更された時
        /// 　最新の情報に更新する時
        /// </summary>
        /// <param name="kind"> kind = Reload.Data                  検索のみ行う
        ///                     kind = Reload.Combo                 リストの取得のみ行う
        ///                     kind = Reload.Combo | Reload.Data   リストを取得し検索を行う
        ///                     それ以外   何もしない
        /// </param>
        private void reload(int kind)
        {
            // Reload values are combined as bit flags; any value other than the three cases does
            // nothing.
            switch (kind)
            {
                case Reload.Data: data_load(); break;
                case Reload.Combo: makeCombo(); break;
                // Lists are rebuilt before the search so new values from the file are offered in
                // the same pass that shows the new results.
                case Reload.Combo | Reload.Data: makeCombo(); data_load(); break;
                default: break;
            }
        }

        /// <summary>最新の情報に更新を押したらリフレッシュし「再表示しました」と表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 最新の情報に更新F5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does the same as pressing F5.
            refresh();
        }

        /// <summary>
        /// リフレッシュし「再表示しました」と表示する
        /// </summary>
        private void refresh()
        {
            // Combo | Data rebuilds the combo lists from the file before searching, so entries
            // added since the last load become selectable.
            reload();
            // The message appears only after reload has finished, so the grid behind it already
            // holds the new results.
            string msg = "最新の情報に更新しました。";
            MessageBox.Show(msg, "操作履歴照会", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
