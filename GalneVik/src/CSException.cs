using System;

namespace GalneVik
{
	/// <summary>
	/// ライブラリの例外の基底クラス
	/// </summary>
	[Serializable]
	public class CSException : Exception
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSException()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		public CSException(string message):base(message)
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		/// <param name="innerException">原因となった例外</param>
		public CSException(string message, Exception innerException):base(message, innerException)
		{
		}
	}
}
