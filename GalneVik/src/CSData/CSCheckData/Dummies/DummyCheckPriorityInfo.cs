/*
 * Placeholder priority record made only of plain auto-properties. Color, the Red, Green, Blue and
 * Alpha channels, and ColorInt are stored independently, with no conversion between them. CopyFrom
 * always throws NotSupportedException.
 */
using System;

namespace GalneVik.CSData.CSCheckData.Dummies
{
	public class DummyCheckPriorityInfo:ICSCheckPriorityInfo,ICSBaseCheckData,ICSCopyableData<ICSCheckPriorityInfo>
	{
		public int Priority { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }

		public string Color { get; set; }

		public int Red { get; set; }

		public int Green { get; set; }

		public int Blue { get; set; }

		public int Alpha { get; set; }

		public int ColorInt { get; set; }

		public int ZenvadorNo { get; set; }

		public int ID { get; set; }

		public void CopyFrom(ICSCheckPriorityInfo src)
		{
			throw new System.NotSupportedException();
		}
	}
}
