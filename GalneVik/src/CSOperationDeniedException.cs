using System;

namespace GalneVik
{
	/// <summary>
	/// オペレーションの実行が拒否された場合にスローされる
	/// </summary>
	[Serializable]
	public class CSOperationDeniedException : CSOperationException
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSOperationDeniedException():base("オペレーションの実行が拒否されました。")
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		public CSOperationDeniedException(string message):base(message)
		{
		}
	}
}
