namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// ひとつの希望情報を表すインターフェイスです。
    /// </summary>
    public interface ICSCheckHopeInfo : ICSBaseCheckData, ICSCopyableData<ICSCheckHopeInfo>
    {
        /// <summary>
        /// このドキュメントでのサークルIDを取得または設定します。
        /// </summary>
        int CircleID { get; set; }

        /// <summary>
        /// 希望に関連付けられる頒布物を表すIDを取得または設定します。
        /// </summary>
        int ItemID { get; set; }

        /// <summary>
        /// 入力者を表すIDを取得または設定します。
        /// </summary>
        int PersonID { get; set; }

        /// <summary>
        /// 希望数を取得または設定します。
        /// </summary>
        int Count { get; set; }

        /// <summary>
        /// 入力者による注記を取得または設定します。
        /// </summary>
        string Memo { get; set; }

        /// <summary>
        /// この希望の優先順位を表すインスタンスのIDを取得または設定します。
        /// </summary>
        int PriorityID { get; set; }

        /// <summary>
        /// 進行日程上の日付を表すインスタンスのIDを取得または設定します。
        /// </summary>
        int DateID { get; set; }
    }
}
