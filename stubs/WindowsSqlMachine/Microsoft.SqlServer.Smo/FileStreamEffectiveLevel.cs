// Stand-in for SMO (Microsoft.SqlServer.Smo): the FILESTREAM access levels.
namespace Microsoft.SqlServer.Management.Smo
{
	public enum FileStreamEffectiveLevel { Disabled, TSqlAccess, TSqlLocalFileSystemAccess, TSqlFullFileSystemAccess }
}
