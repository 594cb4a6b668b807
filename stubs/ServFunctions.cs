// Stand-in for the host's libraries Mellaria.SAF.ServFunctions and Mellaria.SAF.VB6Helper.
using SAFTypeLib;

namespace Mellaria.SAF.ServFunctions
{
    public static class SAFServFunctions
    {
        // The user's language, read by the plug-ins' strings.
        public static SAFLanguageEnum SAFLang = SAFLanguageEnum.safEnglish;

        public static void set_ParamsValue(ref ISAFParams Params, object[] Keys, object Value)
        {
            ((SAFParams)Params)[KeyOf(Keys)] = Value;
        }

        public static object get_ParamsValue(ref ISAFParams Params, object[] Keys)
        {
            object rslt = null;
            ((SAFParams)Params).TryGetValue(KeyOf(Keys), out rslt);
            return rslt;
        }

        // Several keys name one value by their path.
        private static string KeyOf(object[] Keys)
        {
            return string.Join("\\", Keys);
        }
    }
}

namespace Mellaria.SAF.VB6Helper
{
    public static class VB6Helper
    {
        public static ISAFParams CreateParams6()
        {
            return new SAFParams();
        }
    }
}
