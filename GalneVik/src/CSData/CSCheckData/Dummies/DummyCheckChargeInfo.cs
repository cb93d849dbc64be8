/*
 * Placeholder charge record made only of plain auto-properties, with no change notification or
 * checks. CopyFrom always throws NotSupportedException, so it cannot take values from another
 * record.
 */
using System;

namespace GalneVik.CSData.CSCheckData.Dummies
{
	public class DummyCheckChargeInfo:ICSCheckChargeInfo,ICSBaseCheckData,ICSCopyableData<ICSCheckChargeInfo>
	{
		public int CircleID { get; set; }

		public int ItemID { get; set; }

		public int PersonID { get; set; }

		public int Count { get; set; }

		public string Memo { get; set; }

		public int Order { get; set; }

		public int HopeID { get; set; }

		public int Day { get; set; }

		public int ZenvadorNo { get; set; }

		public int ID { get; set; }

		public void CopyFrom(ICSCheckChargeInfo src)
		{
			throw new System.NotSupportedException();
		}
	}
}
