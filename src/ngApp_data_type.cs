namespace WYPHConsole
{
	/// <summary>
	/// One prohibited application; status holds cst.STATUS_OK or cst.STATUS_NG.
	/// </summary>
	public struct ngApp_data_type						// 起動禁止アプリ情報のデータ構造
	{
		public string fileName;			// 禁止ファイル名（ｅｘｅ名）
		public string appName;			// アプリケーション名
		public int status;				// 状態
		public string memo;				// 備考
	}
}
