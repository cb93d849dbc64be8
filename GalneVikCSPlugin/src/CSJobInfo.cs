/*
 * Declares the job model for long-running plugin work. ICSJobInfo nodes form a tree through
 * Parent, Children and StartChild, and each node carries progress, cancellation and finish state.
 * Separate work-item interfaces run against a job either synchronously or as a Task.
 */
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace GalneVik.CSPlugin
{
    public enum ECSJobFinishState
    {
        // 未終了
        Unknown,
        // 成功
        Succeeded,
        // 失敗
        Failed,
        // キャンセル
        Cancelled,
        // 自動
        Auto
    }

    /// <summary>
    /// Extends IDisposable, so a job reference can be held in a using block.
    /// </summary>
    public interface ICSJobInfo: IDisposable
    {
        string ID { get; }
        string Title { get; set; }
        string Description { get; set; }
        double Progress { get; set; }
        double MaximumProgress { get; set; }
        double ProgressRate { get; set; }
        bool UseProgress { get; set; }
        int JobLevel { get; }

        // キャンセル保留中かどうか。直接このプロパティを参照する代わりにThrowIfCancellationPendingを呼ぶのがオススメです
        bool IsCancellationPending { get; }

        IEnumerable<ICSJobInfo> Children { get; }
        ICSJobInfo Parent { get; }
        ICSJobInfo StartChild(string title);
        ICSJobInfo StartChild(string id, string title);
        /// <summary>
        /// The declared default state is Auto, not one of the explicit outcomes Succeeded, Failed
        /// or Cancelled.
        /// </summary>
        void Finish(ECSJobFinishState state = ECSJobFinishState.Auto);
        ECSJobFinishState FinishState { get; set; }

        event EventHandler<CSProgressChangedEventArgs> ProgressChanged;
        event EventHandler JobFinished;
        event EventHandler CancellationRequired;

        // キャンセルが要求されていたら例外
        void ThrowIfCancellationPending();
        /// <summary>
        /// Exposes cancellation as a token, so it can reach library APIs that accept a
        /// CancellationToken. This sits alongside IsCancellationPending and
        /// ThrowIfCancellationPending.
        /// </summary>
        CancellationToken CancellationToken { get; }
    }

    public interface ICSListJobItem
    {
        void Run(ICSJobInfo job);
        string Title { get; }
    }

    public interface ICSListJobItemForAsync
    {
        /// <summary>
        /// Differs from ICSListJobItem.Run only in returning a Task, so the caller can await the
        /// work.
        /// </summary>
        Task Run(ICSJobInfo job);
        string Title { get; }
    }
}
