using System;

namespace GalneVik.CSData.CSCheckData
{
	/// <summary>
	/// チェックリストが既にロックされている場合にスローされる
	/// </summary>
	[Serializable]
	public class ChecklistLockedException : ChecklistLockException
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ChecklistLockedException() : base("チェックリストがロックされています。")
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		public ChecklistLockedException(string message) : base(message)
		{
		}
	}
}
