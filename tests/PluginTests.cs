/*
 * Checks the KMDINFExport plug-in as the host reaches it through DefaultPlugin: its single type
 * entry, lookup by name, the file mask it stores in its properties for each language, its
 * export-only behaviour, and how SStr fills %s markers. CreatePlugin writes the global
 * SAFServFunctions.SAFLang, which the strings then read, so the tests set the language, through
 * CreatePlugin or directly, before they read a string.
 */
using System.Linq;
using Mellaria.SAF.SAFKMDINFExpNET;
using Mellaria.SAF.SAFPluginNET;
using Mellaria.SAF.ServFunctions;
using SAFTypeLib;
using Xunit;

// One class: the language is global state, and xunit runs a class's tests one at a time.
public class PluginTests
{
    private readonly ISAFPluginNET Host = new DefaultPlugin();

    /// <summary>
    /// Creates a new plug-in for each call, so its FileMask property is built after CreatePlugin
    /// has set that language; if the key were missing, the cast would give null.
    /// </summary>
    private string FileMask(SAFLanguageEnum Language)
    {
        ISAFParams Props = Host.CreatePlugin("KMDINFExport", Language).Properties;
        return (string)SAFServFunctions.get_ParamsValue(ref Props, new object[] { "FileMask" });
    }

    [Fact]
    public void PluginTypesOfferTheKMDInfExport()
    {
        // Single fails the test unless exactly one plug-in type is offered.
        IPluginTypeInfoNET Info = Host.PluginTypes().Single();
        Assert.Equal("SAFKMDINFExpNET.KMDINFExport", Info.ClassName);
        Assert.Equal("SAFImpExp.KMDINFExport", Info.ClassToReplace);
        Assert.Equal(SAFPluginTypeEnum.spiImpExp2, Info.PluginType);
        Assert.Equal(new[] { "VPIKMDInf" }, Info.SupportedSAFTypes);
        Assert.Equal("KMD INF export (CSV)", Info.Description[SAFLanguageEnum.safEnglish]);
        Assert.Equal("KMD INF eksport (CSV)", Info.Description[SAFLanguageEnum.safEstonian]);
        // Russian has no text of its own here and shows the English one.
        Assert.Equal("KMD INF export (CSV)", Info.Description[SAFLanguageEnum.safRussian]);
    }

    [Fact]
    public void CreatePluginMatchesTheNameInAnyCaseAndStoresTheLanguage()
    {
        Assert.IsType<KMDInfExp>(Host.CreatePlugin("kmdinfexport", SAFLanguageEnum.safEstonian));
        Assert.Equal(SAFLanguageEnum.safEstonian, SAFServFunctions.SAFLang);
        Assert.Null(Host.CreatePlugin("KMDINFImport", SAFLanguageEnum.safEnglish));
    }

    [Fact]
    public void FileMaskIsInTheUsersLanguageWithEnglishAsFallback()
    {
        Assert.Equal("KMD INF File (*.csv)|*.csv", FileMask(SAFLanguageEnum.safEnglish));
        Assert.Equal("KMD INF andmed (*.csv)|*.csv", FileMask(SAFLanguageEnum.safEstonian));
        Assert.Equal("KMD INF File (*.csv)|*.csv", FileMask(SAFLanguageEnum.safRussian));
        // 9 is not a defined language, so the English text is used.
        Assert.Equal("KMD INF File (*.csv)|*.csv", FileMask((SAFLanguageEnum)9));
    }

    [Fact]
    public void PluginAcceptsOptionsAndOffersNoImport()
    {
        ISAFImportExportNET Plugin = Host.CreatePlugin("KMDINFExport", SAFLanguageEnum.safEnglish);
        Assert.True(Plugin.SetOptions(null, null));
        Assert.Null(Plugin.ImportData(null, "in.csv"));
        Assert.Equal("", Plugin.ImportFileMask);
    }

    [Fact]
    public void SStrFillsMarkersByItsRules()
    {
        SAFServFunctions.SAFLang = SAFLanguageEnum.safEnglish;
        // With no arguments the %s markers stay. With one argument, the first marker takes X and
        // the later markers are dropped. Arguments beyond the markers are added at the end, as "3"
        // is.
        Assert.Equal("KMD INF File (*%s.csv)|*%s.csv", UIStrings.SStr(UIStrings.safStrings.strKMDFileMask));
        Assert.Equal("KMD INF File (*X.csv)|*.csv", UIStrings.SStr(UIStrings.safStrings.strKMDFileMask, "X"));
        Assert.Equal("KMD INF File (*1.csv)|*2.csv3", UIStrings.SStr(UIStrings.safStrings.strKMDFileMask, "1", "2", "3"));
        // The first and last enum entries give empty text, even when an argument is passed.
        Assert.Equal("", UIStrings.SStr(UIStrings.safStrings.str_First, "X"));
        Assert.Equal("", UIStrings.SStr(UIStrings.safStrings.str_Last, "X"));
    }
}
