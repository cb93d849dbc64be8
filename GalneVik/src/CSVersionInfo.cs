namespace GalneVik
{
	/// <summary>
	/// バージョン情報
	/// </summary>
	public class CSVersionInfo
	{
	}
}
