/*
 * Runs FilestreamActivator.exe under mono as a child process. FILESTREAM_MACHINE_STATE names a
 * JSON machine-state file in a temp folder, and HOME points to that folder, where the exception
 * log lands. The tests check the exit code, the phase output and the state the program leaves
 * behind. GetTrueInstanceName is called directly, and the private ReadStartupArguments is reached
 * by reflection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using FilestreamActivator;
using Xunit;

public class FilestreamActivatorTests
{
    /// <summary>
    /// The JSON holds one FileStreamSettings entry for DRAROTEC with AccessLevel 0 and an empty
    /// share, plus configuration options set to 0; each "\\\\" in C# is one escaped backslash in
    /// the JSON.
    /// </summary>
    const string Settings = "\"Namespaces\":{\"root\\\\Microsoft\\\\SqlServer\\\\ComputerManagement15\":{\"FileStreamSettings\":[{\"InstanceName\":\"DRAROTEC\",\"AccessLevel\":0,\"ShareName\":\"\"}]}},"
        + "\"Configuration\":{\"DRAROTEC\":{\"show advanced options\":0,\"filestream access level\":0}}";

    // Runs the program as its user does, on a machine-state file, with the exception log in a temp HOME.
    static (int code, string output, string dir) Run(string state, string args)
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "state.json"), state);
        var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FilestreamActivator.exe") + "\" " + args)
        { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
        psi.EnvironmentVariables["FILESTREAM_MACHINE_STATE"] = Path.Combine(dir, "state.json");
        psi.EnvironmentVariables["HOME"] = dir;
        using (var p = Process.Start(psi))
        {
            // Closing stdin makes any console read get end of input instead of waiting.
            p.StandardInput.Close();
            // Output is read before WaitForExit so a full pipe cannot stall the child.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // The sbyte cast turns an exit code of 255, as -1 appears on Unix, back into -1.
            return ((sbyte)p.ExitCode, output, dir);
        }
    }

    [Fact]
    public void EnablesFilestreamStartingTheStoppedService()
    {
        var (code, output, dir) = Run("{\"Services\":{\"MSSQL$DRAROTEC\":\"Stopped\"}," + Settings + "}", "MachineName=localhost InstanceName=DRAROTEC Silent=false");
        Assert.Equal(0, code);
        Assert.Contains("Fase 1", output);
        Assert.Contains("Fase 2", output);
        Assert.Contains("Fase 3", output);
        string state = File.ReadAllText(Path.Combine(dir, "state.json"));
        Assert.Contains("\"MSSQL$DRAROTEC\":\"Running\"", state);
        Assert.Contains("\"AccessLevel\":3,\"ShareName\":\"DRAROTEC_FS\"", state);
        Assert.Contains("\"filestream access level\":2", state);
    }

    [Fact]
    public void Phase1FailureExitsMinusOneAndLeavesTheServiceUntouched()
    {
        string before = "{\"Services\":{\"MSSQL$OTHER\":\"Running\"}," + Settings + "}";
        // OTHER has a running service but no FileStreamSettings, so the run fails in phase 1, the
        // state file stays byte for byte the same, and the log has no stop entry.
        var (code, _, dir) = Run(before, "InstanceName=OTHER");
        Assert.Equal(-1, code);
        Assert.Equal(before, File.ReadAllText(Path.Combine(dir, "state.json")));
        string log = File.ReadAllText(Path.Combine(dir, "DRAROTEC", "_ExceptionLog.txt"));
        Assert.Contains("Non sono stati trovati FileStreamSettings per l'istanza 'OTHER'", log);
        Assert.DoesNotContain("arresto", log);
    }

    /// <summary>
    /// The part after a backslash is kept, a MSSQL$ prefix is stripped, a lone "$X" is kept whole
    /// and an empty name gives DRAROTEC.
    /// </summary>
    [Theory]
    [InlineData(@"HOST\SQLEXPRESS", "SQLEXPRESS")]
    [InlineData("MSSQL$X", "X")]
    [InlineData("$X", "$X")]
    [InlineData("", "DRAROTEC")]
    public void GetTrueInstanceName(string name, string expected) => Assert.Equal(expected, SqlServiceManager.GetTrueInstanceName(name));

    static (bool run, string machine, string instance, bool silent) Read(params string[] args)
    {
        // The arguments first, then three out parameters; Invoke writes the outs back into this
        // array.
        var values = new object[] { args, null, null, null };
        var run = (bool)typeof(SqlServiceManager).Assembly.GetType("FilestreamActivator.Program")
            .GetMethod("ReadStartupArguments", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, values);
        return (run, (string)values[1], (string)values[2], (bool)values[3]);
    }

    [Fact]
    public void ArgumentRules()
    {
        // Names match in any case, "Foo=1" and "noequals" are skipped, HOST\X becomes X and
        // "Silent=yes" gives false.
        Assert.Equal((true, "M", "X", false), Read("machineNAME=M", "Foo=1", "noequals", "INSTANCENAME=HOST\\X", "Silent=yes"));
        // With ViewLog present the result is false, and the defaults stay: the machine name,
        // DRAROTEC and silent true, not the values passed.
        Assert.Equal((false, Environment.MachineName, "DRAROTEC", true), Read("ViewLog=0", "InstanceName=Y", "Silent=false"));
    }
}
