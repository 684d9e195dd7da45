/*
 * Drives the CampiForm dialog end to end under an X display, against a database served by a
 * separate stub process. XDisplay is a class fixture, so it exists before the test instance and
 * can set DISPLAY first. The test constructor then starts a stub with the seed scripts and builds
 * a connection string from the port it prints. Run shows the dialog on its own STA thread, lets
 * each test work the controls, answers message boxes and rethrows failures on the test thread.
 * Saved then reads back ric_map_c_c_t to check what Ok, Reset or Cancel wrote.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using NetBrowserWand;
using Xunit;

// Starts Xvfb itself when DISPLAY is unset; one X server for the whole class.
public class XDisplay : IDisposable
{
    /// <summary>
    /// Stays null when an existing DISPLAY is kept, which makes Dispose do nothing.
    /// </summary>
    readonly Process x;

    public XDisplay()
    {
        if (Environment.GetEnvironmentVariable("DISPLAY") != null) return;
        // With -displayfd 1, Xvfb picks a free display number and writes it to its stdout.
        x = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -screen 0 800x600x24") { UseShellExecute = false, RedirectStandardOutput = true });
        // ReadLine blocks until Xvfb writes the number, so a line "1" sets DISPLAY to ":1" before
        // any form is created.
        Environment.SetEnvironmentVariable("DISPLAY", ":" + x.StandardOutput.ReadLine());
    }

    public void Dispose() { if (x != null) { x.Kill(); x.WaitForExit(); } }
}

public class CampiFormTests : IClassFixture<XDisplay>, IDisposable
{
    /// <summary>
    /// The test assembly's folder, used as the stub's working directory and for the database path;
    /// CodeBase is a URI, hence the conversion to LocalPath.
    /// </summary>
    static readonly string Dir = Path.GetDirectoryName(new Uri(typeof(CampiFormTests).Assembly.CodeBase).LocalPath);
    readonly Process stub;
    readonly string cs;

    public CampiFormTests(XDisplay _)
    {
        string db = Path.Combine(Dir, "campi.db");
        // xUnit builds a new instance for each test, so each test gets its own stub process.
        stub = Process.Start(new ProcessStartInfo("mono", $"SqlServerStub.exe 0 \"{db}\" ric_schema.sql ric_dati.sql") { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = true });
        cs = "Server=127.0.0.1," + stub.StandardOutput.ReadLine().Split(':').Last() + ";User ID=sa;Password=x";
    }

    /// <summary>
    /// Runs after every test whatever its outcome, so no stub outlives its test.
    /// </summary>
    public void Dispose() { stub.Kill(); stub.WaitForExit(); }

    // Shows the dialog, lets act drive it from Shown and answers every message box with its first button (Yes/OK); returns their count.
    int Run(int licenza, Action<CampiForm> act)
    {
        int boxes = 0;
        ExceptionDispatchInfo err = null;
        // WinForms needs an STA thread with a message loop, which this thread gets from
        // ShowDialog.
        var t = new Thread(() =>
        {
            using (var conn = new SqlConnection(cs))
            using (var f = new CampiForm())
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                conn.Open();
                f.m_Conn = conn;
                f.m_iLicenzaProg = licenza;
                // Every 100 ms, any open form other than the dialog is treated as a message box.
                // ToList copies the set first because clicking closes the box and changes
                // OpenForms.
                timer.Tick += (s, e) =>
                {
                    foreach (Form b in Application.OpenForms.Cast<Form>().Where(b => b != f).ToList())
                    {
                        boxes++;
                        b.Controls.OfType<Button>().First().PerformClick();
                    }
                };
                timer.Start();
                // An assertion failing inside act would be lost on this thread, so it is captured,
                // and closing the form ends ShowDialog so that Join returns.
                f.Shown += (s, e) => { try { act(f); } catch (Exception ex) { err = ExceptionDispatchInfo.Capture(ex); f.Close(); } };
                f.ShowDialog();
            }
        });
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        t.Join();
        // Rethrows on the test thread with the original stack trace, after the using blocks have
        // closed the connection and disposed the form.
        err?.Throw();
        return boxes;
    }

    /// <summary>
    /// Looks only at the form's direct children by name.
    /// </summary>
    static T Ctl<T>(Form f, string name) where T : Control => (T)f.Controls[name];

    /// <summary>
    /// Ticked list items get a "+" prefix, so "+Codice,Città" means Codice is ticked and Città is
    /// not; any other control is read as a ComboBox.
    /// </summary>
    static string Shown(Control c) => c is ListView l
        ? string.Join(",", l.Items.Cast<ListViewItem>().Select(i => (i.Checked ? "+" : "") + i.Text))
        : string.Join(",", ((ComboBox)c).Items.Cast<object>());

    static ListViewItem Item(Form f, string text) => Ctl<ListView>(f, "listCampi").Items.Cast<ListViewItem>().First(i => i.Text == text);

    static void Click(Form f, string name) => Ctl<Button>(f, name).PerformClick();

    // ric_map_c_c_t as "tipo/chiave:campo@pos/width,..." in key and position order.
    string Saved()
    {
        using (var c = new SqlConnection(cs))
        using (var cmd = new SqlCommand("SELECT tipo_cod, chiave_cod, campo_cod, pos, campo_width FROM ric_map_c_c_t ORDER BY tipo_cod, chiave_cod, pos", c))
        {
            c.Open();
            var r = new List<string>();
            using (var d = cmd.ExecuteReader())
                while (d.Read()) r.Add($"{d[0]}/{d[1]}:{d[2]}@{d[3]}/{d[4]}");
            return string.Join(",", r);
        }
    }

    /// <summary>
    /// Table contents before any edit; AnnullaSavesNothing compares against it.
    /// </summary>
    const string Before = "1/1:2@0/120,1/1:1@1/60,2/3:5@0/80";

    [Fact]
    public void Job61_ChooseTickOrderSaveAndReset()
    {
        // No message box may appear during this session.
        Assert.Equal(0, Run(3, f =>
        {
            Assert.Equal("Clienti,Veicoli,Ricambi", Shown(Ctl<ComboBox>(f, "FindWhatCmb")));
            Assert.Equal("Codice,Nome", Shown(Ctl<ComboBox>(f, "ChiaviCmb")));
            Assert.Equal("+Ragione sociale,+Codice,Città,Telefono", Shown(Ctl<ListView>(f, "listCampi")));
            // Ticking moves an item to the end of the ticked group; unticking moves it to the end
            // of the list.
            Item(f, "Telefono").Checked = true;
            Assert.Equal("+Ragione sociale,+Codice,+Telefono,Città", Shown(Ctl<ListView>(f, "listCampi")));
            Item(f, "Ragione sociale").Checked = false;
            Assert.Equal("+Codice,+Telefono,Città,Ragione sociale", Shown(Ctl<ListView>(f, "listCampi")));
            Item(f, "Telefono").Selected = true;
            Click(f, "MoveUp");
            Assert.Equal("+Telefono,+Codice,Città,Ragione sociale", Shown(Ctl<ListView>(f, "listCampi")));
            Ctl<ComboBox>(f, "FindWhatCmb").SelectedIndex = 1;
            Assert.Equal("Targa,Telaio", Shown(Ctl<ComboBox>(f, "ChiaviCmb")));
            Assert.Equal("+Targa,Modello,Telaio", Shown(Ctl<ListView>(f, "listCampi")));
            Item(f, "Targa").Selected = true;
            // Targa is the only ticked field, so MoveDown leaves it in place.
            Click(f, "MoveDown");
            Assert.Equal("+Targa,Modello,Telaio", Shown(Ctl<ListView>(f, "listCampi")));
            Click(f, "Ok");
        }));
        // Type 1, key 1 now holds Telefono (4) at pos 0 with width 0 and Codice (1) at pos 1
        // keeping width 60. Ragione sociale (2, width 120) is gone, and the type 2 row is
        // untouched.
        Assert.Equal("1/1:4@0/0,1/1:1@1/60,2/3:5@0/80", Saved());

        // Reset raises exactly one box, answered with its first button. Afterwards positions start
        // from 1 with width 0, and the table holds 17 rows.
        Assert.Equal(1, Run(3, f => Click(f, "Reset")));
        Assert.Equal("1/1:1@1/0,1/1:2@2/0,1/1:3@3/0,1/1:4@4/0", string.Join(",", Saved().Split(',').Take(4)));
        Assert.Equal(17, Saved().Split(',').Length);
    }

    [Fact]
    public void LicenceMaskFiltersTypesKeysAndFields()
    {
        Run(1, f =>
        {
            // Compared with licence 3, licence 1 drops the Ricambi type, the Telefono field and
            // the Telaio key.
            Assert.Equal("Clienti,Veicoli", Shown(Ctl<ComboBox>(f, "FindWhatCmb")));
            Assert.Equal("+Ragione sociale,+Codice,Città", Shown(Ctl<ListView>(f, "listCampi")));
            Ctl<ComboBox>(f, "FindWhatCmb").SelectedIndex = 1;
            Assert.Equal("Targa", Shown(Ctl<ComboBox>(f, "ChiaviCmb")));
            Click(f, "Cancel");
        });
    }

    [Fact]
    public void EditsToTwoKeysAreBothSaved()
    {
        Run(1, f =>
        {
            Item(f, "Città").Checked = true;
            Item(f, "Ragione sociale").Checked = false;
            Assert.Equal("+Codice,+Città,Ragione sociale", Shown(Ctl<ListView>(f, "listCampi")));
            Ctl<ComboBox>(f, "ChiaviCmb").SelectedIndex = 1;
            Item(f, "Ragione sociale").Checked = true;
            Click(f, "Ok");
        });
        // Both keys are written: key 1 gets Codice at 0 keeping width 60 and Città at 1 with width
        // 0, and key 2 gets Ragione sociale at 0.
        Assert.Equal("1/1:1@0/60,1/1:3@1/0,1/2:2@0/0,2/3:5@0/80", Saved());
    }

    [Fact]
    public void AnnullaSavesNothing()
    {
        Run(3, f =>
        {
            Item(f, "Telefono").Checked = true;
            Ctl<ComboBox>(f, "ChiaviCmb").SelectedIndex = 1;
            Item(f, "Città").Checked = true;
            Click(f, "Cancel");
        });
        // Cancel discards the edits made under both keys.
        Assert.Equal(Before, Saved());
    }
}
