using System;
using RestSharp;

namespace GalneVik.WebCatalog
{
    /// <summary>
    /// Webカタログシステムサーバに特定のリソースを要求するリクエストを表すインターフェイスです。
    /// </summary>
    public interface IRequest<ResultType, ParamType>
    {
        /// <summary>
        /// サーバにパラメータを要求する場合、それを設定します。
        /// </summary>
        /// <param name="req">サーバへのリクエスト情報を表すインスタンス。</param>
        /// <param name="param">サーバに送信するパラメータ。</param>
        void AddParameters(IRestRequest req, ParamType param);

        /// <summary>
        /// サーバから要求の成功応答が来た時に、返されたデータを<typeparamref name="ResultType"/>のインスタンスに変換する処理を行います。
        /// JSON形式等外部ライブラリに処理を委譲してもかまいません。
        /// </summary>
        /// <param name="data">サーバから返されたデータ。</param>
        /// <returns>データの要求結果を表すインスタンス。変換に失敗した場合はnullを返します。</returns>
        /// <remarks>変換に失敗してもnullを返すだけで、<see cref="FormatException"/>はThrowしないでください。</remarks>
        ResultType ParseResult(byte[] data);

        /// <summary>
        /// サーバから返されたデータを<typeparamref name="ResultType"/>のインスタンスに変換する処理を
        /// <see cref="ParseResult"/>メソッドで自前で行うかどうかを取得します。
        /// </summary>
        bool ParseMyself { get; }

        /// <summary>
        /// サーバへのアクセス方法
        /// </summary>
        Method Method { get; }

        /// <summary>
        /// サーバに対するアクセス先
        /// </summary>
        string ResourcePath { get; }

        /// <summary>
        /// サーバにアクセスする際の<see cref="ResourcePath"/>内のパラメータ
        /// </summary>
        object[] ResourcePathParameters { get; }
    }
}
