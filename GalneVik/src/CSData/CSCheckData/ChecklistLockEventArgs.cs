using System;

namespace GalneVik.CSData.CSCheckData
{
	/// <summary>
	/// チェックリストのロック時〜ロック解除時まで有効なイベント情報
	/// </summary>
	public class ChecklistLockingEventArgs : EventArgs
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="lockerObj"></param>
		public ChecklistLockingEventArgs(object lockerObj, bool deny = false)
		{
			// Deny can start true through the constructor, while DeniedReason always starts null.
			// Handlers may set both.
			LockerObj = lockerObj;
			Deny = deny;
			DeniedReason = null;
		}

		/// <summary>
		/// ロックを拒否する場合true、デフォルトはfalse
		/// </summary>
		public bool Deny { get; set; }

		/// <summary>
		/// ロックを拒否する場合の理由
		/// </summary>
		public string DeniedReason { get; set; }

		/// <summary>
		/// 変更した人（オブジェクト）
		/// </summary>
		public object LockerObj { get; private set; }
	}

	/// <summary>
	/// チェックリストのロック時に発生するイベント情報
	/// </summary>
	public class ChecklistLockedEventArgs : EventArgs
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="lockerObj"></param>
		public ChecklistLockedEventArgs(object lockerObj)
		{
			// The Locked and Unlocked args carry only the locker and offer no way to refuse.
			LockerObj = lockerObj;
		}

		/// <summary>
		/// 変更した人（オブジェクト）
		/// </summary>
		public object LockerObj { get; private set; }
	}

	/// <summary>
	/// チェックリストのロック時に発生するイベント情報
	/// </summary>
	public class ChecklistUnlockedEventArgs : EventArgs
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="lockerObj"></param>
		public ChecklistUnlockedEventArgs(object lockerObj)
		{
			LockerObj = lockerObj;
		}

		/// <summary>
		/// 変更した人（オブジェクト）
		/// </summary>
		public object LockerObj { get; private set; }
	}
}
