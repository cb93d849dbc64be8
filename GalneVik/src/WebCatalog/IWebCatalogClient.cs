using System;
using System.IO;
using RestSharp;
using System.Threading;
using System.Threading.Tasks;

namespace GalneVik.WebCatalog
{
    /// <summary>
    /// Webカタログシステムのサーバに要求を送信しクエリを行うクライアントとして、
    /// <see cref="IRequest{ResultType, ParamType}"/>のインスタンスを引数としてRequestAsync関数を呼び出し、
    /// ふさわしい出力を得ます。
    /// </summary>
    public interface IWebCatalogClient
    {
        /// <summary>
        /// 指定された<typeparamref name="ParamType"/>を<see cref="IRequest{ResultType, ParamType}"/>のインスタンスに与えると、その結果を返します。
        /// </summary>
        /// <param name="request">サーバに要求を投じるにあたりIRequestで要求の具体的な内容を定めたインスタンス。</param>
        /// <param name="param"><paramref name="request"/>に与える<typeparamref name="ParamType"/>型のインスタンス。</param>
        /// <param name="cancellationToken"><see cref="CancellationTokenSource"/>により与えられたキャンセル要求通知を監視する<see cref="CancellationToken"/>。</param>
        /// <returns><typeparamref name="ResultType"/>型のインスタンス。変換に失敗した場合はnullを返します。</returns>
        /// <typeparam name="ResultType"><paramref name="request"/>引数に渡すインスタンスが発生させる結果。</typeparam>
        /// <typeparam name="ParamType"><paramref name="request"/>引数に渡すインスタンスが要求する入力。</typeparam>
        Task<ResultType> RequestAsync<ResultType, ParamType>(IRequest<ResultType, ParamType> request, ParamType param, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// パラメータを必要としない<see cref="IRequest{ResultType, ParamType}"/>のインスタンスを与えると、その結果を返します。
        /// </summary>
        /// <param name="request">サーバに要求を投じるにあたりIRequestで要求の具体的な内容を定めたインスタンス。</param>
        /// <param name="cancellationToken"><see cref="CancellationTokenSource"/>により与えられたキャンセル要求通知を監視する<see cref="CancellationToken"/>。</param>
        /// <returns><typeparamref name="ResultType"/>型のインスタンス。変換に失敗した場合はnullを返します。</returns>
        /// <typeparam name="ResultType"><paramref name="request"/>引数に渡すインスタンスが発生させる結果。</typeparam>
        Task<ResultType> RequestAsync<ResultType>(IRequest<ResultType, object> request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// ファイル取得サーバから<paramref name="url"/>で指定したファイルをダウンロードして、出力先の<see cref="Stream"/>インスタンスに対してコピーを行います。
        /// </summary>
        /// <param name="url">ダウンロード先のURL。</param>
        /// <param name="stream">ダウンロードしたファイルの出力先を表す<see cref="Stream"/>インスタンス。</param>
        /// <param name="progress">進行状況を通知する<see cref="IProgress{T}"/>インスタンス</param>
        /// <param name="cancellationToken"><see cref="CancellationTokenSource"/>により与えられたキャンセル要求通知を監視する<see cref="CancellationToken"/>。</param>
        /// <returns>ダウンロード処理を表すタスク。</returns>
        Task DownloadFile(string url, Stream stream, IProgress<WebCatalogDownloadProgress> progress = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Webカタログシステムサーバに認証されているかどうかを参照します。
        /// </summary>
        bool IsAuthorized { get; }

        /// <summary>
        /// 認証状態をリセットします。
        /// </summary>
        void ResetAuthentication();

        /// <summary>
        /// 認証状態の変化時に発生します。
        /// </summary>
        event EventHandler<WebCatalogAuthStateChangedEventArgs> AuthStateChanged;
    }
}
