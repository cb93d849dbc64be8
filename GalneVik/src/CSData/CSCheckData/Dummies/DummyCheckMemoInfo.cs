/*
 * Placeholder circle-memo record made only of plain auto-properties. CopyFrom always throws
 * NotSupportedException, so copying into it never succeeds.
 */
using System;

namespace GalneVik.CSData.CSCheckData.Dummies
{
	public class DummyCheckMemoInfo:ICSCheckMemoInfo,ICSBaseCheckData,ICSCopyableData<ICSCheckMemoInfo>
	{
		public int CircleID { get; set; }

		public int PersonID { get; set; }

		public string Text { get; set; }

		public int ZenvadorNo { get; set; }

		public int ID { get; set; }

		public void CopyFrom(ICSCheckMemoInfo src)
		{
			throw new System.NotSupportedException();
		}
	}
}
