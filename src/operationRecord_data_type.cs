namespace WYPHConsole
{
	/// <summary>
	/// One operator command, with who sent it, from where, and to which PC.
	/// </summary>
	public struct operationRecord_data_type						// 操作記録情報のデータ構造
	{
		public string userID;		// ユーザID
		public string userPC;		// 操作PC
		public string agentPC;		// 操作先PC
		public string operationTime;	// 操作日時
		public string command;		// 操作内容
	}
}
