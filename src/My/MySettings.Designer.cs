using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Mellaria.SAF.SAFKMDINFExpNET.My
{
    [OptionText]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
