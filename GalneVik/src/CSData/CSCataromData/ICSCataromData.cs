namespace GalneVik.CSData.CSCataromData
{
	/// <summary>
	/// カタログのデータ
	/// </summary>
	public interface ICSCataromData
	{
	}

	/// <summary>
	/// カタログの画像を提供するサーバ
	/// </summary>
	public interface ICSCataromImageServer
	{
	}

	/// <summary>
	/// カタログのサークル情報
	/// </summary>
	public interface ICSCataromCircleInfo
	{
	}

	/// <summary>
	/// カタログのイベント情報
	/// </summary>
	public interface ICSCataromZenvadorInfo
	{
	}
}
