/*
 * Placeholder item record made only of plain auto-properties, with no change notification or
 * checks. CopyFrom always throws NotSupportedException, so copying into it never succeeds.
 */
using System;

namespace GalneVik.CSData.CSCheckData.Dummies
{
	public class DummyCheckItemInfo:ICSCheckItemInfo,ICSBaseCheckData,ICSCopyableData<ICSCheckItemInfo>
	{
		public int CircleID { get; set; }

		public string Name { get; set; }

		public int Price { get; set; }

		public bool IsEstimatedPrice { get; set; }

		public int Limit { get; set; }

		public bool IsEstimatedLimit { get; set; }

		public int DateID { get; set; }

		public int ZenvadorNo { get; set; }

		public int ID { get; set; }

		public void CopyFrom(ICSCheckItemInfo src)
		{
			throw new System.NotSupportedException();
		}
	}
}
