using System;

namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// 点検表へのアクセス排他制御を表すインターフェイスです。
    /// このインターフェイスは<see cref="System.IDisposable"/>を実装しており、
    /// Disposeすると排他が解除されます。
    /// </summary>
    public interface ICSChecklistLock : IDisposable
    {
        /// <summary>
        /// 排他を解除します。
        /// </summary>
        void Unlock();
    }
}
