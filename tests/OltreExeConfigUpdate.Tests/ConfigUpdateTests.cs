/*
 * Runs the OltreExeConfigUpdate program as a separate mono process against throwaway
 * App.exe.config files and checks how it rewrites them. WriteApp creates an empty App.exe and its
 * config in a fresh temp folder, and Run passes that path and returns the exit code. The tests
 * then reload the XML to inspect ConfigVersion and the bindings, endpoint, proxy and assembly
 * redirects the steps add. Each test starts from a given version to check which steps run.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

public class ConfigUpdateTests
{
    /// <summary>
    /// A minimal serviceModel with empty bindings and client sections, given to start versions
    /// above 0.
    /// </summary>
    const string ServiceModel = "<system.serviceModel><bindings><basicHttpBinding /></bindings><client /></system.serviceModel>";

    // Runs the program the way its user does: mono OltreExeConfigUpdate.exe path/App.exe
    static int Run(params string[] args)
    {
        string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "OltreExeConfigUpdate.exe");
        var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
        { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
        using (var p = Process.Start(psi))
        {
            // Stdout is drained before waiting so the child cannot block on a full pipe; its text
            // is discarded.
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return p.ExitCode;
        }
    }

    static string WriteApp(string configBody)
    {
        // A random folder for each call keeps tests from overwriting each other's files.
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string exe = Path.Combine(dir, "App.exe");
        File.WriteAllText(exe, "");
        // The config sits beside the exe as App.exe.config, with the body placed directly under
        // configuration.
        File.WriteAllText(exe + ".config", "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration>" + configBody + "</configuration>");
        return exe;
    }

    static string Version(XDocument doc) =>
        doc.Descendants("add").Single(e => (string)e.Attribute("key") == "ConfigVersion").Attribute("value").Value;

    static string[] Names(XDocument doc, string element) =>
        doc.Descendants(element).Select(e => (string)e.Attribute("name")).ToArray();

    [Fact]
    public void Version0UpgradesThroughEveryStepTo13()
    {
        string exe = WriteApp("");
        Assert.Equal(0, Run(exe));
        var doc = XDocument.Load(exe + ".config");
        Assert.Equal("13", Version(doc));
        // The third argument makes the comparison ignore case.
        Assert.Equal("True", (string)doc.Descendants("defaultProxy").Single().Attribute("useDefaultCredentials"), true);
        Assert.Contains("BasicHttpBinding_IUsSentinelService", Names(doc, "binding"));
        Assert.Contains("IRFrameworkSoap", Names(doc, "binding"));
        var endpoint = doc.Descendants("endpoint").Single(e => (string)e.Attribute("name") == "IRFrameworkSoap");
        Assert.Equal("BriveRex.IRFrameworkSoap", (string)endpoint.Attribute("contract"));
        Assert.Equal("IRFrameworkSoap", (string)endpoint.Attribute("bindingConfiguration"));
        // Matching on LocalName finds the element whatever namespace it carries.
        Assert.Contains(doc.Descendants(), e => e.Name.LocalName == "assemblyIdentity" && (string)e.Attribute("name") == "System.Text.Json");
    }

    [Fact]
    public void Version10RunsOnlySteps10To12()
    {
        string exe = WriteApp("<appSettings><add key=\"ConfigVersion\" value=\"10\" /></appSettings>" + ServiceModel);
        Assert.Equal(0, Run(exe));
        var doc = XDocument.Load(exe + ".config");
        Assert.Equal("13", Version(doc));
        // Only these two bindings, in this order. BasicHttpBinding_IUsSentinelService and
        // defaultProxy, which appear after a run from 0, are absent here.
        Assert.Equal(new[] { "BasicHttpBinding_IUsSSLicenseService", "IRFrameworkSoap" }, Names(doc, "binding"));
        Assert.Empty(doc.Descendants("defaultProxy"));
    }

    [Fact]
    public void FailedStepStopsTheRunAtItsVersion()
    {
        string exe = WriteApp("<appSettings><add key=\"ConfigVersion\" value=\"6\" /></appSettings>"
            + "<system.serviceModel><client><endpoint name=\"BasicHttpBinding_IVehiclesDbUpdateWebService\" /></client></system.serviceModel>");
        // The exit code is still 0 although the run halted, and ConfigVersion remains 6.
        Assert.Equal(0, Run(exe));
        Assert.Equal("6", Version(XDocument.Load(exe + ".config")));
    }

    [Fact]
    public void ExistingRuntimeGetsTheRedirectsAndKeepsItsSettings()
    {
        string exe = WriteApp("<appSettings><add key=\"ConfigVersion\" value=\"9\" /></appSettings>" + ServiceModel
            + "<runtime><gcServer enabled=\"true\" /></runtime>");
        Assert.Equal(0, Run(exe));
        // Single shows that no second runtime element was appended, and the existing gcServer
        // setting survives.
        var runtime = XDocument.Load(exe + ".config").Root.Elements("runtime").Single();
        Assert.NotNull(runtime.Element("gcServer"));
        Assert.Contains(runtime.Descendants(), e => e.Name.LocalName == "assemblyIdentity" && (string)e.Attribute("name") == "System.Buffers");
    }

    [Fact]
    public void Version13IsLeftAsItWas()
    {
        string exe = WriteApp("<appSettings><add key=\"ConfigVersion\" value=\"13\" /></appSettings>");
        string before = File.ReadAllText(exe + ".config");
        Assert.Equal(0, Run(exe));
        // The comparison is on the whole text, so even a reformatted rewrite would fail it.
        Assert.Equal(before, File.ReadAllText(exe + ".config"));
    }

    [Fact]
    public void ExitCodesForWrongArgumentsAndMissingConfig()
    {
        // Exit code 1 for no argument or two arguments, and 2 when the path's folder does not
        // exist, so no config can be found.
        Assert.Equal(1, Run());
        Assert.Equal(1, Run("a.exe", "b.exe"));
        Assert.Equal(2, Run(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "App.exe")));
    }
}
