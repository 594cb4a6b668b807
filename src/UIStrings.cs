/*
 * Holds the plugin's UI texts in a static table with rows by message id and columns by language.
 * LoadSAFStrings rebuilds the table from English, Estonian and Russian literals, and Map_Str
 * copies English into any missing translation. SStr picks the entry for SAFServFunctions.SAFLang
 * and fills its %s placeholders with arguments. The table is shared and SStr reads it directly, so
 * LoadSAFStrings must run before any SStr call.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SAFTypeLib;
using Mellaria.SAF.ServFunctions;

namespace Mellaria.SAF.SAFKMDINFExpNET
{
    [StandardModule]
    [OptionText]
    internal sealed class UIStrings
    {

        /// <summary>
        /// Rows are indexed by safStrings value and columns by SAFLanguageEnum value.
        /// </summary>
        private static string[,] strArray;

        public static void LoadSAFStrings()
        {
            // The table is allocated anew on each call, so any earlier entries are discarded.
            strArray = new string[10, 6];

            UIStrings.safStrings strID = UIStrings.safStrings.strKMDFileMask;
            string StrEng = "KMD INF File (*%s.csv)|*%s.csv";
            string strEst = "KMD INF andmed (*%s.csv)|*%s.csv";
            // An empty Russian text makes Map_Str store the English one.
            string strRus = "";
            // Map strings to the array, English is assigned if Estonian and Russian are missing
            Map_Str(ref strID, ref StrEng, ref strEst, ref strRus);
            strID = UIStrings.safStrings.msg_ExpRecError;
            StrEng = "Record export errors";
            strEst = "Vead kirjete ekspordil";
            strRus = "";
            Map_Str(ref strID, ref StrEng, ref strEst, ref strRus);
            strID = UIStrings.safStrings.msg_ExSuccess;
            StrEng = "Data exported successfully";
            strEst = "Andmete eksport lõppes edukalt";
            strRus = "";
            Map_Str(ref strID, ref StrEng, ref strEst, ref strRus);
            strID = UIStrings.safStrings.str_cmdSaveToFile;
            StrEng = "Save to File...";
            strEst = "Salvesta faili...";
            strRus = "";
            Map_Str(ref strID, ref StrEng, ref strEst, ref strRus);
            strID = UIStrings.safStrings.str_cmdClose;
            StrEng = "Close";
            strEst = "Sulge";
            strRus = "";
            Map_Str(ref strID, ref StrEng, ref strEst, ref strRus);
            strID = UIStrings.safStrings.str_OverwriteFile;
            StrEng = "File already exists. Overwrite?";
            strEst = "Selline fail on juba olemas, kas kirjutada üle?";
            strRus = "";
            Map_Str(ref strID, ref StrEng, ref strEst, ref strRus);
            strID = UIStrings.safStrings.str_msgTaxRate_Comment;
            StrEng = "Tax Rate Must Be Filled!";
            strEst = "Maksumäär peab olema täidetud!";
            strRus = "";
            Map_Str(ref strID, ref StrEng, ref strEst, ref strRus);
            strID = UIStrings.safStrings.str_msgCompanyRegNo;
            StrEng = "Company Register Must Be Filled!";
            strEst = "Registri- või isikukood peab olema täidetud!";
            strRus = "";
            Map_Str(ref strID, ref StrEng, ref strEst, ref strRus);
        }

        public static string SStr(safStrings sID, params object[] Params)
        {
            string rslt = "";

            // Ids at or outside the str_First and str_Last markers give an empty string.
            if (sID > safStrings.str_First && sID < safStrings.str_Last)
            {
                // An unrecognised language leaves rslt empty, so the English fallback below is
                // used.
                if (SAFServFunctions.SAFLang >= SAFLanguageEnum.safEnglish && SAFServFunctions.SAFLang <= SAFLanguageEnum.safRussian)
                {
                    rslt = strArray[(int)sID, (int)SAFServFunctions.SAFLang];
                }
                if (Strings.Len(rslt) == 0)
                {
                    rslt = strArray[(int)sID, (int)SAFLanguageEnum.safEnglish];
                }

                // With no arguments the text is returned as stored, %s included.
                if (Information.UBound(Params) >= 0)
                {
                    int i;
                    // The text is split on "%s" without regard to case, and each gap is filled
                    // with the argument of the same position. For example, "KMD INF File
                    // (*%s.csv)|*%s.csv" with ("", "") splits into three parts and rejoins as "KMD
                    // INF File (*.csv)|*.csv".
                    string[] Parts = Strings.Split(rslt, "%s", -1, CompareMethod.Text);
                    rslt = "";

                    // The loop runs to the larger of the two upper bounds. Extra arguments are
                    // appended after the last part, and placeholders that have no argument are
                    // dropped.
                    var end = Information.UBound(Params);
                    if (Information.UBound(Parts) > end)
                    {
                        end = Information.UBound(Parts);
                    }

                    for (i = 0; i <= end; i++)
                    {
                        if (i <= Information.UBound(Parts))
                        {
                            rslt += Parts[i];
                        }
                        if (i <= Information.UBound(Params))
                        {
                            rslt += Convert.ToString(Params[i]);
                        }
                    }
                }

            }
            else
            {
                rslt = "";
            }

            return rslt;
        }

        /// <summary>
        /// The parameters are only read; nothing is written back to the caller. English is stored
        /// as given, and each empty translation is replaced by the English text.
        /// </summary>
        private static void Map_Str(ref safStrings sID, ref string s_Eng, ref string s_Est, [Optional, DefaultParameterValue("")] ref string s_Rus)
        {
            strArray[(int)sID, (int)SAFLanguageEnum.safEnglish] = s_Eng;

            strArray[(int)sID, (int)SAFLanguageEnum.safEstonian] = Strings.Len(s_Est) > 0 ? s_Est : s_Eng;

            strArray[(int)sID, (int)SAFLanguageEnum.safRussian] = Strings.Len(s_Rus) > 0 ? s_Rus : s_Eng;
        }

        /// <summary>
        /// str_First and str_Last only mark the valid range for SStr and have no text. The values
        /// run from 0 to 9, which fits the 10 rows of strArray.
        /// </summary>
        public enum safStrings
        {
            str_First = 0,
            strKMDFileMask,
            msg_ExpRecError,
            msg_ExSuccess,
            str_cmdSaveToFile,
            str_cmdClose,
            str_OverwriteFile,
            str_msgTaxRate_Comment,
            str_msgCompanyRegNo,
            str_Last
        }

    }
}
