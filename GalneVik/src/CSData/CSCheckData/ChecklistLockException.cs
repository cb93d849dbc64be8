using System;

namespace GalneVik.CSData.CSCheckData
{
	/// <summary>
	/// チェックリストのロックに関する例外
	/// </summary>
	[Serializable]
	public class ChecklistLockException : CSException
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		public ChecklistLockException(string message) : base(message)
		{
		}
	}
}
