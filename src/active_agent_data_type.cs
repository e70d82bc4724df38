namespace WYPHConsole
{
	/// <summary>
	/// One running agent, by name and nickname.
	/// </summary>
	public struct active_agent_data_type					// 起動中のエージェント
	{
		public string name;					// 名称
		public string nickname;				// ニックネーム
	}
}
