using System;
using System.Collections.Generic;
using System.Linq;

namespace GalneVik.CSData.CSCheckData
{
	/// <summary>
	/// トランザクション全体に対するイベントパラメータ	
	/// </summary>
	public class TransactionStartingEventArgs : EventArgs
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TransactionStartingEventArgs(object transcationHolder)
		{
			// Denied starts false. Calling Deny() and setting Denied to true have the same effect.
			TranscationHolder = transcationHolder;
			Denied = false;
		}

		/// <summary>
		/// トランザクションの開始を行った人
		/// </summary>
		public object TranscationHolder { get;  private set; }

		/// <summary>
		/// トランザクション開始の禁止	
		/// </summary>
		public bool Denied { get; set; }

		/// <summary>
		/// トランザクション開始の禁止
		/// </summary>
		public void Deny()
		{
			Denied = true;
		}
	}

	/// <summary>
	/// トランザクションの開始直後に発行したイベントパラメータ
	/// </summary>
	public class TransactionStartedEventArgs : EventArgs
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="transcationHolder">トランザクション開始者</param>
		public TransactionStartedEventArgs(object transcationHolder)
		{
			// Carries only the holder. A transaction that has already started cannot be refused
			// here.
			TranscationHolder = transcationHolder;
		}

		/// <summary>
		/// トランザクションを開始した人
		/// </summary>
		public object TranscationHolder { get; private set; }
	}

	/// <summary>
	/// トランザクション処理終了時に発生するイベント情報
	/// </summary>
	public class TransactionFinishedEventArgs : EventArgs
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="isCommitted">コミット処理かどうか</param>
		/// <param name="changedEvents">発生した変更通知の配列</param>
		public TransactionFinishedEventArgs(object transcationHolder, bool isCommitted, IEnumerable<CSCheckDataChangedEventArgs> changedEvents)
		{
			TranscationHolder = transcationHolder;
			// IsRollbacked is derived as !IsCommitted, so exactly one of the two is true.
			IsCommitted = isCommitted;

			// ToArray takes a snapshot, so later changes to the source sequence do not alter
			// ChangedEvents. A null sequence stays null rather than becoming an empty array, so
			// readers must check for null.
			if (changedEvents != null)
			{
				ChangedEvents = changedEvents.ToArray();
			}
			else
			{
				ChangedEvents = null;
			}
		}

		/// <summary>
		/// トランザクションを開始した人
		/// </summary>
		public object TranscationHolder { get; private set; }

		/// <summary>
		/// ロールバックされて終了したかどうか
		/// </summary>
		public bool IsRollbacked { get { return !IsCommitted; } }

		/// <summary>
		/// コミットして終了したかどうか
		/// </summary>
		public bool IsCommitted { get; private set; }

		/// <summary>
		/// 発生した変更通知の配列
		/// </summary>
		public CSCheckDataChangedEventArgs[] ChangedEvents { get; private set; }
	}
}
