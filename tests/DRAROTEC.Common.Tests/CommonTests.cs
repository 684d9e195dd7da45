/*
 * Checks DRAROTEC.Common helpers: enum lookup by argument name, writing to the exception log,
 * request signatures and plate normalisation.
 */
using System;
using System.IO;
using DRAROTEC.Common.Sys;
using DRAROTEC.Data;
using Xunit;

public class CommonTests
{
    enum Args { NonValido = -1, MachineName = 1, ViewLog = 4 }

    [Fact]
    public void ArgumentNamesAreFoundWhateverTheirCaseAndUnknownNamesGiveNull()
    {
        // Every casing is passed through ToFirstCapitolLetter first and must give MachineName; "1"
        // gives null although 1 is a member's value.
        foreach (string name in new[] { "MachineName", "machinename", "MACHINENAME" })
            Assert.Equal(Args.MachineName, DRAROTEC.Common.Sys.Convert.StringToEnum(typeof(Args), name.ToFirstCapitolLetter()));
        Assert.Null(DRAROTEC.Common.Sys.Convert.StringToEnum(typeof(Args), "Pippo"));
        Assert.Null(DRAROTEC.Common.Sys.Convert.StringToEnum(typeof(Args), "1"));
    }

    [Fact]
    public void LogEntryLandsInTheNamedFile()
    {
        // A unique GUID text so an older log entry cannot match.
        string text = Guid.NewGuid().ToString();
        ExceptionsLogManager.WriteLog(new InvalidOperationException(text));
        Assert.Contains(text, File.ReadAllText(ExceptionsLogManager.GetExceptionLogPathFileName()));
    }

    [Fact]
    public void SignatureChangesWithEachArgumentAndWithTheKey()
    {
        string sig = SecurityHelper.GenerateSignature("S1", "T1", "AB123CD", "key");
        Assert.Equal(sig, SecurityHelper.GenerateSignature("S1", "T1", "AB123CD", "key"));
        Assert.NotEqual(sig, SecurityHelper.GenerateSignature("S2", "T1", "AB123CD", "key"));
        Assert.NotEqual(sig, SecurityHelper.GenerateSignature("S1", "T2", "AB123CD", "key"));
        Assert.NotEqual(sig, SecurityHelper.GenerateSignature("S1", "T1", "AB123CE", "key"));
        Assert.NotEqual(sig, SecurityHelper.GenerateSignature("S1", "T1", "AB123CD", "other"));
        // The three-argument overload must also depend on the key.
        Assert.NotEqual(SecurityHelper.GenerateSignature("S1", "T1", "key"), SecurityHelper.GenerateSignature("S1", "T1", "other"));
    }

    [Fact]
    public void PlateIsNormalised()
    {
        // Spaces are removed and letters upper-cased.
        Assert.Equal("AB123CD", " ab 123 cd ".ToNormalizedPlate());
    }
}
