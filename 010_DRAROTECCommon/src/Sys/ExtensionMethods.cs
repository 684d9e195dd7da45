using System;
using System.ComponentModel;
using System.Reflection;

namespace DRAROTEC.Common.Sys
{
	public static class ExtensionMethods
	{
		public static bool IsEmpty(this string s)
		{
			return string.IsNullOrEmpty(s);
		}

		/// <summary>"machineNAME" gives "Machinename": first letter upper case, the rest lower case.</summary>
		public static string ToFirstCapitolLetter(this string s)
		{
			if (s.IsEmpty()) return s;
			return char.ToUpper(s[0]) + s.Substring(1).ToLower();
		}

		public static string ToDetailedStringWithStackTrace(this Exception ex)
		{
			string sText = $"{ex.GetType().FullName}: {ex.Message}{Environment.NewLine}{ex.StackTrace}";
			if (ex.InnerException != null)
				sText += Environment.NewLine + "--- Inner: " + ex.InnerException.ToDetailedStringWithStackTrace();
			return sText;
		}

		/// <summary>The [Description] text of an enum value, or its name when it has none.</summary>
		public static string GetDescription(this Enum value)
		{
			FieldInfo field = value.GetType().GetField(value.ToString());
			var attribute = field?.GetCustomAttribute<DescriptionAttribute>();
			return attribute != null ? attribute.Description : value.ToString();
		}
	}
}
