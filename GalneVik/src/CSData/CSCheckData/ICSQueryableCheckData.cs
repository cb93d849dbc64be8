using System.Linq;

namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// LINQプロバイダを有したデータを表すインターフェイスです。
    /// </summary>
    public interface ICSQueryableCheckData
    {
        /// <summary>
        /// 頒布物のリストを取得します。
        /// </summary>
        IQueryable<ICSCheckItemInfo> Items { get; }

        /// <summary>
        /// 注記のリストを取得します。
        /// </summary>
        IQueryable<ICSCheckMemoInfo> Memos { get; }

        /// <summary>
        /// スペース配置情報のリストを取得します。
        /// </summary>
        IQueryable<ICSCheckChargeInfo> Charges { get; }

        /// <summary>
        /// 希望情報のリストを取得します。
        /// </summary>
        IQueryable<ICSCheckHopeInfo> Hopes { get; }

        /// <summary>
        /// 入力者情報のリストを取得します。
        /// </summary>
        IQueryable<ICSCheckPersonInfo> Persons { get; }

        /// <summary>
        /// 優先順位情報のリストを取得します。
        /// </summary>
        IQueryable<ICSCheckPriorityInfo> Priorities { get; }
    }
}
