namespace WYPHConsole
{
	/// <summary>
	/// One recorded application run on a monitored PC; times and codes are kept as strings.
	/// </summary>
	public struct appRecord_data_type					// アプリ記録情報のデータ構造
	{
		public string pcName;					// PC名称
		public string nickname;					// PCニックネーム
		public string pid;						// プロセスID
		public string windowName;				// ウィンドウ名
		public string fileName;					// ファイル名
		public string startTime;				// 起動時刻
		public string endTime;					// 終了時刻
		public string exitCode;					// 終了コード
		/// <summary>
		/// True when the run matched an entry in the prohibited list.
		/// </summary>
		public bool ngAppFlag;					// 禁止アプリかどうか
	}
}
