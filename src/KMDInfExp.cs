/*
 * Export object returned by DefaultPlugin.CreatePlugin. At construction it creates a parameter set
 * holding a "FileMask" entry built from the localized file-mask text. The host can then read or
 * replace that set through Properties. The host also supplies a callback, which is only stored.
 * SetOptions, ImportData and ImportFileMask return fixed values.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Mellaria.SAF.ServFunctions;
using Mellaria.SAF.VB6Helper;

namespace Mellaria.SAF.SAFKMDINFExpNET
{

    [OptionText()]
    public class KMDInfExp : Mellaria.SAF.SAFPluginNET.ISAFImportExportNET
    {

        private SAFTypeLib.ISAFCallback mCallback;

        private SAFTypeLib.ISAFParams mProperties;
        private SAFTypeLib.ISAFConnect mSAFConnect;

        private void Class_Initialize()
        {
            mProperties = VB6Helper.VB6Helper.CreateParams6();
            // SStr is passed two empty arguments, one for each %s in the mask template, so in
            // English this stores "KMD INF File (*.csv)|*.csv". It relies on
            // UIStrings.LoadSAFStrings having already run in the DefaultPlugin constructor.
            SAFServFunctions.set_ParamsValue(ref mProperties, new object[] { "FileMask" }, UIStrings.SStr(UIStrings.safStrings.strKMDFileMask, "", ""));
        }

        public KMDInfExp()
        {
            Class_Initialize();
        }

        private void Class_Terminate()
        {
            mProperties = null;
        }

        bool SAFPluginNET.ISAFImportExportNET.SetOptions(SAFTypeLib.ISAFObject SAFObject, object Selection)
        {
            bool rslt = true;

            return rslt;
        }

        public object ImportData(SAFTypeLib.ISAFConnect SAFConnect, string FileName)
        {
            object rslt = null;

            return rslt;
        }

        SAFTypeLib.ISAFCallback SAFPluginNET.ISAFImportExportNET.Callback
        {
            set
            {
                // The callback can only be set; it is kept here but not read in this class.
                mCallback = value;
            }
        }

        SAFTypeLib.ISAFParams SAFPluginNET.ISAFImportExportNET.Properties
        {
            get
            {
                // The stored reference is returned, so changes the host makes to it also change
                // this object's FileMask.
                SAFTypeLib.ISAFParams rslt = mProperties;
                return rslt;
            }
            set
            {
                // Assigning here replaces the whole set, including the FileMask entry created in
                // the constructor.
                mProperties = value;
            }
        }

        public string ImportFileMask
        {
            get
            {
                return "";
            }
        }

        public bool IsNETPlugin { get; set; }
        public string Mode { get; set; }
    }
}
