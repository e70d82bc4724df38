using System;

namespace WYPHConsole
{
	/// <summary>
	/// Screen ids are grouped by hundreds: 100s view, 200s control, 300s maintenance.
	/// </summary>
	static class cst						// よく使われる定数はここで定義する
	{
#region 管理画面用

		//----------------------------------------------------------------
		// 管理画面用の定数
		//----------------------------------------------------------------
		public const int LIMIT_AGENT = 3;				// 最大エージェント接続数

		//--------------
		// 画面定義
		//--------------

		// メニュー画面制御用
		public const int LOGIN			= 1;			// ログイン画面
		/// <summary>
		/// Passed to Parameter.openForm to pick the screen to show.
		/// </summary>
		public const int MAIN_MENU		= 2;			// メインメニュー

		// 参照
		public const int REFER_APPRECORD = 101;			// アプリーケーション記録
		public const int REFER_OPERATIONRECORD = 102;	// 操作記録
		public const int REFER_LOGINUSER = 103;			// ログインユーザ
		public const int REFER_ACTIVEAGENT = 104;		// Agent接続情報

		// 制御
		public const int CTRL_AGENTQUIT = 201;			// エージェント強制終了
		public const int CTRL_SERVERQUIT = 202;			// サーバ停止
		public const int CTRL_SERVERSTART = 203;		// サーバ起動
		public const int CTRL_DATAUPDATE = 204;			// 設定反映

		// メンテナンス
		public const int MENTE_AGENT = 301;				// Agent接続情報
		/// <summary>
		/// Screen id of the prohibited application list.
		/// </summary>
		public const int MENTE_NGAPP = 302;				// 起動禁止アプリ
		public const int MENTE_USER = 303;				// ユーザー管理
		public const int MENTE_POLICY = 304;			// ポリシー設定
		public const int MENTE_BASIC = 305;				// 基本データ設定

		//--------------
		// その他
		//--------------
		public const int AGENT_DISCONNECT = 1;			// Agent接続情報が接続されていない
		public const int AGENT_CONNECT = 2;				// Agent接続情報が接続されている

		/// <summary>
		/// STATUS_OK and STATUS_NG are the on and off codes kept in ngApp_data_type.status.
		/// </summary>
		public const int STATUS_OK = 1;					// 状態が有効
		public const int STATUS_NG = 2;					// 状態が無効

		public const int USB_FOLLOW_POLICY = 1;			// USB使用がポリシーに従う
		public const int USB_INVALID = 2;				// USB使用が不許可
		public const int USB_VALID = 3;					// USB使用が許可

		// 定数
		public const int MAX_LINE_COUNT = 500;			// 最大表示行数

		// ポリシーの種類
		public const int POLICY_OPENING = 1;	// 場開け中
		public const int POLICY_NGAPP = 2;		// 起動禁止アプリ
		public const int POLICY_USB = 3;		// USBメモリ接続制御

#endregion

#region クライアントエンジン用

		public const int KEY_WATCHYOURPCHYPER = 1;



		//=============================
		// レジストリのキー
		//-----------------------------
		public const string SUB_KEY = @"SOFTWARE\WatchYourPCHyper\Env";
		/// <summary>
		/// Registry value ids for the fields of basic_data_type.
		/// </summary>
		public const int BASIC_TIMEOUT = 1;
		public const int BASIC_TERM = 2;
		public const int BASIC_KEY = 3;
		public const int BASIC_PASS = 4;


		//--------------
		// 画面間データ渡し方法定義
		//--------------
		public const int LOAD_DATA = 1;				// 上段 -> Data -> 下段
		public const int LOAD_COMBO = 2;			// 上段 -> Object -> 下段
		public const int LOAD_BOTH = 3;				// 基本は、LOAD_COMBO　、dataは保存も行うなら、LOAD_BOTH
		
#endregion
	}

	static class Reload					// 照会画面の再読込み種類（ビットの組合せで指定）
	{
		public const int Data = cst.LOAD_DATA;
		public const int Combo = cst.LOAD_COMBO;
	}
}
