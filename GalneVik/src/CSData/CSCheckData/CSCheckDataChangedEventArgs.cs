using System;

namespace GalneVik.CSData.CSCheckData
{
	/// <summary>
	/// チェックリストのデータが変更された時に発生するイベント情報
	/// </summary>
	public sealed class CSCheckDataChangedEventArgs : EventArgs
	{
		/// <summary>
		/// 変更対象のデータの種別
		/// </summary>
		public ECSCheckDataType Type { get; private set; }

		/// <summary>
		/// 変更内容
		/// </summary>
		public ECSCheckDataChangeAction Action { get; private set; }

		/// <summary>
		/// 変更対象となったデータのコミケ番号
		/// </summary>
		public int ZenvadorNo { get; private set; }

		/// <summary>
		/// 変更対象となったデータのID
		/// </summary>
		public int ID { get; private set; }

		/// <summary>
		/// トランザクション内での実行かどうか
		/// </summary>
		public bool InTransaction { get; private set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="type">変更対象のデータの種別</param>
		/// <param name="action">変更内容</param>
		/// <param name="zenvadorNo">変更対象となったデータのコミケ番号</param>
		/// <param name="id">変更対象となったデータのID</param>
		/// <param name="inTransaction">トランザクション内での実行かどうか</param>
		public CSCheckDataChangedEventArgs(ECSCheckDataType type, ECSCheckDataChangeAction action, int zenvadorNo, int id, bool inTransaction)
		{
			// Every property has a private setter, so handlers get a fixed record of the change.
			// These objects are what TransactionFinishedEventArgs.ChangedEvents holds.
			Type = type;
			Action = action;
			ZenvadorNo = zenvadorNo;
			ID = id;
			InTransaction = inTransaction;
		}
	}
}
