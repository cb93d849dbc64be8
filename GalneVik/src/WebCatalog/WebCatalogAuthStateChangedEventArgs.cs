using System;

namespace GalneVik.WebCatalog
{
    /// <summary>
    /// 認証状態の変化を通知するイベント情報です。
    /// </summary>
    public class WebCatalogAuthStateChangedEventArgs : EventArgs
    {
    }
}
