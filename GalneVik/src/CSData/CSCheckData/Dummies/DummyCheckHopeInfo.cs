/*
 * Placeholder hope record made only of plain auto-properties, with no change notification or
 * checks. CopyFrom always throws NotSupportedException, so copying into it never succeeds.
 */
using System;

namespace GalneVik.CSData.CSCheckData.Dummies
{
	public class DummyCheckHopeInfo:ICSCheckHopeInfo,ICSBaseCheckData,ICSCopyableData<ICSCheckHopeInfo>
	{
		public int CircleID { get; set; }

		public int ItemID { get; set; }

		public int PersonID { get; set; }

		public int Count { get; set; }

		public string Memo { get; set; }

		public int PriorityID { get; set; }

		public int DateID { get; set; }

		public int ZenvadorNo { get; set; }

		public int ID { get; set; }

		public void CopyFrom(ICSCheckHopeInfo src)
		{
			throw new System.NotSupportedException();
		}
	}
}
