using System;
using System.Security.Cryptography;
using System.Text;

namespace DRAROTEC.Common.Sys
{
	/// <summary>
	/// Request signatures: HMAC-SHA256 of the values joined in the order given, keyed with the apiKey, in Base64.
	/// The apiKey itself never goes on the wire.
	/// </summary>
	public static class SecurityHelper
	{
		public static string GenerateSignature(string sentinelId, string timestamp, string apiKey)
		{
			return Sign(apiKey, sentinelId, timestamp);
		}

		public static string GenerateSignature(string sentinelId, string timestamp, string targa, string apiKey)
		{
			return Sign(apiKey, sentinelId, timestamp, targa);
		}

		private static string Sign(string apiKey, params string[] values)
		{
			using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(apiKey)))
			{
				return System.Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(string.Join("|", values))));
			}
		}
	}
}
