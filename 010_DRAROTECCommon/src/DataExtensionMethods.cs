namespace DRAROTEC.Data
{
	public static class DataExtensionMethods
	{
		/// <summary>The plate as it is stored and compared: no blanks, upper case ("ab 123 cd" gives "AB123CD").</summary>
		public static string ToNormalizedPlate(this string sTarga)
		{
			return sTarga == null ? string.Empty : sTarga.Replace(" ", string.Empty).Trim().ToUpperInvariant();
		}
	}
}
