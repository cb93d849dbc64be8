namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// スペース点検表への注記を表すインターフェイスです。
    /// </summary>
    public interface ICSCheckMemoInfo : ICSBaseCheckData, ICSCopyableData<ICSCheckMemoInfo>
    {
        /// <summary>
        /// このドキュメントでのサークルIDを取得または設定します。
        /// </summary>
        int CircleID { get; set; }

        /// <summary>
        /// 入力者を表すインスタンスのIDを取得または設定します。
        /// </summary>
        int PersonID { get; set; }

        /// <summary>
        /// 注記の内容を取得または設定します。
        /// </summary>
        string Text { get; set; }
    }
}
