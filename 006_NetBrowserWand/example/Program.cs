using System;
using System.Data.SqlClient;
using NetBrowserWand;

// Does the host's part: mono NetBrowserWand.Example.exe "<connection string>" <licence mask>
class Program
{
	[STAThread]
	static int Main(string[] args)
	{
		using (var conn = new SqlConnection(args[0]))
		using (var form = new CampiForm())
		{
			conn.Open();
			form.m_Conn = conn;
			form.m_iLicenzaProg = int.Parse(args[1]);
			Console.WriteLine(form.ShowDialog());
		}
		return 0;
	}
}
