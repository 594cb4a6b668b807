// Stands in for the host program: loads the plug-in as the host does and prints what it offers.
// Usage: Example.exe PluginName [Language], the language as a SAFLanguageEnum name or number.
using System;
using Mellaria.SAF.SAFKMDINFExpNET;
using Mellaria.SAF.SAFPluginNET;
using Mellaria.SAF.ServFunctions;
using SAFTypeLib;

internal static class Program
{
    private static void Main(string[] args)
    {
        SAFLanguageEnum Language = SAFLanguageEnum.safEnglish;
        if (args.Length > 1)
        {
            Language = (SAFLanguageEnum)Enum.Parse(typeof(SAFLanguageEnum), args[1], true);
        }

        ISAFPluginNET Host = new DefaultPlugin();
        foreach (IPluginTypeInfoNET Info in Host.PluginTypes())
        {
            string Description;
            Info.Description.TryGetValue(Language, out Description);
            Console.WriteLine("{0} replaces {1} ({2}) for {3}: {4}", Info.ClassName, Info.ClassToReplace, Info.PluginType, string.Join(", ", Info.SupportedSAFTypes), Description);
        }

        ISAFImportExportNET Plugin = Host.CreatePlugin(args[0], Language);
        if (Plugin == null)
        {
            Console.WriteLine("No plug-in is named {0}.", args[0]);
            return;
        }
        ISAFParams Props = Plugin.Properties;
        Console.WriteLine("FileMask: {0}", SAFServFunctions.get_ParamsValue(ref Props, new object[] { "FileMask" }));
        Console.WriteLine("SetOptions: {0}", Plugin.SetOptions(null, null));
        Console.WriteLine("ImportFileMask: \"{0}\"", Plugin.ImportFileMask);
    }
}
