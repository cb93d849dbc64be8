using System;

namespace GalneVik
{
	/// <summary>
	/// オペレーションが実行中だった場合にスローされる
	/// </summary>
	[Serializable]
	public class CSOperationAlreadyRunningException : CSOperationException
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSOperationAlreadyRunningException():base("オペレーションは既に実行されています。")
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		public CSOperationAlreadyRunningException(string message):base(message)
		{
		}
	}
}
