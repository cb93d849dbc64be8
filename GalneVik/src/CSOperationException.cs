using System;

namespace GalneVik
{
	/// <summary>
	/// オペレーションに関する例外の基底クラス
	/// </summary>
	[Serializable]
	public class CSOperationException : CSException
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		public CSOperationException(string message):base(message)
		{
		}
	}
}
