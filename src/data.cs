/*
 * Holds shared static state: an array for each record type, the basic settings, and two path
 * strings.
 */
namespace WYPHConsole
{
	public static class data										// データを保存する
	{
		public static agent_data_type[] agent_data;				// Agent接続情報

		public static user_data_type[] user_data;				// ユーザ情報

		/// <summary>
		/// May be null, which data_load shows as no rows; data_save replaces the whole array.
		/// </summary>
		public static ngApp_data_type[] ngApp_data;				// 禁止アプリ情報

		public static policy_data_type[] policy_data;			// ポリシー設定情報

		public static appRecord_data_type[] appRecord_data;		// アプリ記録情報

		public static operationRecord_data_type[] operationRecord_data;		// 操作記録情報

		public static login_user_data_type[] login_user_data;				// ログインユーザ情報

		public static active_agent_data_type[] active_agent_data;			// 起動中のエージェント

		public static basic_data_type basic_data;

		public static string path;			// パス

		public static string data_path;			// マシン個別のパス
	}
}
