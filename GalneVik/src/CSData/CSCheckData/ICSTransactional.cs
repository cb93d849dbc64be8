using System;

namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// トランザクション処理が可能なデータを表すインターフェイスです。
    /// </summary>
    public interface ICSTransactional
    {
        /// <summary>
        /// トランザクションを開始します。
        /// </summary>
        /// <param name="transactionHolder">トランザクションを始めるインスタンス。<see cref="TransactionHolder"/>を参照してください。</param>
        /// <param name="throwExceptionWhenAlreadyRunning">既にトランザクション中の場合に<see cref="InvalidOperationException"/>をスローするかどうか。</param>
        /// <returns>トランザクションのインスタンス。</returns>
        /// <exception cref="InvalidOperationException">
        /// 既にトランザクション中で、かつ<paramref name="transactionHolder"/>の値が<see cref="TransactionHolder"/>と異なる場合にトランザクションを開始しようとすると発生します。
        /// </exception>
        ICSTransaction BeginTransaction(object transactionHolder, bool throwExceptionWhenAlreadyRunning = true);

        /// <summary>
        /// 現在インスタンスがトランザクション中かどうかを表す値を取得します。
        /// </summary>
        bool IsTransactionRunning { get; }

        /// <summary>
        /// 現在のトランザクションを始めたインスタンスを取得します。
        /// </summary>
        object TransactionHolder { get; }

        /// <summary>
        /// トランザクションを開始する際に発生します。
        /// </summary>
        event EventHandler<TransactionStartingEventArgs> TransactionStarting;

        /// <summary>
        /// トランザクションが開始された直後に発生します。
        /// </summary>
        event EventHandler<TransactionStartedEventArgs> TransactionStarted;

        /// <summary>
        /// トランザクションが終了した直後に発生します。
        /// </summary>
        event EventHandler<TransactionFinishedEventArgs> TransactionFinished;
    }
}
