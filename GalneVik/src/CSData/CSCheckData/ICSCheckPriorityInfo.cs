namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// スペース点検表における優先順位を表すインターフェイスです。
    /// </summary>
    public interface ICSCheckPriorityInfo : ICSBaseCheckData, ICSCopyableData<ICSCheckPriorityInfo>
    {
        /// <summary>
        /// 優先順位の値を取得または設定します。
        /// </summary>
        int Priority { get; set; }

        /// <summary>
        /// 優先順位の表示名を取得または設定します。
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// 優先順位の説明を取得または設定します。
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// 表示色を表す文字列(HTML)を取得または設定します。
        /// </summary>
        string Color { get; set; }

        /// <summary>
        /// 表示色の赤色の値(0-255)を取得します。
        /// </summary>
        int Red { get; }

        /// <summary>
        /// 表示色の緑色の値(0-255)を取得します。
        /// </summary>
        int Green { get; }

        /// <summary>
        /// 表示色の青色の値(0-255)を取得します。
        /// </summary>
        int Blue { get; }

        /// <summary>
        /// 表示色の透明度の値(0-255)を取得します。
        /// </summary>
        int Alpha { get; }

        /// <summary>
        /// 表示色をInt32値に変換したものを取得します。
        /// </summary>
        int ColorInt { get; }
    }
}
