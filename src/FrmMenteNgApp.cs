/*
 * Edits the list of prohibited applications in a grid. data_load fills the grid from the shared
 * data.ngApp_data array, and cell_check paints invalid cells red as each one is validated. The
 * save button rechecks every cell, then data_save copies the grid back into data.ngApp_data and
 * Program.ngApp_data_write is called. Cancel and the public form_show both rerun data_load, which
 * discards unsaved edits. Columns are addressed by index throughout, so column 0 holds each
 * record's fileName and column 1 its appName. allocate lays out the grid and buttons from the
 * current form size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WYPHConsole
{
    public partial class FrmMenteNgApp : Form
    {
        #region コンストラクターの定義
        public FrmMenteNgApp()
        {
            InitializeComponent();

			//このフォームは自由にサイズを変えられるので、
			//W2kの場合でも大きさが異常にならないように、ここでボタンのサイズを調整しておく。

			btnCancel.Width = 100;
			btnCancel.Height = 30;
			// The button sizes are set before allocate runs, because allocate places both buttons
			// using btnOK's width and height.
			btnOK.Width = 100;
			btnOK.Height = 30;

			//画面リサイズに対応するよう、最初にボタン位置の調整を入れておく。
			allocate();
        }
        #endregion

		#region Enterキーが押されたら、次のcontlolにフォーカスする
		/// <summary>
		/// 各controlで、キーが押された時の動作
		/// </summary>
		/// <param name="keyData">押されたキー情報</param>
		/// <returns></returns>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Enter is consumed here by returning true. It moves focus forward through tab-stop
			// controls, nested ones included, and wraps from the last control back to the first.
			// Every other key keeps the default handling.
			if( keyData == Keys.Enter )			// Enterキーが押されたら？
			{
				SelectNextControl( ActiveControl , true , true , true , true );		// 次のcontrolを選択状態にする
			}
			else
			{
				return base.ProcessDialogKey(keyData);
			}

			return true;			
		}
		#endregion

		#region ウィンドウが閉じられる時
		/// <summary>
		/// Windowが閉じられる時の動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmMenteNgApp_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if( Flag.isAlive  == true )				// メイン画面から呼ばれたか？
			{
				// While Flag.isAlive is true the window does not close: the close is cancelled and
				// Parameter.openForm is called with cst.MAIN_MENU, as the 戻る menu item does.
				e.Cancel = true;
				Parameter.openForm( this , cst.MAIN_MENU );		// メイン画面を開く
			}
		}
		#endregion

		#region ロードされる時
		/// <summary>
		/// フォームがロードされる時の動作
		/// </summary>
		/// <param name="sender">呼び出し元情報</param>
		/// <param name="e">付加情報</param>
		private void FrmMenteNgApp_Load(object sender, EventArgs e)
		{
			data_load();
		}
		#endregion

		#region メニュー 戻る が選択された時　終了ボタンが押された時
		/// <summary>
		/// メニューの戻るが選択された時の動作
		/// </summary>
		/// <param name="sender">呼び出し元情報</param>
		/// <param name="e">付加情報</param>
		private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Parameter.openForm( this , cst.MAIN_MENU );		// メイン画面へ戻る
		}
		#endregion

		#region 入力キャンセルボタン　オバーライドして処理

        #region 入力キャンセルボタンの処理
        /// <summary>
		/// 入力キャンセルボタンが押された時の動作
		/// </summary>
		/// <param name="sender">呼び出し元情報</param>
		/// <param name="e">付加情報</param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			//データを再読込みして、入力状態を元に戻す。
			data_load();
        }
        #endregion

        #endregion

		#region dataGridView セルのバリデート
		/// <summary>
		/// セルにおけるバリデートが成功した時の動作
		/// </summary>
		/// <param name="sender">呼び出し元情報</param>
		/// <param name="e">付加情報</param>
		private void dataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			int line = e.RowIndex;			// 編集対象の行番号
			int col = e.ColumnIndex;		// 編集対象の列番号

			// The last row is the grid's new-entry row, so an untouched blank entry there is not
			// painted red.
			if(line==dataGridView.Rows.Count-1)	// 最終行はチェックしない
			{
				return;
			}

			// Only the edited cell is rechecked, so another row holding the same file name keeps
			// its colour until the save button checks every cell.
			cell_check( line , col );		// 編集入力チェック
		}
		#endregion

		#region OKボタンが押された時
		/// <summary>
		/// OKボタンが押された時の動作
		/// </summary>
		/// <param name="sender">呼び出し元情報</param>
		/// <param name="e">付加情報</param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			bool result = true;						// true OK , false NG
			int line;
			int col;
			int line_sum = dataGridView.Rows.Count-1;		// ヘッダを含まないで、行を数える
			int col_sum  = dataGridView.ColumnCount;
			string msg;

			// Every cell is reset to white first. Then each cell is checked without stopping at
			// the first failure, so all invalid cells turn red together.
			setBackColor( Color.White );		// 背景色を初期状態にする

			for( line = 0 ; line < line_sum ; line ++ )
			{
				for( col = 0 ; col < col_sum ; col ++ )
				{
					if( cell_check( line , col ) == false )
					{
						result = false;
					}
				}
			}

			if( result == true )		// 禁止アプリ情報の保存
			{
				// data_save runs first so that data.ngApp_data holds the grid's rows before
				// Program.ngApp_data_write is called.
				data_save();
				Program.ngApp_data_write();

				msg = "保存しました。\n\nメニューから 設定反映 を実行するとシステムに反映されます。";
				MessageBox.Show( msg , "起動禁止アプリ設定" ,  MessageBoxButtons.OK , MessageBoxIcon.Information );		// メッセージを表示する
			}
			else
			{
				msg = "エラーがあるため、\n保存できません。";
				MessageBox.Show( msg , "起動禁止アプリ設定" ,  MessageBoxButtons.OK , MessageBoxIcon.Error );		// メッセージを表示する
			}
		}
		#endregion

		#region 個別表記

		#region セルの背景色の設定
		/// <summary>
		/// セルの背景色の設定
		/// </summary>
		/// <param name="i">行</param>
		/// <param name="j">列</param>
		/// <param name="c">色</param>
		private void setBackColor( int i , int j , Color c )
		{
			dataGridView.Rows[i].Cells[j].Style.BackColor = c;
		}
		#endregion

		#region 表の背景色を変える
		/// <summary>
		/// 表の背景色を変える
		/// </summary>
		private void setBackColor( Color c )
		{
			// This count includes the new-entry row, so that row is recoloured too.
			int line = dataGridView.Rows.Count;			// ヘッダを含む、行を数える
			int col = dataGridView.ColumnCount;

			for(int i=0 ; i < line ; i ++ )
			{
				for(int j=0 ; j < col; j ++ )
				{
					setBackColor( i , j , c );
				}
			}
		}
		#endregion

		#region 新しいデータを表示する

		/// <summary>
		/// データを読み込んで、表示する
		/// </summary>
		private void data_load()
		{
			int line;
			int line_sum;
			int i;

			setBackColor( Color.White );		// 表の背景色を変える

			line_sum = dataGridView.Rows.Count - 1;			// ヘッダを含まないで、行を数える

			for(line=0; line < line_sum ; line ++)
			{
				// Row 0 is removed once for each filled row, which leaves only the new-entry row.
				dataGridView.Rows.RemoveAt(0);				// 行を削除する
			}

			// With no stored array, the grid is left with just its new-entry row.
			if( data.ngApp_data == null )
			{
				return;
			}

			line_sum = data.ngApp_data.GetLength(0);

			for( i = 0 ; i < line_sum ; i ++ )
			{
				// util.getStatusString turns the numeric status into the combo-box text, and
				// data_save turns it back with util.getStatus.
				dataGridView.Rows.Add( data.ngApp_data[i].fileName , data.ngApp_data[i].appName , util.getStatusString( data.ngApp_data[i].status ) , data.ngApp_data[i].memo );		// 各セルに各メンバの文を表示する
			}
		}
		#endregion

		#region データ退避
		/// <summary>
		/// データを退避する
		/// </summary>
		private void data_save()
		{
			int line_sum;
			int i;

			line_sum = dataGridView.Rows.Count - 1;			// ヘッダを含まないで、行を数える

			// A new array, sized to the filled rows, replaces the old one. Fields are assigned
			// through the index because the elements are structs, and an empty cell gives null
			// through the as cast.
			data.ngApp_data = new ngApp_data_type[line_sum];

			for( i = 0 ; i < line_sum ; i ++ )
			{
				data.ngApp_data[i].fileName = dataGridView.Rows[i].Cells[ 0 ].Value as String;
				data.ngApp_data[i].appName = dataGridView.Rows[i].Cells[ 1 ].Value as String;
				data.ngApp_data[i].status = util.getStatus( dataGridView.Rows[i].Cells[ 2 ].Value as String );
				data.ngApp_data[i].memo = dataGridView.Rows[i].Cells[ 3 ].Value as String;
			}
		}
		#endregion

		#region テスト入力
		/// <summary>
		/// テスト入力を行う
		/// </summary>
		private bool cell_check( int line , int col )
		{
			bool result = true;

			int line_sum = dataGridView.Rows.Count - 1;					// ヘッダを含まないで、行を数える
			string str1;
			int i;
			string str2;
			string str3;
			string str4;

			// Returns false and paints the cell red when a required value is null. Column 3 (memo)
			// and any other index always pass.
			switch(col)
			{
				case 0:							// 禁止ファイル名
					str1 = dataGridView.Rows[line].Cells[ 0 ].Value as String;

					if( str1 == null )
					{
						result = false;
						setBackColor( line , 0 , Color.Red );			// 背景色を赤にする
					}
					else 
					{
						setBackColor( line , 0 , Color.White );			// 背景色を元に戻す
					}

					// 同じ列に同じ文字列がないかテストする
					if( str1 != null )
					{
						// The file name is compared with column 0 of every other filled row by
						// exact string equality. For example, with rows "a.exe", "b.exe" and
						// "a.exe", checking row 2 matches row 0, so row 2 turns red.
						for( i=0; i<line_sum ; i++ )
						{
							if( i != line  )			// 同じlineの場合は、比較しない 
							{
								str2 = dataGridView.Rows[i].Cells[ 0 ].Value as String;

								if(str1 == str2 )
								{
									result = false;
									setBackColor( line , 0 , Color.Red );			// 背景色を赤にする
								}
							}
						}
					}
					break;

				case 1:							// アプリケーション名
					str3 = dataGridView.Rows[line].Cells[ 1 ].Value as String;

					if( str3 == null )
					{
						result = false;
						setBackColor( line , 1 , Color.Red );			// 背景色を赤にする
					}
					else
					{
						setBackColor( line , 1 , Color.White );			// 背景色を元に戻す
					}
					break;

				case 2:							// 状態
					str4 = dataGridView.Rows[line].Cells[ 2 ].Value as String;

					if( str4 == null )
					{
						result = false;
						setBackColor( line , 2 , Color.Red );			// 背景色を赤にする
					}
					else
					{
						setBackColor( line , 2 , Color.White );			// 背景色を元に戻す
					}
					break;

				case 3:							// メモ

					break;

				default :

					break;
			}

			return result;
		}
		#endregion

		#region リサイズ対応
		/// <summary>
		/// 各コントロールの位置を最適化する
		/// </summary>
		private void allocate()
		{
			// For example, with Width 600, Height 450 and a 26-pixel menu, the grid's top is 36
			// and its width 525. OK sits at top 364 and left 455, and Cancel at left 345, which is
			// 10 pixels left of OK. The grid's height comes out as 364 - 36 - 20 = 308.
			int formWidth = this.Width;
			int formHeight = this.Height;
			int menuHeight = menuStrip.Height;

			//表の配置を最適化する
			dataGridView.Top = menuHeight + 10;
			dataGridView.Left = 30;
			dataGridView.Width = formWidth - 75;
			//マージンはここでは取らず、スクロールバーの幅をマージンとする

			//ボタンの配置を最適化する
			btnOK.Top = formHeight - menuHeight - btnOK.Height - 30;		//下から30ほどあけておく
			btnOK.Left = formWidth - btnOK.Width - 45;						//右から30＋スクロールバー分（15）あけておく

			btnCancel.Top = formHeight - menuHeight - btnOK.Height - 30;	//下から30ほどあけておく
			btnCancel.Left = formWidth - btnCancel.Width - 10 - btnOK.Width - 45;

			dataGridView.Height = btnOK.Top - dataGridView.Top - 20;
		}

		/// <summary>
		/// ウィンドウがサイズ変更されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmMenteNgApp_Resize(object sender, EventArgs e)
		{
			allocate();
		}
		#endregion	

		#region 画面をリロードするための外部向け関数
		/// <summary>
		/// 画面表示を変更する
		/// </summary>
		public void form_show()
		{
			// Public reload from data.ngApp_data, which discards any unsaved grid edits.
			data_load();
		}
		#endregion

		#region セルにコンボボックス
		/// <summary>
		/// セルを選択完了したとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView_CellEnter(object sender, DataGridViewCellEventArgs e){
			//シングルクリックでコンボボックスが有効
			DataGridView dgv = (DataGridView)sender;

			// Entering a cell of any combo-box column sends F4 so that its list opens without a
			// second click, except under Mono, detected by Mono.Runtime resolving as a type.
			if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
			{
				//F4キーを押してコンボボックスを開く
				if (Type.GetType("Mono.Runtime") == null)  //Mono types F4 as a character
					SendKeys.Send("{F4}");
			}
		}
		#endregion

		#region メニュー　コピーが選択された時
		/// <summary>
		/// メニュー　コピー　が選択された時の動作
		/// </summary>
		/// <param name="sender">呼び出し元情報</param>
		/// <param name="e">付加情報</param>
		private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string strTab = string.Format("\t");
			string strCr = string.Format("\n");
			string strData = "";

			string strItems = "禁止ファイル名（ｅｘｅ名）\tアプリケーション名\t状態\tメモ";

			strData += "WatchYourPC Hyper 起動禁止アプリ設定" + strCr;
			strData += strCr;
			//項目
			strData += strItems + strCr;

			//各データ
			try
			{
				// Rows come from data.ngApp_data, not from the grid, so unsaved edits are not
				// copied. If the array is null, Length throws and the catch leaves only the title
				// and header lines.
				for (int i = 0; i < data.ngApp_data.Length; i++)
				{
					strData += data.ngApp_data[i].fileName + strTab;
					strData += data.ngApp_data[i].appName + strTab;
					strData += util.getStatusString(data.ngApp_data[i].status) + strTab;
					strData += data.ngApp_data[i].memo + strCr;
				}
			}
			catch
			{

			}
			//クリップボードにコピー
			Clipboard.SetDataObject(strData);
			string msg = "クリップボードへ コピーしました。";
			MessageBox.Show(msg, "起動禁止アプリ設定", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		#endregion

		#endregion
		}
}
