/*
 * Registers the KMD INF CSV export with the host's plugin loader. The constructor fills the shared
 * UI string table. PluginTypes describes the single export type it offers, and CreatePlugin sets
 * the process-wide language and then builds the exporter.
 */
using System.Collections.Generic;
using SAFTypeLib;
using Mellaria.SAF.SAFPluginNET;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Mellaria.SAF.ServFunctions;
using Mellaria.SAF.VB6Helper;

namespace Mellaria.SAF.SAFKMDINFExpNET
{
    [OptionText]
    public class DefaultPlugin : ISAFPluginNET
    {

        public DefaultPlugin()
        {
            UIStrings.LoadSAFStrings();
        }

        ISAFImportExportNET ISAFPluginNET.CreatePlugin(string Name, SAFLanguageEnum Language)
        {
            ISAFImportExportNET rslt = null;
            // The language is stored globally before any object is built, so that later
            // UIStrings.SStr lookups use it.
            SAFServFunctions.SAFLang = Language;

            // The name is compared without regard to case; any other name gives null.
            if (Operators.CompareString(Name, "KMDINFExport", true) == 0)
            {
                rslt = new KMDInfExp();
            }

            return rslt;
        }

        HashSet<IPluginTypeInfoNET> ISAFPluginNET.PluginTypes()
        {
            HashSet<IPluginTypeInfoNET> rslt = new HashSet<IPluginTypeInfoNET>();
            IPluginTypeInfoNET item;

            item = new PluginTypeInfoNET();

            item.ClassName = "SAFKMDINFExpNET.KMDINFExport";
            // The entry names the class that this export takes the place of in the host.
            item.ClassToReplace = "SAFImpExp.KMDINFExport";
            item.PluginType = SAFPluginTypeEnum.spiImpExp2;

            item.SupportedSAFTypes = new HashSet<string>();
            item.SupportedSAFTypes.Add("VPIKMDInf");

            item.Description = new Dictionary<SAFLanguageEnum, string>();
            item.Description.Add(SAFLanguageEnum.safEnglish, "KMD INF export (CSV)");
            item.Description.Add(SAFLanguageEnum.safEstonian, "KMD INF eksport (CSV)");
            // Russian reuses the English text.
            item.Description.Add(SAFLanguageEnum.safRussian, "KMD INF export (CSV)");

            rslt.Add(item);

            return rslt;
        }
    }
}
