namespace WYPHConsole
{
	/// <summary>
	/// One policy; kind is one of the cst.POLICY_ values.
	/// </summary>
	public struct policy_data_type							// ポリシー設定情報のデータ構造
	{
		public int kind;				// 種類（使わない）(場開け中 , 起動禁止アプリ , USBメモリ接続制御)
		public int valid;				// 許可 / 禁止
		public int showMessage;			// 起動前メッセージの表示 有効 / 無効
		public string message;			// 起動前にだすメッセージ
	}
}
