namespace WYPHConsole
{
	/// <summary>
	/// One console user account with its on or off status.
	/// </summary>
	public struct user_data_type						// ユーザ設定情報のデータ構造
	{
		public string userID;			// ユーザID
		public string password;			// パスワード
		public int status;				// 状態
		public string memo;				// 備考
	}
}
