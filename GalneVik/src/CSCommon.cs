/*
 * Builds a text dump of an object's public properties by reflection. ObjectToString writes the
 * type name and each property as "Name: value". It hands each value to PrintProperty, which
 * expands array-typed properties through the recursive PrintArray and appends other values
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;

namespace GalneVik
{
	public static class CSCommon
	{
			/// <summary>
			/// Lists every public property but indexers as "TypeName{Name: value, Name: value}". A null dstObj
			/// throws at GetType, and a type with no public properties yields "TypeName{}".
			/// </summary>
			public static string ObjectToString(object dstObj)
		{
			Type type = dstObj.GetType();
			// Indexers are excluded because GetValue with no index arguments would throw for them.
			PropertyInfo[] properties = type.GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToArray();

			StringBuilder sb = new StringBuilder();
			sb.Append(type.Name);
			sb.Append("{");

			bool isFirst = true;

			foreach (var prop in properties)
			{
				if (isFirst)
				{
					isFirst = false;
				}
				else
				{
					sb.Append(", ");
				}

				sb.Append(prop.Name);
				sb.Append(": ");

				PrintProperty(prop, dstObj, sb);
			}

			sb.Append("}");

			return sb.ToString();
		}

		private static void PrintProperty(PropertyInfo prop, object dstObj, StringBuilder sb)
		{
			// Only properties declared as array types are expanded. A List or other collection
			// property is appended as its ToString.
			if (prop.PropertyType.IsArray)
			{
				var array = (System.Collections.IEnumerable)prop.GetValue(dstObj, null);

				if (array != null)
				{
					PrintArray(array, sb);
				}
				else
				{
					sb.Append("null");
				}

				return;
			}
			else
			{
				// StringBuilder.Append(object) appends nothing for null, so a null non-array
				// property shows an empty value after the colon.
				sb.Append(prop.GetValue(dstObj, null));
			}
		}

		private static void PrintArray(System.Collections.IEnumerable array, StringBuilder sb)
		{
			bool isFirst = true;

			sb.Append("[");

			foreach (var obj in array)
			{
				if (isFirst)
				{
					isFirst = false;
				}
				else
				{
					sb.Append(", ");
				}

				var type = (obj != null) ? obj.GetType() : null;
				// Nested arrays recurse, so int[][] {{1,2},{3}} prints as [[1, 2], [3]]. Null
				// elements print as "null".
				if (type != null && type.IsArray)
				{
					PrintArray((System.Collections.IEnumerable)obj, sb);
				}
				else
				{
					if (obj != null)
					{
						sb.Append(obj.ToString());
					}
					else
					{
						sb.Append("null");
					}
				}
			}

			sb.Append("]");
		}
	}
}
