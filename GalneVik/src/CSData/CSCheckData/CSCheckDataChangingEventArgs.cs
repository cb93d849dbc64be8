using System;

namespace GalneVik.CSData.CSCheckData
{
	/// <summary>
	/// チェックリストのデータが変更される時に発生するイベント情報
	/// </summary>
	public sealed class CSCheckDataChangingEventArgs : EventArgs
	{
		/// <summary>
		/// データの種別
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
		public bool InTransaction { get; set; }

		/// <summary>
		/// 変更処理の拒否を行うかどうか
		/// </summary>
		public bool Denied { get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="type">変更対象のデータの種別</param>
		/// <param name="action">変更内容</param>
		/// <param name="id">変更対象となったデータのID</param>
		/// <param name="zenvadorNo">変更対象となったデータのコミケ番号</param>
		/// <param name="inTransaction">トランザクション内での実行かどうか</param>
		public CSCheckDataChangingEventArgs(ECSCheckDataType type, ECSCheckDataChangeAction action, int zenvadorNo, int id, bool inTransaction)
		{
			// Unlike the Changed args, InTransaction and Denied have public setters, so handlers
			// can alter them.
			Type = type;
			Action = action;
			ZenvadorNo = zenvadorNo;
			ID = id;
			// Starts false. A handler refuses the change by setting Denied to true, since Deny is
			// private.
			Denied = false;
			InTransaction = inTransaction;
		}


		/// <summary>
		/// 処理を拒否するように通知する
		/// </summary>
		private void Deny()
		{
			Denied = true;
		}
	}
}
