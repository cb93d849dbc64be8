namespace GalneVik.WebCatalog
{
    /// <summary>
    /// Webカタログシステムサーバの応答結果を表す列挙型です。
    /// </summary>
    public enum StatusCode
    {
        /// <summary>
        /// 不明です。
        /// </summary>
        [EnumLabel("Unknown", "不明です。")]
        Unknown = 0,

        /// <summary>
        /// 成功しました。
        /// </summary>
        [EnumLabel("Success", "成功しました。")]
        Success = 1,

        /// <summary>
        /// 失敗しました。
        /// </summary>
        [EnumLabel("Failure", "失敗しました。")]
        Failure = 2,

        /// <summary>
        /// サーバ内部でエラーが発生しました。
        /// </summary>
        [EnumLabel("ServerError", "サーバ内部でエラーが発生しました。")]
        ServerError = 3,

        /// <summary>
        /// アクセストークンが無効です。
        /// </summary>
        [EnumLabel("AccessTokenDenied", "アクセストークンが無効です。")]
        AccessTokenDenied = 4,

        /// <summary>
        /// アクセストークンが存在しません。
        /// </summary>
        [EnumLabel("AccessTokenNotFound", "アクセストークンが存在しません。")]
        AccessTokenNotFound = 5,

        /// <summary>
        /// アクセス権限がありません。
        /// </summary>
        [EnumLabel("AccessForbidden", "アクセス権限がありません。")]
        AccessForbidden = 6,
    }
}
