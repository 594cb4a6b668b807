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

        ISAFImportExportNET ISAFPluginNET.CreatePlugin(string Name, SAFLanguageEnum Language = SAFLanguageEnum.safEnglish)
        {
            ISAFImportExportNET rslt = null;
            // The language is stored globally before the plugin is built, because the KMDInfExp
            // constructor reads the file mask through UIStrings.SStr, which picks its text by this
            // language.
            SAFServFunctions.SAFLang = Language;

            // The name match ignores case, and any name other than "KMDINFExport" returns null, so
            // callers must handle a null plugin.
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

            {
                var withBlock = item;
                // ClassToReplace names the class this plugin stands in for. ClassName and
                // CreatePlugin's name check use different spellings, so keep both in step if
                // either changes.
                withBlock.ClassName = "SAFKMDINFExpNET.KMDINFExport";
                withBlock.ClassToReplace = "SAFImpExp.KMDINFExport";
                withBlock.PluginType = SAFPluginTypeEnum.spiImpExp2;

                withBlock.SupportedSAFTypes = new HashSet<string>();
                // Offered only for the "VPIKMDInf" data type.
                withBlock.SupportedSAFTypes.Add("VPIKMDInf");

                withBlock.Description = new Dictionary<SAFLanguageEnum, string>();
                // Each language needs its own entry. The Russian entry reuses the English text.
                withBlock.Description.Add(SAFLanguageEnum.safEnglish, "KMD INF export (CSV)");
                withBlock.Description.Add(SAFLanguageEnum.safEstonian, "KMD INF eksport (CSV)");
                withBlock.Description.Add(SAFLanguageEnum.safRussian, "KMD INF export (CSV)");
            }

            rslt.Add(item);

            return rslt;
        }
    }
}
