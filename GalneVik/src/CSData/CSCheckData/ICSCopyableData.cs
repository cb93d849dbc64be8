namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// 他のインスタンスから値をコピーできるデータを表すインターフェイスです。
    /// </summary>
    public interface ICSCopyableData<DataType> where DataType: ICSBaseCheckData
    {
        /// <summary>
        /// <typeparamref name="DataType"/>インスタンスから値をコピーします。
        /// </summary>
        /// <param name="src">コピー元のインスタンス。</param>
        void CopyFrom(DataType src);
    }
}
