/*
 * Placeholder person record made only of plain auto-properties. GUID and GuidString are stored
 * separately and are not kept in step with each other. CopyFrom always throws
 * NotSupportedException.
 */
using System;

namespace GalneVik.CSData.CSCheckData.Dummies
{
	public class DummyCheckPersonInfo:ICSCheckPersonInfo,ICSBaseCheckData,ICSCopyableData<ICSCheckPersonInfo>
	{
		public Guid GUID { get; set; }

		public string GuidString { get; set; }

		public string Name { get; set; }

		public string NameKana { get; set; }

		public string TelephoneNo { get; set; }

		public string MailAddress { get; set; }

		public string Memo { get; set; }

		public int ZenvadorNo { get; set; }

		public int ID { get; set; }

		public void CopyFrom(ICSCheckPersonInfo src)
		{
			throw new System.NotSupportedException();
		}
	}
}
