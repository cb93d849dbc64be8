using System;

namespace GalneVik.CSData.CSCataromData
{
	/// <summary>
	/// 指定した型をサポートすることを示す
	/// </summary>
	public class SupportsImageTypeAttribute : Attribute
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="imageTypes">対応するImageType</param>
		public SupportsImageTypeAttribute(params Type[] imageTypes)
		{
			// With no arguments, params gives an empty array rather than null.
			ImageTypes = imageTypes;
		}

		/// <summary>
		/// 対応するImageType
		/// </summary>
		public Type[] ImageTypes { get; private set; }
	}
}
