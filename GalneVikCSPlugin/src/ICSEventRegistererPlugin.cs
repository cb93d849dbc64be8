using GalneVik.CSData;
using GalneVik.CSData.CSCataromData;
using GalneVik.CSPlugin;

namespace GalneVik.CSPlugin
{
    /// <summary>
    /// 新規イベント登録プラグインのインターフェイス
    /// </summary>
    public interface ICSEventRegistererPlugin : ICSPlugin
    {
        /// <summary>
        /// ユーザーにイベントを選択させます
        /// </summary>
        /// <param name="windowManager">ICSWindowManagerオブジェクト</param>
        /// <param name="alertManager">ICSAlertManagerオブジェクト</param>
        /// <param name="logger">ICSLoggerオブジェクト</param>
        /// <returns>作成したEventInfoオブジェクト</returns>
        EventInfo SelectEvent(ICSWindowManager windowManager, ICSAlertManager alertManager, ICSLogger logger);

        /// <summary>
        /// ファイルを用意します
        /// </summary>
        /// <param name="eventDir">イベント登録先フォルダのパス</param>
        /// <param name="eventInfo">EventInfoオブジェクト</param>
        /// <param name="job">ICSJobInfoオブジェクト</param>
        /// <param name="logger">ICSLoggerオブジェクト</param>
        void PrepareFiles(string eventDir, EventInfo eventInfo, ICSJobInfo job, ICSLogger logger);

        /// <summary>
        /// イベントをデータベースに登録します
        /// </summary>
        /// <param name="cataromData">ICSCataromDataオブジェクト</param>
        /// <param name="eventInfo">EventInfoオブジェクト</param>
        /// <param name="job">ICSJobInfoオブジェクト</param>
        /// <param name="logger">ICSLoggerオブジェクト</param>
        void RegisterEvent(ICSCataromData cataromData, EventInfo eventInfo, ICSJobInfo job, ICSLogger logger);


        /// <summary>
        /// Removes the files made by PrepareFiles; the catalog data is passed in case registration
        /// has to be undone.
        /// </summary>
        void CleanupFiles(ICSCataromData cataromData, EventInfo eventInfo, ICSJobInfo job, ICSLogger logger);

        /// <summary>
        /// Event names this registerer can handle.
        /// </summary>
        string[] CompatibleEventNames { get; }

        string MenuName { get; }
    }
}
