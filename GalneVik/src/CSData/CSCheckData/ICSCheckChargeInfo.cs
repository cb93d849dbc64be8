namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// ひとつのスペース配置情報を表すインターフェイスです。
    /// </summary>
    public interface ICSCheckChargeInfo : ICSBaseCheckData, ICSCopyableData<ICSCheckChargeInfo>
    {
        /// <summary>
        /// このドキュメントでのサークルIDを取得または設定します。
        /// </summary>
        int CircleID { get; set; }

        /// <summary>
        /// 頒布物を表すIDを取得または設定します。
        /// </summary>
        int ItemID { get; set; }

        /// <summary>
        /// 入力者を表すIDを取得または設定します。
        /// </summary>
        int PersonID { get; set; }

        /// <summary>
        /// 数を取得または設定します。
        /// </summary>
        int Count { get; set; }

        /// <summary>
        /// 注記を取得または設定します。
        /// </summary>
        string Memo { get; set; }

        /// <summary>
        /// 順番を取得または設定します。
        /// </summary>
        int Order { get; set; }

        /// <summary>
        /// 希望情報を表すIDを取得または設定します。
        /// </summary>
        int HopeID { get; set; }

        /// <summary>
        /// 日を取得または設定します。
        /// </summary>
        int Day { get; set; }
    }
}
