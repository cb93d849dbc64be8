using System;

namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// 入力者情報を表すインターフェイスです。
    /// </summary>
    public interface ICSCheckPersonInfo : ICSBaseCheckData, ICSCopyableData<ICSCheckPersonInfo>
    {
        /// <summary>
        /// この入力者に割り当てられているGUIDを表すインスタンスを取得または設定します。
        /// </summary>
        Guid GUID { get; set; }

        /// <summary>
        /// この入力者に割り当てられているGUID文字列を取得または設定します。
        /// </summary>
        string GuidString { get; set; }

        /// <summary>
        /// このドキュメントでの入力者名を取得または設定します。
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// このドキュメントでの入力者名のフリガナを取得または設定します。
        /// </summary>
        string NameKana { get; set; }

        /// <summary>
        /// 連絡先の電話番号を取得または設定します。
        /// </summary>
        string TelephoneNo { get; set; }

        /// <summary>
        /// 連絡先の電子メールアドレスを取得または設定します。
        /// </summary>
        string MailAddress { get; set; }

        /// <summary>
        /// この入力者情報に関するその他の注記を取得または設定します。
        /// </summary>
        string Memo { get; set; }
    }
}
