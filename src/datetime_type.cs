namespace WYPHConsole
{
	/// <summary>
	/// Date and time split into fields so they are easy to print again.
	/// </summary>
	public struct datetime_type						// 年月日時分秒曜日を再出力しやすいようにする
	{
		public int year;					// 年
		public int mon;						// 月
		public int day;						// 日
		public int hour;					// 時
		public int min;						// 分
		public int sec;						// 秒
		public int millisec;				// ミリ秒
		public int weekday;					// 曜日
	}
}
