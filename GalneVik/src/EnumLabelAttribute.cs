using System;

namespace GalneVik
{
	/// <summary>
	/// 列挙値に名前と説明を付ける
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EnumLabelAttribute : Attribute
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="name">名前</param>
		/// <param name="description">説明</param>
		public EnumLabelAttribute(string name, string description)
		{
			Name = name;
			Description = description;
		}

		/// <summary>
		/// 名前
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// 説明
		/// </summary>
		public string Description { get; private set; }
	}
}
