namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// チェックリストのデータすべてに共通するインターフェイスです。
    /// </summary>
    public interface ICSBaseCheckData
    {
        /// <summary>
        /// データが属するイベント番号を取得します。
        /// </summary>
        int ZenvadorNo { get; }

        /// <summary>
        /// データ内でのIDを取得します。
        /// </summary>
        int ID { get; }
    }
}
