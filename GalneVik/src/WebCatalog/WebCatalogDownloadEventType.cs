using System;

namespace GalneVik.WebCatalog
{
    /// <summary>
    /// <see cref="WebCatalogDownloadProgress"/>が通知するダウンロード状況の種別を表します。
    /// </summary>
    public enum WebCatalogDownloadEventType
    {
        /// <summary>
        /// ダウンロード前
        /// </summary>
        BeforeStarting,

        /// <summary>
        /// ダウンロード中
        /// </summary>
        Progress,

        /// <summary>
        /// ダウンロード完了
        /// </summary>
        Finished,
    }
}
