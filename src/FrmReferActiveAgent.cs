/*
 * Lists agents read from activeAgent.tab in a result grid, filtered by the rows of a condition
 * grid whose combo lists are filled from the same file. reload runs makeCombo and then data_load.
 * data_load rebuilds conditionArray through getCondition, reads the file through
 * util.read_file_tabString with read_data_check as the filter, stores the records in
 * data.active_agent_data and copies them into the grid. conditionArray, the two counters and
 * data.active_agent_data stay set after a load and are reused by the copy command. Condition edits
 * reload only the data, while F5, the refresh menu and form_show also rebuild the combos.
 */
namespace WYPHConsole
{
    using System;
    using System.Collections;

    using System.Windows.Forms;
    using System.Drawing;
    using System.Text;
    using Microsoft.VisualBasic.FileIO;

    public partial class FrmReferActiveAgent : Form
    {
        public FrmReferActiveAgent()
        {
            InitializeComponent();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus to the next control, wrapping at the end, and returning true stops
            // the key from reaching the focused control or any default button.
            if (keyData == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else
            {
                return base.ProcessDialogKey(keyData);
            }
        }


        private void FrmReferActiveAgent_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Flag.isAlive)
            {
                e.Cancel = true;

                Parameter.openForm(this, cst.MAIN_MENU);
            }
        }

        private void FrmReferActiveAgent_Load(object sender, System.EventArgs e)
        {
            allocate_splitContainer();
            reload();
        }

        private void FrmReferActiveAgent_Resize(object sender, System.EventArgs e)
        {
            allocate_form();
        }

        private void splitContainer_Resize(object sender, System.EventArgs e)
        {
            allocate_splitContainer();
        }
        private void splitContainer_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            allocate_splitContainer();
        }

        private void setBackColor(int i, int j, Color c)
        {
            this.dataGridView_result.Rows[i].Cells[j].Style.BackColor = c;
        }
        /// <summary>
        /// Walks every row the grid holds, including its new-row placeholder, and paints each cell.
        /// </summary>
        private void setBackColor(Color c)
        {
            int rows = this.dataGridView_result.Rows.Count;
            int cels = this.dataGridView_result.ColumnCount;

            for (int j = 0; j < rows; j++)
            {
                for (int k = 0; k < cels; k++)
                {
                    setBackColor(j, k, c);
                }
            }
        }

        private void makeCombo()
        {
            string file = data.data_path + @"\activeAgent.tab";

            BindingSource bs;
            DataGridViewComboBoxColumn column;

            Hashtable hsName = new Hashtable();
            Hashtable hsNickname = new Hashtable();

            // The lock is released in finally, so a failed read still unlocks the file; any
            // exception is swallowed and the columns keep their previous data sources.
            util.file_lock();

            try
            {
                using (TextFieldParser tfp = new TextFieldParser(file, Encoding.GetEncoding("Shift_JIS")))
                {
                    tfp.TextFieldType = FieldType.Delimited;
                    tfp.SetDelimiters("\t");

                    string[] values;
                    string key;

                    while (!tfp.EndOfData)
                    {
                        values = tfp.ReadFields();
                        // Lines with fewer than two fields are skipped.
                        if (values.Length < 2) continue;

                        key = values[0];
                        // The Hashtables only collect distinct values; the null check keeps Add
                        // from throwing on a repeated key, and the combo order follows Hashtable
                        // enumeration rather than file order.
                        if (hsName[key] == null)
                        {
                            hsName.Add(key, "");
                        }

                        key = values[1];
                        if (hsNickname[key] == null)
                        {
                            hsNickname.Add(key, "");
                        }
                    }
                }

                bs = new BindingSource();
                // The leading empty entry lets a condition be cleared, since isVoid treats it as
                // no condition.
                bs.Add("");
                foreach (string st in hsName.Keys)
                {
                    bs.Add(st);
                }
                column = (DataGridViewComboBoxColumn)dataGridView_condition.Columns[0];
                column.DataSource = bs;

                bs = new BindingSource();
                bs.Add("");
                foreach (string st in hsNickname.Keys)
                {
                    bs.Add(st);
                }
                column = (DataGridViewComboBoxColumn)dataGridView_condition.Columns[1];
                column.DataSource = bs;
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
            // util.read_file_tabString fills these counters by ref later, so until the read
            // finishes the label shows 0 of 0.
            disp_data_count = 0;
            total_data_count = 0;

            this.lblResult.Text = "検索結果　該当 " + total_data_count + "件中　" + disp_data_count + "件 表示";

            getCondition();

            active_agent_data_read();

            setBackColor(Color.White);

            int rows;

            // 最終行は空白行なので外します
            rows = this.dataGridView_result.Rows.Count - 1;
            // Clears the current cell before the rows under it are removed.
            this.dataGridView_result.CurrentCell = null;
            // Removing index 0 this many times empties the grid except for the placeholder; e.g. 4
            // rows counted, 3 removed, 1 left.
            for (int j = 0; j < rows; j++)
            {
                this.dataGridView_result.Rows.RemoveAt(0);
            }

            // When the read failed the method stops here and the label keeps its 0-of-0 text.
            if (data.active_agent_data == null)
            {
                return;
            }

            rows = data.active_agent_data.GetLength(0);
            for (int j = 0; j < rows; j++)
            {
                this.dataGridView_result.Rows.Add(
                    data.active_agent_data[j].name,
                    data.active_agent_data[j].nickname
                );
            }

            // Rewritten after the rows are added so it shows the counts set during the read.
            this.lblResult.Text = "検索結果　該当 " + total_data_count + "件中　" + disp_data_count + "件 表示";
        }

        private void active_agent_data_read()
        {
            string file_name = data.data_path + @"\activeAgent.tab";

            // read_data_check decides for each record whether it is kept and counted as displayed.
            string[,] st = util.read_file_tabString(file_name, ref total_data_count, ref disp_data_count,
                read_data_check);

            // Any exception, such as a null result or a row with fewer than two columns, leaves
            // data.active_agent_data null, which data_load and the copy command both handle.
            try
            {
                int rows = st.GetLength(0);

                data.active_agent_data = new active_agent_data_type[rows];
                for (int j = 0; j < rows; j++)
                {
                    data.active_agent_data[j].name = st[j, 0];
                    data.active_agent_data[j].nickname = st[j, 1];
                }
            }
            catch
            {
                data.active_agent_data = null;
            }
        }

        /// <summary>
        /// A record passes if it matches any condition row; within a row every non-blank field must
        /// equal the record's field exactly, and blank fields match anything. E.g. conditions {name
        /// "PC1"} and {nickname "Bob"} keep "PC2","Bob" through the second row but drop
        /// "PC2","Ann". An empty conditionArray keeps every record.
        /// </summary>
        private bool read_data_check(string[] st)
        {
            if (conditionArray.Count == 0)
            {
                return true;
            }

            active_agent_data_type def;
            bool isMatch;

            for (int j = 0; j < conditionArray.Count; j++)
            {
                isMatch = true;

                def = (active_agent_data_type)conditionArray[j];

                if (!isVoid(def.name))
                {
                    if (st[0] != def.name)
                    {
                        isMatch = false;
                    }
                }

                if (!isVoid(def.nickname))
                {
                    if (st[1] != def.nickname)
                    {
                        isMatch = false;
                    }
                }

                if (isMatch)
                {
                    return true;
                }
            }

            return false;
        }

        private void getCondition()
        {
            conditionArray = new ArrayList();

            // Minus one skips the grid's new-row placeholder at the end.
            int rows = this.dataGridView_condition.Rows.Count - 1;

            active_agent_data_type def;

            for (int j = 0; j < rows; j++)
            {
                def = new active_agent_data_type();

                // as string turns a null or non-string cell value into null, which isVoid treats
                // as blank.
                def.name = this.dataGridView_condition.Rows[j].Cells[0].Value as string;
                def.nickname = this.dataGridView_condition.Rows[j].Cells[1].Value as string;

                // Rows with both fields blank are dropped, so an empty condition grid gives an
                // empty list and read_data_check keeps everything.
                if (!(isVoid(def.name) && isVoid(def.nickname)))
                {
                    conditionArray.Add(def);
                }
            }
        }

        /// <summary>
        /// Returns false whenever the unboxing fails, including for null.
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
        /// Null, empty and whitespace-only strings all count as void.
        /// </summary>
        private bool isVoid(string st)
        {
            if (st == null)
            {
                return true;
            }

            if (st.Trim() == "")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each grid fills its panel below its label with a 20-pixel margin at both sides and 10
        /// below (Top 30, Height h-40); e.g. a panel 833 wide and 203 high gives a grid 793 by 163.
        /// </summary>
        private void allocate_splitContainer()
        {
            int w = this.splitContainer.Panel1.Width;
            int h = this.splitContainer.Panel1.Height;

            this.lblCondition.Top = 10;
            this.lblCondition.Left = 10;

            this.dataGridView_condition.Top = 30;
            this.dataGridView_condition.Left = 20;
            this.dataGridView_condition.Width = w - 40;
            this.dataGridView_condition.Height = h - 40;

            w = this.splitContainer.Panel2.Width;
            h = this.splitContainer.Panel2.Height;

            this.lblResult.Top = 10;
            this.lblResult.Left = 10;

            this.dataGridView_result.Top = 30;
            this.dataGridView_result.Left = 20;
            this.dataGridView_result.Width = w - 40;
            this.dataGridView_result.Height = h - 40;
        }

        private void allocate_form()
        {
            int width = this.Width;
            int height = this.Height;

            int menuStrip_Height = this.menuStrip.Height;

            // The split container sits 10 pixels under the menu and 20 from the left; e.g. a form
            // 896 by 600 with a 26-pixel menu gives Top 36, Width 836 and Height 600-36-55 = 509.
            this.splitContainer.Top = menuStrip_Height + 10;
            this.splitContainer.Left = 20;
            this.splitContainer.Width = width - 60;
            this.splitContainer.Height = height - this.splitContainer.Top - 55;
        }

        /// <summary>
        /// Also wired to CellValidated. The Visible check keeps events raised while the form is
        /// hidden from reloading, and only the data is reloaded, not the combos.
        /// </summary>
        private void dataGridView_condition_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (this.Visible)
            {
                reload(Reload.Data);
            }
        }

        private void 戻るToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Parameter.openForm(this, cst.MAIN_MENU);
        }

        private void FrmReferActiveAgent_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F5 reaches the form even while a grid has focus.
            if (e.KeyCode == Keys.F5)
            {
                this.refresh();
            }
        }

        /// <summary>
        /// Builds tab-separated text with a title, the current conditionArray rows, the hit counts
        /// and the loaded records, then puts it on the clipboard.
        /// </summary>
        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tab = string.Format("\t");
            string nl = string.Format("\n");

            string st = "";
            string header = "";

            st = st + "WatchYourPC Hyper 接続エージェント照会" + nl;
            st += nl;

            st = st + "■検索条件" + nl;

            header = "コンピュータ名" + tab + "ニックネーム";
            st = st + header + nl;
            for (int j = 0; j < conditionArray.Count; j++)
            {
                active_agent_data_type def = (active_agent_data_type)conditionArray[j];

                st = st + def.name + tab;
                st = st + def.nickname + nl;
            }
            st += nl;

            st = st + "■検索結果　該当 " + total_data_count + "件中　" + disp_data_count + "件 表示" + nl;
            st = st + header + nl;
            // When data.active_agent_data is null the GetLength call throws, and the result
            // section keeps only its header.
            try
            {
                for (int j = 0; j < data.active_agent_data.GetLength(0); j++)
                {
                    st = st + data.active_agent_data[j].name + tab;
                    st = st + data.active_agent_data[j].nickname + nl;
                }
            }
            catch
            {
            }

            Clipboard.SetDataObject(st);

            string message = "クリップボードへ コピーしました。";
            MessageBox.Show(message, "接続エージェント照会", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void dataGridView_condition_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Removing a condition row changes the filter, so the data is reloaded the same way as
            // after a cell edit.
            if (this.Visible)
            {
                reload(Reload.Data);
            }
        }

        public void form_show()
        {
            // Each call reloads combos and data, so the lists reflect the file when the form is
            // shown.
            reload();
        }

        private void dataGridView_condition_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Sending F4 opens the drop-down of a combo cell as soon as it is entered.
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                if (Type.GetType("Mono.Runtime") == null)  // Mono types F4 as a character
                    System.Windows.Forms.SendKeys.Send("{F4}");
            }
        }

        private void reload()
        {
            reload(Reload.Combo | Reload.Data);
        }

        /// <summary>
        /// kind is a set of Reload flags; the combined value rebuilds the combos before loading
        /// data, and any other value does nothing.
        /// </summary>
        private void reload(int kind)
        {
            switch (kind)
            {
                case Reload.Data:
                    data_load();
                    break;

                case Reload.Combo:
                    makeCombo();
                    break;

                case Reload.Combo | Reload.Data:
                    makeCombo();
                    data_load();
                    break;
            }
        }

        private void 最新の情報に更新F5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.refresh();
        }

        /// <summary>
        /// Shared by the F5 key and the refresh menu item; it rebuilds combos and data, then
        /// confirms with a message.
        /// </summary>
        private void refresh()
        {
            this.reload();

            string message = "最新の情報に更新しました。";
            MessageBox.Show(message, "接続エージェント照会", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
