namespace WYPHConsole
{
	/// <summary>
	/// One logged-in user; the address and access time are stored as strings.
	/// </summary>
	public struct login_user_data_type					// ログインユーザ情報のデータ構造
	{
		public string address;			// IPアドレス
		public string name;				// PC名称
		public string userID;			// ユーザID
		public string lastAccessTime;	// 最終通信時刻
	}
}
