namespace GalneVik
{
	/// <summary>
	/// 設定
	/// </summary>
	public interface ICSSettings
	{
	}
}
