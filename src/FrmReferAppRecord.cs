/*
 * Searches an application-run log kept in the tab-separated file appRecord.tab under
 * data.data_path. The user types condition rows into an editable grid, and matching lines are
 * shown in a read-only result grid. reload drives the work: makeCombo fills the computer-name and
 * nickname drop-downs with the distinct values in the file, then data_load runs. data_load has
 * getCondition turn the grid into conditionArray, and appRecord_data_read passes read_data_check
 * to util.read_file_tabString as the line filter. Matches land in the shared array
 * data.appRecord_data, which both the grid fill and the copy command read, so copied text reflects
 * the last search.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace WYPHConsole
{
	public partial class FrmReferAppRecord : Form
	{
		/// <summary>
		/// Condition rows of the last search, rebuilt by getCondition on every data load and read
		/// by read_data_check and the copy command.
		/// </summary>
		private ArrayList conditionArray;
		/// <summary>
		/// Both counters are reset in data_load and then passed by ref to util.read_file_tabString;
		/// the label and copied text show total_data_count first, then disp_data_count.
		/// </summary>
		private int disp_data_count;
		private int total_data_count;

		//ダイアログの「Enter」キー押下時のイベントハンドラ
		protected override bool
		ProcessDialogKey(Keys keyData)
		{
			//押されたキーが「Enter」の時
			if (keyData == Keys.Enter)
			{
				//次のコントロールへフォーカスを移す
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			}
			else
			{
				//それ以外の時
				//通常のダイアログキー処理を行う
				return base.ProcessDialogKey(keyData);
			}

			//キーが処理されたことを知らせる
			return true;
		}

		public
		FrmReferAppRecord()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		//閉じるボタンの数を制御する
		//メニュ−以外からでは終了しない
		private void
		FrmReferAppRecord_FormClosing(object sender, FormClosingEventArgs e)
		{
			// While Flag.isAlive is set, closing only returns to the main menu and does not
			// destroy the form.
			if (Flag.isAlive)
			{
				// Cancelling keeps this instance alive; Parameter.openForm with cst.MAIN_MENU
				// switches to the menu instead.
				e.Cancel = true;
				Parameter.openForm(this, cst.MAIN_MENU);
			}
		}

		private void
		FrmReferAppRecord_Load(object sender, EventArgs e)
		{
			// Sizes both grids to their panels before the first load fills them.
			allocate_splitContainer();
			//データ読み込みを行う
			reload();
		}

		//
		// メニュー
		//
		private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Parameter.openForm(this, cst.MAIN_MENU);
		}

		//
		// データグリッド・ビュー
		//
		private void
		FrmReferAppRecord_Resize(object sender, EventArgs e)
		{
			// Recomputes the split container from the new form size; its own Resize then relays
			// out the grids.
			allocate_form();
		}

		private void
		splitContainer_Resize(object sender, EventArgs e)
		{
			allocate_splitContainer();
		}

		private void
		splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
		{
			allocate_splitContainer();
		}

		private void
		setBackColor(int i, int j, Color c)
		{
			// Colours a single cell of the result grid.
			dataGridView_result.Rows[i].Cells[j].Style.BackColor = c;
		}

		//背景色を変える
		private void
		setBackColor(Color c)
		{
			// Rows.Count is read once, so this covers the rows present before data_load removes or
			// adds any.
			int ctRow = dataGridView_result.Rows.Count;
			int ctCol = dataGridView_result.ColumnCount;
			for (int i = 0; i < ctRow; i++)
			{
				for (int j = 0; j < ctCol; j++)
				{
					setBackColor(i, j, c);
				}
			}
		}

		//コンボボックスの中身を設定する
		private void
		makeCombo()
		{
			// The same file that appRecord_data_read searches.
			string file_name = data.data_path + "\\appRecord.tab";

			//サーバのファイルをロックしてから
			util.file_lock();

			// The finally block releases the lock taken by util.file_lock even when reading
			// throws; the empty catch leaves the drop-downs as they were.
			try
			{
				//必要なデータを入手
				string[] fields;
				string st;
				// Hashtables act as sets: only the keys matter and the stored value is always "".
				Hashtable pcNameArray = new Hashtable();
				Hashtable nicknameArray = new Hashtable();
				BindingSource bs;
				DataGridViewComboBoxColumn dcc;

				using (TextFieldParser tfp = new TextFieldParser(
					file_name, Encoding.GetEncoding("Shift_JIS")))
				{
					tfp.TextFieldType = FieldType.Delimited;
					tfp.SetDelimiters("\t");

					while (!tfp.EndOfData)
					{
						fields = tfp.ReadFields();
						// Lines with fewer than two fields are skipped because fields[0] is the
						// computer name and fields[1] the nickname.
						if (fields.Length < 2) continue;

						st = fields[0];
						if (pcNameArray[st] == null)
						{
							pcNameArray.Add(st, "");
						}

						st = fields[1];
						if(nicknameArray[st] == null )
						{
							nicknameArray.Add(st, "");
						}
					}
				}

				//コンボボックスにデータを渡す
				//・コンピュータ名
				bs = new BindingSource();
				// A leading empty entry lets the user pick "no condition"; isVoid treats it as
				// empty.
				bs.Add("");
				// Hashtable key order is not insertion order, so the drop-down order is not the
				// file order.
				foreach (string key in pcNameArray.Keys)
				{
					bs.Add(key);
				}
				// Columns 0 and 1 of the condition grid are the computer-name and nickname combo
				// columns.
				dcc = (DataGridViewComboBoxColumn)dataGridView_condition.Columns[0];
				dcc.DataSource = bs;

				//・ニックネーム
				bs = new BindingSource();
				bs.Add("");
				foreach (string key in nicknameArray.Keys)
				{
					bs.Add(key);
				}
				dcc = (DataGridViewComboBoxColumn)dataGridView_condition.Columns[1];
				dcc.DataSource = bs;
			}
			catch
			{
			}
			finally
			{
				//ロックを解除する
				util.file_unlock();
			}
		}

		//データを取り、data_gridViewで表示する
		private void
		data_load()
		{
			// The label shows zero counts until the read finishes and the grid is refilled.
			disp_data_count = 0;
			total_data_count = 0;
			lblResult.Text = "検索結果　該当 " + total_data_count
				.ToString() + "件中　" + disp_data_count.ToString() + "件 表示";

			//デリゲートを使用してテーブルデータを読み込む
			getCondition();
			// Must follow getCondition, because read_data_check reads conditionArray.
			appRecord_data_read();

			//背景色を白色にする
			setBackColor(Color.White);

			//行を削除する(固定での指定)
			int rowCount = dataGridView_result.Rows.Count - 1;
			// Clearing the current cell first means no current cell sits in a row being removed.
			dataGridView_result.CurrentCell = null;
			// Removes every row but the last by always taking index 0; with 4 rows, 3 removals
			// leave one.
			for (int i = 0; i < rowCount; i++)
			{
				dataGridView_result.Rows.RemoveAt(0);
			}

			//データがない場合何もしない
			if (data.appRecord_data == null)
			{
				// The label keeps the zero counts set above, even if the read updated the
				// counters.
				return;
			}

			//データを一行ずつ入れていく
			int ct = data.appRecord_data.GetLength(0);
			for (int i = 0; i < ct; i++)
			{
				// Argument order matches the result grid's column order; exitCode is stored but
				// not shown.
				dataGridView_result.Rows.Add(
				data.appRecord_data[i].pcName,
				data.appRecord_data[i].nickname,
				data.appRecord_data[i].pid,
				data.appRecord_data[i].windowName,
				data.appRecord_data[i].fileName,
				data.appRecord_data[i].startTime,
				data.appRecord_data[i].endTime,
				data.appRecord_data[i].ngAppFlag);
			}

			//データ総数を表示
			lblResult.Text = "検索結果　該当 " + total_data_count
				.ToString() + "件中　" + disp_data_count.ToString() + "件 表示";
		}

		//データを取り
		//条件に一致するデータのみ
		//data_gridViewの一行に加える
		private void
		appRecord_data_read()
		{
			//ファイル名
			string file_name = data.data_path + "\\appRecord.tab";

			//appRecordテーブルから読み込む
			//条件に一致する件数を取得
			string[,] appRecord_str = util.read_file_tabString(
				file_name,
				ref total_data_count,
				ref disp_data_count,
				new util.read_file_tabString_Delegate(read_data_check));

			//構造体に最初に格納する
			try
			{
				//二次元配列であるかを調べる
				int ctRow = appRecord_str.GetLength(0);
				// When every line lacks a column, the reads below throw. The catch then sets
				// appRecord_data to null, and data_load shows an empty result.

				data.appRecord_data = new appRecord_data_type[ctRow];

				for (int i = 0; i < ctRow; i++)
				{
					// Columns 0 to 8 of each line map in order to the record fields.
					data.appRecord_data[i].pcName = appRecord_str[i, 0];
					data.appRecord_data[i].nickname = appRecord_str[i, 1];
					data.appRecord_data[i].pid = appRecord_str[i, 2];
					data.appRecord_data[i].windowName = appRecord_str[i, 3];
					data.appRecord_data[i].fileName = appRecord_str[i, 4];
					data.appRecord_data[i].startTime = appRecord_str[i, 5];
					data.appRecord_data[i].endTime = appRecord_str[i, 6];
					data.appRecord_data[i].exitCode = appRecord_str[i, 7];
					// Only the exact text "1" sets the flag; any other value gives false.
					if (appRecord_str[i, 8] == "1")
					{
						data.appRecord_data[i].ngAppFlag = true;
					}
					else
					{
						data.appRecord_data[i].ngAppFlag = false;
					}
				}
			}
			catch
			{
				// Any exception, including GetLength on a null array, leaves no records, so the
				// grid and the copy both come out empty.
				data.appRecord_data = null;
			}
		}

		/// <summary>
		/// A line is accepted if it satisfies any one condition row, and satisfies a row when every
		/// non-empty field in it matches. Computer name and nickname must be equal,
		/// case-sensitively. PID, window name, module, start and end times match as
		/// case-insensitive substrings. For example, condition "note" matches "Notepad.exe".
		/// </summary>
		private bool
		read_data_check(string[] st)
		{
			//条件がないため
			if (conditionArray.Count == 0)
			{
				return true;
			}

			{
				appRecord_data_type condition;
				bool flag;
				int index;

				for (index = 0; index < conditionArray.Count; index++)
				{
					flag = true;
					condition = ((appRecord_data_type)conditionArray[index]);

					// A mismatch here skips every check below, so the loop moves on to the next
					// condition row.
					if (!isVoid(condition.pcName) && st[0] != condition.pcName)
					{
						flag = false;
					}
					else if (!isVoid(condition.nickname) && st[1] != condition.nickname)
					{
						flag = false;
					}
					else
					{
						int wk;

						if (!isVoid(condition.pid))
						{
							wk = st[2].ToUpper().IndexOf(condition.pid.ToUpper());
							if (wk < 0)
							{
								flag = false;
								// This continue abandons the current condition row and tries the
								// next one.
								continue;
							}
						}

						if (!isVoid(condition.windowName))
						{
							wk = st[3].ToUpper().IndexOf(condition.windowName.ToUpper());
							if (wk < 0)
							{
								flag = false;
								continue;
							}
						}

						if (!isVoid(condition.fileName))
						{
							wk = st[4].ToUpper().IndexOf(condition.fileName.ToUpper());
							if (wk < 0)
							{
								flag = false;
								continue;
							}
						}

						if (!isVoid(condition.startTime))
						{
							wk = st[5].ToUpper().IndexOf(condition.startTime.ToUpper());
							if (wk < 0)
							{
								flag = false;
								continue;
							}
						}

						if (!isVoid(condition.endTime))
						{
							wk = st[6].ToUpper().IndexOf(condition.endTime.ToUpper());
							if (wk < 0)
							{
								flag = false;
								continue;
							}
						}

						if (condition.ngAppFlag)
						{
							// Only "0" excludes a line when the NG-app box is ticked; "1" or any
							// other value passes.
							if (st[8] == "0")
							{
								flag = false;
							}
						}

						if (flag == true)
						{
							return true;
						}
					}
				}
			}

			// No condition row matched.
			return false;
		}

		private void
		getCondition()
		{
			conditionArray = new ArrayList();
			{
				// Count - 1 skips the last row, the grid's row for new entries.
				int ctRow = dataGridView_condition.Rows.Count - 1;
				appRecord_data_type condition;

				for (int index = 0; index < ctRow; index++)
				{
					condition = new appRecord_data_type();

					// "as string" yields null for an empty or non-string cell, and isVoid treats
					// null as empty.
					condition.pcName = dataGridView_condition.Rows[index].Cells[0].Value as string;
					condition.nickname = dataGridView_condition.Rows[index].Cells[1].Value as string;
					condition.pid = dataGridView_condition.Rows[index].Cells[2].Value as string;
					condition.windowName = dataGridView_condition.Rows[index].Cells[3].Value as string;
					condition.fileName = dataGridView_condition.Rows[index].Cells[4].Value as string;
					condition.startTime = dataGridView_condition.Rows[index].Cells[5].Value as string;
					condition.endTime = dataGridView_condition.Rows[index].Cells[6].Value as string;
					condition.ngAppFlag = toBoolean(dataGridView_condition.Rows[index].Cells[7].Value);
					//どれか一つの項目に入力があれば行追加
					//NGアプリ
					if (!isVoid(condition.pcName) || !isVoid(condition.nickname)
						|| !isVoid(condition.pid) || !isVoid(condition.windowName)
						|| !isVoid(condition.fileName) || !isVoid(condition.startTime)
						|| !isVoid(condition.endTime) || condition.ngAppFlag)
					{
						// Rows with every field blank are dropped; if none remain, read_data_check
						// accepts every line.
						conditionArray.Add(condition);
					}
				}
			}
		}

		private bool
		toBoolean(object o)
		{
			try
			{
				// An unticked or never-touched cell can hold null; unboxing it throws, and the
				// catch returns false.
				return (bool)o;
			}
			catch
			{
				return false;
			}
		}

		private bool
		isVoid(string st)
		{
			// Whitespace-only text also counts as empty, so "  " is no condition.
			if(st == null)
			{
				return true;
			}
			if(st.Trim() == "")
			{
				return true;
			}
			return false;
		}

		private void
		allocate_form()
		{
			// Form Width and Height include the border. For example, height 750 with a 26-pixel
			// menu gives Top 36 and Height 750-36-55 = 659.
			int width = this.Width;
			int height = this.Height;
			int top_y = menuStrip.Height;

			splitContainer.Top = top_y + 10;
			splitContainer.Left = 20;
			splitContainer.Width = width - 60;
			splitContainer.Height = height - splitContainer.Top - 55;
		}

		//サイズを調整
		private void
		allocate_splitContainer()
		{
			//検索条件------------------------------------------------
			int width = splitContainer.Panel1.Width;
			// Each grid sits 20 px in and 30 px down, below its label. A panel 833 wide gives a
			// grid 793 wide.
			int height = splitContainer.Panel1.Height;

			lblCondition.Top = 10;
			lblCondition.Left = 10;

			dataGridView_condition.Top = 30;
			dataGridView_condition.Left = 20;
			dataGridView_condition.Width = width - 40;
			dataGridView_condition.Height = height - 40;

			//検索結果------------------------------------------------
			width = splitContainer.Panel2.Width;
			height = splitContainer.Panel2.Height;

			lblResult.Top = 10;
			lblResult.Left = 10;

			dataGridView_result.Top = 30;
			dataGridView_result.Left = 20;
			dataGridView_result.Width = width - 40;
			dataGridView_result.Height = height - 40;
		}

		private void
		dataGridView_condition_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Only the data is reloaded, so the drop-down lists and the user's choices stay put;
			// while the form is hidden, edits trigger nothing.
			if (this.Visible)
			{
				reload(Reload.Data);
			}
		}

		private void
		FrmReferAppRecord_KeyDown(object sender, KeyEventArgs e)
		{
			// The form sees F5 before the focused control because KeyPreview is set on it.
			if (e.KeyCode == Keys.F5)
			{
				refresh();
			}
		}

		private void
		コピーToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//タブ区切りになるよう整形しコピーする
			string tab = "\t";
			// Lines are joined with "\n", and fields with tabs so the text pastes into columns.
			string kaigyou = "\n";
			string copy_st = "";
			string header = "コンピュータ名" + tab + "ニックネーム" + tab + "ＰＩＤ"
				+ tab + "名前" + tab + "モジュール名" + tab + "開始日時" + tab + "終了日時"
				+ tab + "起動禁止アプリ";

			//検索条件
			copy_st += "WatchYourPC Hyper アプリ履歴照会" + kaigyou;
			copy_st += kaigyou;
			copy_st += "■検索条件" + kaigyou;
			copy_st += header + kaigyou;
			// Uses the conditions of the last search, not unsaved grid text.
			for (int i = 0; i < conditionArray.Count; i++)
			{
				appRecord_data_type condition = (appRecord_data_type)conditionArray[i];
				copy_st += condition.pcName + tab;
				copy_st += condition.nickname + tab;
				copy_st += condition.pid + tab;
				copy_st += condition.windowName + tab;
				copy_st += condition.fileName + tab;
				copy_st += condition.startTime + tab;
				copy_st += condition.endTime + tab;
				// A bool appends as "True" or "False".
				copy_st += condition.ngAppFlag + kaigyou;
			}
			copy_st += kaigyou;

			//検索結果
			copy_st += "■検索結果" + "　該当 " + total_data_count
				.ToString() + "件中　" + disp_data_count.ToString() + "件 表示" + kaigyou;
			copy_st += header + kaigyou;
			try
			{
				// GetLength on a null array throws here; the catch then leaves the results section
				// with only its header.
				for (int i = 0; i < data.appRecord_data.GetLength(0); i++)
				{
					copy_st += data.appRecord_data[i].pcName + tab;
					copy_st += data.appRecord_data[i].nickname + tab;
					copy_st += data.appRecord_data[i].pid + tab;
					copy_st += data.appRecord_data[i].windowName + tab;
					copy_st += data.appRecord_data[i].fileName + tab;
					copy_st += data.appRecord_data[i].startTime + tab;
					copy_st += data.appRecord_data[i].endTime + tab;
					copy_st += data.appRecord_data[i].ngAppFlag + kaigyou;
				}
			}
			catch
			{
			}

			// Places the finished text on the clipboard.
			Clipboard.SetDataObject(copy_st);

			string st = "クリップボードへ コピーしました。";
			MessageBox.Show(st, "アプリ履歴照会", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void
		dataGridView_condition_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			if (this.Visible)
			{
				reload(Reload.Data);
			}
		}

		/// <summary>
		/// Public entry that reloads both the drop-downs and the data when the form is shown again.
		/// </summary>
		public void
		form_show()
		{
			reload();
		}

		private void
		dataGridView_condition_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			//コンボボックスの場合
			//自動でドロップ・ダウンを開くようにする
			DataGridView dgv = (DataGridView)sender;

			// F4 opens a combo cell's drop-down, so entering the cell shows the list at once.
			if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
			{
				if (Type.GetType("Mono.Runtime") == null)  // Mono types F4 as a character
					SendKeys.Send("{F4}");
			}
		}

		//通常の再読み込み時に使用
		private void
		reload()
		{
			reload(Reload.Combo | Reload.Data);
		}

		//{Reload.Data:データの読み込みのみ/Reload.Combo:コンボボックスのみ/両方}
		private void
		reload(int kind)
		{
			// Data reloads only the data, Combo only the combos, both flags both. Any other value
			// does nothing. With both, the combos are built before the data load.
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
				default:
					break;
			}
		}

		//F5　再読み込み
		private void
		最新の情報に更新F5ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			refresh();
		}

		//再読み込み
		private void
		refresh()
		{
			//コンボボックスも再作成する
			reload();

			// Shown after both the drop-downs and the data have been reloaded.
			string st = "最新の情報に更新しました。";
			MessageBox.Show(st, "アプリ履歴照会", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
