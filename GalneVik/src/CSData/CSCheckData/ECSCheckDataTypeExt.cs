/*
 * Extension methods that test whether a record instance, or a Type, matches an ECSCheckDataType
 * value. Each of six enum values maps to one record interface, and the test checks for that
 * interface.
 */
using System;

namespace GalneVik.CSData.CSCheckData
{
	public static class ECSCheckDataTypeExt
	{
		/// <summary>
		/// 指定したデータがこの種別と一致する型か判定する
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public static bool IsTypeOf(this ECSCheckDataType type, ICSBaseCheckData data)
		{
			// A null data gives false in every case, since "is" is false for null. Enum values
			// without a case, such as None, fall through to false.
			switch (type)
			{
				case ECSCheckDataType.Charge:			return data is ICSCheckChargeInfo;
				case ECSCheckDataType.Hope:				return data is ICSCheckHopeInfo;
				case ECSCheckDataType.Item:				return data is ICSCheckItemInfo;
				case ECSCheckDataType.Person:			return data is ICSCheckPersonInfo;
				case ECSCheckDataType.Priority:			return data is ICSCheckPriorityInfo;
				case ECSCheckDataType.CircleMemo:		return data is ICSCheckMemoInfo;
			}

			return false;
		}

		/// <summary>
		/// 指定したデータがこの種別と一致する型か判定する
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public static bool IsTypeOf(this ECSCheckDataType type, Type dataType)
		{
			switch (type)
			{
				// GetInterface finds the interface whether it is implemented directly or
				// inherited. Passing the interface type itself returns false, because an interface
				// is not listed among its own interfaces. A null dataType throws.
				case ECSCheckDataType.Charge:		return dataType.GetInterface(typeof(ICSCheckChargeInfo).FullName) != null;
				case ECSCheckDataType.Hope:			return dataType.GetInterface(typeof(ICSCheckHopeInfo).FullName) != null;
				case ECSCheckDataType.Item:			return dataType.GetInterface(typeof(ICSCheckItemInfo).FullName) != null;
				case ECSCheckDataType.Person:		return dataType.GetInterface(typeof(ICSCheckPersonInfo).FullName) != null;
				case ECSCheckDataType.Priority:		return dataType.GetInterface(typeof(ICSCheckPriorityInfo).FullName) != null;
				case ECSCheckDataType.CircleMemo:	return dataType.GetInterface(typeof(ICSCheckMemoInfo).FullName) != null;
			}

			return false;
		}
	}
}
