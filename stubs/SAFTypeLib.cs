// Stand-in for the host's type library SAFTypeLib: only what the plug-in uses.
using System.Collections.Generic;

namespace SAFTypeLib
{
    public interface ISAFCallback
    {
    }

    public interface ISAFConnect
    {
    }

    public interface ISAFObject
    {
    }

    public interface ISAFParams
    {
    }

    // The parameter set that VB6Helper.CreateParams6 makes; values are kept by key.
    internal sealed class SAFParams : Dictionary<string, object>, ISAFParams
    {
    }

    public enum SAFLanguageEnum
    {
        safEnglish = 3,
        safEstonian = 4,
        safRussian = 5
    }

    public enum SAFPluginTypeEnum
    {
        spiImpExp2
    }
}
