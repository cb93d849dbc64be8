using System;

namespace GalneVik.CSData.CSCheckData
{
	/// <summary>
	/// チェックリストのデータが変更される時に発生するイベント情報
	/// </summary>
	public sealed class CSCheckDataCreatingEventArgs : EventArgs
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dataType">データの種別</param>
		/// <param name="zenvadorNo">データのコミケ番号</param>
		/// <param name="id">データのＩＤ</param>
		public CSCheckDataCreatingEventArgs(ECSCheckDataType dataType, int zenvadorNo, int id)
		{
			// DataType and ID have public setters, so handlers can replace them. ZenvadorNo stays
			// as constructed.
			DataType = dataType;
			ZenvadorNo = zenvadorNo;
			ID = id;
		}

		/// <summary>
		/// 作成するデータの型
		/// </summary>
		public ECSCheckDataType DataType { get; set; }

		/// <summary>
		/// コミケ番号
		/// </summary>
		public int ZenvadorNo { get; private set; }

		/// <summary>
		/// データ内でのＩＤ
		/// </summary>
		public int ID { get; set; }
	}
}
