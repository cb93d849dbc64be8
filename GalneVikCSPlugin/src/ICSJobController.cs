/*
 * Declares the runner returned by CreateJob. Start overloads run a synchronous job delegate, and
 * StartForAsync overloads run a Task-returning one. Each can optionally return a value, and each
 * takes a cancellable flag that defaults to false.
 */
using GalneVik.CSData;
using System.Threading.Tasks;
using System;

namespace GalneVik.CSPlugin
{
    public interface ICSJobController
    {
        string Title { get; set; }

        void Start(Action<ICSJobInfo> job, bool isCancellable = false);
        void Start(Action<ICSJobInfo> job, string topJobTitle, bool isCancellable = false);
        T Start<T>(Func<ICSJobInfo, T> job, bool isCancellable = false);
        T Start<T>(Func<ICSJobInfo, T> job, string topJobTitle, bool isCancellable = false);
        void StartForAsync(Func<ICSJobInfo, Task> job, bool isCancellable = false);
        /// <summary>
        /// These overloads name their string parameter topJobId, while the Start overloads name it
        /// topJobTitle. The difference matters to calls that use named arguments.
        /// </summary>
        void StartForAsync(Func<ICSJobInfo, Task> job, string topJobId, bool isCancellable = false);
        T StartForAsync<T>(Func<ICSJobInfo, Task<T>> job, bool isCancellable = false);
        T StartForAsync<T>(Func<ICSJobInfo, Task<T>> job, string topJobId, bool isCancellable = false);

        ECSJobFinishState FinishState { get; }
    }
}
