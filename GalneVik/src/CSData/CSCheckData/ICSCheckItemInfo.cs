namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// ひとつの頒布物情報を表すインターフェイスです。
    /// </summary>
    public interface ICSCheckItemInfo : ICSBaseCheckData, ICSCopyableData<ICSCheckItemInfo>
    {
        /// <summary>
        /// このドキュメントでのサークルIDを取得または設定します。
        /// </summary>
        int CircleID { get; set; }

        /// <summary>
        /// 頒布物の名称を取得または設定します。
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// 頒布物の参考頒布価格（通常は整数で、税込）を取得または設定します。
        /// </summary>
        int Price { get; set; }

        /// <summary>
        /// <see cref="Price"/>の値が概算値かどうかを取得または設定します。
        /// </summary>
        bool IsEstimatedPrice { get; set; }

        /// <summary>
        /// 数量限定頒布物の限定数を取得または設定します。
        /// </summary>
        int Limit { get; set; }

        /// <summary>
        /// <see cref="Limit"/>の値が概算値かどうかを取得または設定します。
        /// </summary>
        bool IsEstimatedLimit { get; set; }

        /// <summary>
        /// 頒布物の頒布日情報を表すインスタンスのIDを取得または設定します。
        /// </summary>
        int DateID { get; set; }
    }
}
