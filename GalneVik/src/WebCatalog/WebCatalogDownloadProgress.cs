namespace GalneVik.WebCatalog
{
    /// <summary>
    /// ダウンロードの進行状況を表します。
    /// </summary>
    public class WebCatalogDownloadProgress
    {
        /// <summary>
        /// 指定した種別で進行状況を初期化します。
        /// </summary>
        /// <param name="eventType">ダウンロード状況の種別</param>
        public WebCatalogDownloadProgress(WebCatalogDownloadEventType eventType)
        {
            EventType = eventType;
        }

        /// <summary>
        /// ダウンロード状況の種別
        /// </summary>
        public WebCatalogDownloadEventType EventType { get; private set; }
    }
}
