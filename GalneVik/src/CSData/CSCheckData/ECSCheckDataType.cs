namespace GalneVik.CSData.CSCheckData
{
	/// <summary>
	/// チェックリストのデータの種別
	/// </summary>
	public enum ECSCheckDataType
	{
		None,
		Charge,
		Hope,
		Item,
		Person,
		Priority,
		CircleMemo
	}

	/// <summary>
	/// チェックリストのデータの変更内容
	/// </summary>
	public enum ECSCheckDataChangeAction
	{
		Add,
		Update,
		Remove
	}
}
