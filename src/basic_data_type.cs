namespace WYPHConsole
{
	/// <summary>
	/// Basic settings, indexed in the registry by cst.BASIC_ values.
	/// </summary>
	public struct basic_data_type					// 基本データ設定のデータ構造
	{
		public int timeout;					// 通信タイムアウト秒
		public int term;					// サーバ通信間隔秒
		public string key;					// 暗号化キー
		public string pass;					// パスワード
	}
}
