namespace GalneVik.CSData.CSCheckData
{
    /// <summary>
    /// チェックリストのデータを表すインターフェイスです。
    /// </summary>
    public interface ICSCheckData
    {
    }
}
