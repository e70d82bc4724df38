/*
 * A WinForms screen for editing user accounts (ID, password, status, memo) in a grid backed by the
 * shared array data.user_data. data_load copies the array into grid rows. cell_check validates a
 * cell when it is left, and again for every cell on save. data_save then rebuilds the array from
 * the grid and Program.user_data_write is called. The grid's last row is the empty new-row entry
 * (the "ダミー行"), so loops over real rows stop at Rows.Count - 1. Closing while Flag.isAlive is true
 * is turned into a return to the main menu.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WYPHConsole
{
	/// <summary>
	/// ユーザ設定画面です。
	/// </summary>
	public class FrmMenteUser : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem 戻るToolStripMenuItem;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn userID;
		private System.Windows.Forms.DataGridViewTextBoxColumn password;
		private System.Windows.Forms.DataGridViewComboBoxColumn status;
		private System.Windows.Forms.DataGridViewTextBoxColumn memo;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;

		public FrmMenteUser()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// Overrides the designer sizes (97x31 and 92x35) so both buttons are 100x30, which
			// gives allocate matching buttons to line up in one row.
			btnCancel.Width = 100;
			btnCancel.Height = 30;
			btnOK.Width = 100;
			btnOK.Height = 30;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenteUser));
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.戻るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.userID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.password = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.status = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.戻るToolStripMenuItem,
            this.コピーToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(495, 26);
			this.menuStrip.TabIndex = 20;
			this.menuStrip.Text = "menuStrip1";
			// 
			// 戻るToolStripMenuItem
			// 
			this.戻るToolStripMenuItem.Name = "戻るToolStripMenuItem";
			this.戻るToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
			this.戻るToolStripMenuItem.Text = "メニューへ戻る";
			this.戻るToolStripMenuItem.Click += new System.EventHandler(this.戻るToolStripMenuItem_Click);
			// 
			// コピーToolStripMenuItem
			// 
			this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
			this.コピーToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
			this.コピーToolStripMenuItem.Text = "コピー";
			this.コピーToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
			// 
			// dataGridView
			// 
			this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userID,
            this.password,
            this.status,
            this.memo});
			this.dataGridView.Location = new System.Drawing.Point(24, 70);
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.RowTemplate.Height = 21;
			this.dataGridView.Size = new System.Drawing.Size(459, 162);
			this.dataGridView.TabIndex = 21;
			this.dataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellValidated);
			this.dataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEnter);
			// 
			// userID
			// 
			this.userID.HeaderText = "ユーザＩＤ";
			this.userID.Name = "userID";
			this.userID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// password
			// 
			this.password.HeaderText = "パスワード";
			this.password.Name = "password";
			// 
			// status
			// 
			this.status.HeaderText = "状態";
			this.status.Items.AddRange(new object[] {
            "有効",
            "無効"});
			this.status.Name = "status";
			this.status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// memo
			// 
			this.memo.HeaderText = "メモ";
			this.memo.Name = "memo";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(199, 403);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(97, 31);
			this.btnCancel.TabIndex = 22;
			this.btnCancel.Text = "入力キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(329, 398);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(92, 35);
			this.btnOK.TabIndex = 23;
			this.btnOK.Text = "保存";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// FrmMenteUser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(495, 467);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.menuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.MinimumSize = new System.Drawing.Size(300, 200);
			this.Name = "FrmMenteUser";
			this.Text = "WatchYourPC Hyper ユーザ設定";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FrmMenteUser_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMenteUser_FormClosing);
			this.Resize += new System.EventHandler(this.FrmMenteUser_Resize);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// 	Enterキー押下時の挙動を変更
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			switch(keyData)
			{
				case Keys.Enter:
					//Enterキー押下時に次のコントロールへフォーカスを移動する。
					this.SelectNextControl(this.ActiveControl, true, true, true, true);
					// Returning true marks Enter as handled, so the focused control and the form's
					// default handling never see it; all other keys go to the base class.
					break;
				default:
					//指定キー以外は処理を継続する
					return base.ProcessDialogKey(keyData);
			}
			return true;
		}
		private void FrmMenteUser_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// While Flag.isAlive is set, the form is never destroyed; the close is cancelled and
			// Parameter.openForm switches to the main menu instead.
			if(Flag.isAlive)
			{
				e.Cancel = true;
				Parameter.openForm(this, cst.MAIN_MENU);
			}
		}

		private void FrmMenteUser_Load(object sender, System.EventArgs e)
		{
			data_load();
		}

		private void 戻るToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Parameter.openForm(this, cst.MAIN_MENU);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Discards unsaved grid edits by reloading from data.user_data, which only changes
			// after a successful save.
			data_load();
		}

		private void dataGridView_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			int line = e.RowIndex;
			int col = e.ColumnIndex;
			// The new-row entry has no data yet, so validating it would mark an untouched row red.
			if(line == dataGridView.Rows.Count-1)
				return;
			cell_check(line, col);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			bool flg = true;
			int rwCount, colCount;
			int i, j;
			string msg;

			rwCount = dataGridView.Rows.Count - 1;
			colCount = dataGridView.ColumnCount;
			// Clears all earlier red marks first; cell_check repaints only the cells that still
			// fail.
			setBackColor(Color.White);
			for(i=0; i<rwCount; i++)
			{
				for(j=0; j<colCount; j++)
				{
					// The loop does not stop at the first error, so every bad cell is marked red
					// before the error message appears.
					if(!cell_check(i, j))
						flg = false;
				}
			}
			if(flg)
			{
				data_save();
				Program.user_data_write();
				msg="保存しました。\n\nメニューから 設定反映 を実行するとシステムに反映されます。";
				MessageBox.Show(msg, "ユーザ設定",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				msg="エラーがあるため、\n保存できません。";
				MessageBox.Show(msg, "ユーザ設定",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void setBackColor(int i, int j, System.Drawing.Color c)
		{
			dataGridView.Rows[i].Cells[j].Style.BackColor = c;
		}

		private void setBackColor(System.Drawing.Color c)
		{
			int rowCount = dataGridView.Rows.Count;		// 末尾のダミー行 + 1
			int colCount = dataGridView.ColumnCount;
			int i, j;
			for(i=0; i<rowCount; i++)
			{
				for(j=0; j<colCount; j++)
				{
					setBackColor(i, j, c);
				}
			}
		}

		/// <summary>
		/// 	保持しているユーザ情報をデータグリッドに登録する
		/// </summary>
		private void data_load()
		{
			setBackColor(Color.White);
			// Always removing index 0 deletes every real row; with Rows.Count 4, this removes
			// three rows and leaves the new-row entry.
			int size = dataGridView.Rows.Count-1;
			for(int i=0; i<size; i++)
				dataGridView.Rows.RemoveAt(0);
			// With no array, the grid is left with only the new-row entry.
			if(data.user_data == null)
			{
				return;
			}
			size = data.user_data.GetLength(0);
			for(int i=0; i<size; i++)
			{
				dataGridView.Rows.Add(data.user_data[i].userID,
									data.user_data[i].password,
									util.getStatusString(data.user_data[i].status),
									data.user_data[i].memo);
			}
		}
		private void data_save()
		{
			int size = dataGridView.Rows.Count-1;
			// The array is replaced, not merged, so deleted grid rows vanish from data.user_data.
			data.user_data = new user_data_type[size];
			for(int i=0; i<size; i++)
			{
				data.user_data[i].userID = dataGridView.Rows[i].Cells[0].Value as string;
				data.user_data[i].password = dataGridView.Rows[i].Cells[1].Value as string;
				// util.getStatus maps the displayed text ("有効"/"無効") back to the stored status
				// value that data_load turned into text.
				data.user_data[i].status = util.getStatus(dataGridView.Rows[i].Cells[2].Value as string);
				data.user_data[i].memo = dataGridView.Rows[i].Cells[3].Value as string;
			}
		}

		private bool cell_check(int line, int col)
		{
			bool flg = true;
			int rwCount = dataGridView.Rows.Count - 1;

			switch(col)
			{
			case 0:	// ユーザＩＤ
				string userID = dataGridView.Rows[line].Cells[0].Value as string;
				// An empty cell's Value is null, and only null counts as missing.
				if(userID == null)
				{
					flg = false;
					setBackColor(line, 0, Color.Red);
				}
				else
				{
					setBackColor(line, 0, Color.White);
				}
				if(userID != null)
				{
					// Compares with every other real row using ordinal, case-sensitive string
					// equality. If rows 0 and 2 both hold "abc", checking row 2 marks only row 2
					// red; the save loop checks both rows, so both turn red.
					for(int i=0; i<rwCount; i++)
					{
						if(i == line) continue;
						string id = dataGridView.Rows[i].Cells[0].Value as string;
						if(userID == id)
						{
							flg = false;
							setBackColor(line, 0, Color.Red);
						}
					}
				}
				break;
			case 1:	// パスワード
				string password = dataGridView.Rows[line].Cells[1].Value as string;
				if(password == null)
				{
					flg = false;
					setBackColor(line, 1, Color.Red);
				}
				else
				{
					setBackColor(line, 1, Color.White);
				}
				break;
			case 2:	// 状態
				string sts = dataGridView.Rows[line].Cells[2].Value as string;
				if(sts == null)
				{
					flg = false;
					setBackColor(line, 2, Color.Red);
				}
				else
				{
					setBackColor(line, 2, Color.White);
				}
				break;
			case 3:	// メモ
				// The memo column is always accepted, even when it is empty.
				break;
			}
			return flg;
		}

		private void allocate()
		{
			int width = this.Width;
			int hight = this.Height;
			int menuHight = menuStrip.Height;

			dataGridView.Top = menuHight + 10;
			dataGridView.Left = 30;
			dataGridView.Width = width - 45 - 30;

			// Worked example: Height 500 and menu height 26 give btnOK.Top 500-26-30-30 = 414.
			// Width 510 gives btnOK.Left 365 and btnCancel.Left 255. The grid is then 435 wide and
			// 414-36-20 = 358 high.
			btnOK.Top = hight - menuHight - btnOK.Height - 30;
			btnOK.Left = width - btnOK.Width - 45;

			// Uses btnOK.Height so both buttons share a top edge.
			btnCancel.Top = hight - menuHight - btnOK.Height - 30;
			btnCancel.Left = width - btnCancel.Width - 10 - btnOK.Width - 45;

			dataGridView.Height = btnOK.Top - dataGridView.Top - 20;
		}

		private void FrmMenteUser_Resize(object sender, System.EventArgs e)
		{
			allocate();
		}

		/// <summary>
		/// 	呼出画面より呼び出される。
		/// 	画面が開かれる前に必要な情報設定を実施する
		/// </summary>
		public void form_show()
		{
			// Reloads so the grid shows the current data.user_data each time the form is opened.
			data_load();
		}

		private void dataGridView_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)sender;
			// Sending F4 when a status cell is entered opens its drop-down list straight away.
			if(dgv.Columns[e.ColumnIndex] is System.Windows.Forms.DataGridViewComboBoxColumn)
			{
				if(Type.GetType("Mono.Runtime") == null)  //Mono types F4 as a character
					System.Windows.Forms.SendKeys.Send("{F4}");  //DropDownListを開く
			}
		}

		private void コピーToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string sp1, sp2;
			sp1 = string.Format("\t");
			sp2 = string.Format("\n");
			string str = "";
			string head = "ユーザＩＤ\tパスワード\t状態\tメモ";

			// Builds tab-separated text from the saved data.user_data, not from unsaved grid
			// edits.
			str = str + "WatchYourPC Hyper ユーザ設定" + sp2;
			str = str + sp2;
			str = str + head + sp2;
			// If data.user_data is null, the exception is swallowed and the clipboard gets only
			// the title and header lines.
			try
			{
				for(int i=0; i<data.user_data.GetLength(0); i++)
				{
					str = str + data.user_data[i].userID + sp1;
					str = str + data.user_data[i].password + sp1;
					str = str + util.getStatusString(data.user_data[i].status) + sp1;
					str = str + data.user_data[i].memo + sp2;
				}
			}
			catch
			{
			}
			Clipboard.SetDataObject(str);
			string msg = "クリップボードへ コピーしました。";
			MessageBox.Show(msg, "ユーザ設定",
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
