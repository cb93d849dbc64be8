/*
 * Declares the two contracts behind a host-shown dialog. ICSDialogInitializeInfo carries the
 * content, caption, selection labels and callback that an initializer fills in. ICSDialogCallback
 * receives closing, closed and copy notifications.
 */
using GalneVik.CSData;
using System.Collections.Generic;

namespace GalneVik.CSPlugin
{
    public interface ICSDialogCallback
    {
        // 戻り値：キャンセル可能ならfalse、不可ならtrueを返す
        bool OnClosing(string selection);
        void OnClosed();
        void OnCopy();
        bool SupportsCopy { get; }
    }

    public interface ICSDialogInitializeInfo
    {
        ICSActionDispatcher Dispatcher { get; }
        object Content { get; set; }
        string Caption { get; set; }
        ICSDialogCallback Callback { get; set; }
        IEnumerable<string> Selections { get; set; }
    }
}
