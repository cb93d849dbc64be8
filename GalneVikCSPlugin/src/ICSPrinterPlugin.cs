/*
 * Declares a printing plugin with preview and print actions and a user-facing display name.
 */
namespace GalneVik.CSPlugin
{
    public interface ICSPrinterPlugin : ICSPlugin
    {
        void Preview();
        void Print();

        /// <summary>
        /// ユーザーに分かりやすいプラグイン名を取得します
        /// </summary>
        string DisplayName { get; }
    }

}
