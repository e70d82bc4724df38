namespace WYPHConsole
{
	public struct agent_data_type						// Agent接続情報のデータ構造
	{
		public string name;				// PC名称
		public string nickname;			// PCニックネーム
		/// <summary>
		/// Holds cst.AGENT_DISCONNECT or cst.AGENT_CONNECT.
		/// </summary>
		public int status;				// PC状態(cst.AGENT_DISCONNECT , AGENT_CONNECT)
		/// <summary>
		/// Holds one of the cst.USB_ values.
		/// </summary>
		public int usb;					// USB使用(cst.USB_FOLLOW_POLICY , USB_INVALID , USB_VALID)
		public string memo;				// PCメモ
	}
}
