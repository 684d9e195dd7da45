/*
 * Asks the environment for the path on every read; nothing is cached.
 */
using System;

namespace DRAROTEC.Common.Sys
{
	public static class KnownFolder
	{
		/// <summary>The user's profile folder.</summary>
		public static string User => Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
	}
}
