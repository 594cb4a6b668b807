// Stand-in for the host's library Mellaria.SAF.SAFPluginNET: the plug-in interfaces.
using System.Collections.Generic;
using SAFTypeLib;

namespace Mellaria.SAF.SAFPluginNET
{
    public interface ISAFPluginNET
    {
        ISAFImportExportNET CreatePlugin(string Name, SAFLanguageEnum Language = SAFLanguageEnum.safEnglish);
        HashSet<IPluginTypeInfoNET> PluginTypes();
    }

    public interface ISAFImportExportNET
    {
        bool SetOptions(ISAFObject SAFObject, object Selection);
        object ImportData(ISAFConnect SAFConnect, string FileName);
        ISAFCallback Callback { set; }
        ISAFParams Properties { get; set; }
        string ImportFileMask { get; }
        bool IsNETPlugin { get; set; }
        string Mode { get; set; }
    }

    public interface IPluginTypeInfoNET
    {
        string ClassName { get; set; }
        string ClassToReplace { get; set; }
        SAFPluginTypeEnum PluginType { get; set; }
        HashSet<string> SupportedSAFTypes { get; set; }
        Dictionary<SAFLanguageEnum, string> Description { get; set; }
    }

    public class PluginTypeInfoNET : IPluginTypeInfoNET
    {
        public string ClassName { get; set; }
        public string ClassToReplace { get; set; }
        public SAFPluginTypeEnum PluginType { get; set; }
        public HashSet<string> SupportedSAFTypes { get; set; }
        public Dictionary<SAFLanguageEnum, string> Description { get; set; }
    }
}
