/*
 * Maps a check-data record back to its ECSCheckDataType by testing its interfaces in a fixed
 * order. It returns None for null or unmatched data.
 */
namespace GalneVik.CSData.CSCheckData
{
	public static class ICSBaseCheckDataExt
	{
		/// <summary>
		/// データの型を取得する
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public static ECSCheckDataType GetCheckDataType(this ICSBaseCheckData data)
		{
			// If one object implemented several of these interfaces, the first match here would
			// win, so the order of the tests matters.
			if (data is ICSCheckChargeInfo)				return ECSCheckDataType.Charge;
			if (data is ICSCheckHopeInfo)				return ECSCheckDataType.Hope;
			if (data is ICSCheckItemInfo)				return ECSCheckDataType.Item;
			if (data is ICSCheckPersonInfo)				return ECSCheckDataType.Person;
			if (data is ICSCheckPriorityInfo)			return ECSCheckDataType.Priority;
			if (data is ICSCheckMemoInfo)				return ECSCheckDataType.CircleMemo;

			return ECSCheckDataType.None;
		}
	}
}
