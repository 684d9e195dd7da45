using System;
using System.Linq;

namespace DRAROTEC.Common.Sys
{
	public static class Convert
	{
		/// <summary>
		/// The member of enumType named sValue, whatever its case, or null when no member has that name.
		/// </summary>
		public static object StringToEnum(Type enumType, string sValue)
		{
			string sName = Enum.GetNames(enumType).FirstOrDefault(n => string.Equals(n, sValue, StringComparison.OrdinalIgnoreCase));
			return sName == null ? null : Enum.Parse(enumType, sName);
		}
	}
}
