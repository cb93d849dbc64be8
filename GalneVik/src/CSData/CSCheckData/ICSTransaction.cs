using System;

namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// データベースへのアクセス処理やファイルの書き込み処理を行った際のトランザクション処理を表すインターフェイスです。
    /// </summary>
    /// <remarks>
    /// ICSTransactionを継承したインターフェイスからは直接インスタンスを作成せず、
    /// ICSTransactional.BeginTransactionメソッドを介して作成するようにしてください。
    /// また、このインターフェイスは<see cref="IDisposable"/>を継承しており、確実なDisposeが必要です。
    /// Disposeしないとトランザクションが終了しません。
    /// </remarks>
    public interface ICSTransaction : IDisposable
    {
        /// <summary>
        /// トランザクションを確定します。
        /// </summary>
        void Commit();

        /// <summary>
        /// トランザクションをロールバックします。
        /// </summary>
        void Rollback();

        /// <summary>
        /// <see cref="Rollback()"/>または<see cref="Commit()"/>が呼び出されないままDisposeされた際に、
        /// トランザクションをロールバックするかどうかを取得または設定します。
        /// </summary>
        bool DefaultRollback { get; set; }

        /// <summary>
        /// <see cref="Rollback()"/>または<see cref="Commit()"/>が呼び出されないままDisposeされた際に、
        /// トランザクションを<see cref="Commit"/>メソッドによって確定するかどうかを取得または設定します。
        /// </summary>
        bool DefaultCommit { get; set; }
    }
}
