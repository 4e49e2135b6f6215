/*
 * Converts plate letters in two steps: GetPlateCharCode maps an uppercase Latin letter to a
 * two-digit code, and GetPlateCharSymbol maps that code to an Arabic-script letter, so
 * GetPlateCharSymbol(GetPlateCharCode("A")) gives "الف".
 */
using System.Windows.Forms;

namespace CommonLayer.Utility
{
    public class CL_PlateUtil
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so "a" or "AB" falls to the default; a null string
        /// also reaches the default. Sixteen letters are mapped, and no letter produces code 17 or
        /// 18.
        /// </summary>
        public static string GetPlateCharCode(string englishCode)
        {
            switch (englishCode)
            {
                case "C":
                    return "06";
                case "S":
                    return "07";
                case "B":
                    return "02";
                case "J":
                    return "04";
                case "H":
                    return "15";
                case "M":
                    return "12";
                case "Q":
                    return "10";
                case "L":
                    return "11";
                case "D":
                    return "05";
                case "A":
                    return "01";
                case "N":
                    return "13";
                case "Y":
                    return "16";
                case "E":
                    return "09";
                case "V":
                    return "14";
                case "X":
                    return "03";
                case "T":
                    return "08";
                default:
                    // "**" marks an unknown letter, and passing it on to GetPlateCharSymbol
                    // returns "**" again.
                    return "**";
            }
        }
        /// <summary>
        /// Expects the zero-padded two-digit form, so "1" does not match "01". Codes 17 and 18 are
        /// accepted here even though GetPlateCharCode never returns them.
        /// </summary>
        public static string GetPlateCharSymbol(string charCode)
        {
            switch (charCode)
            {
                case "01":
                    return "الف";
                case "02":
                    return "ب";
                case "03":
                    return "ت";
                case "04":
                    return "ج";
                case "05":
                    return "د";
                case "06":
                    return "س";
                case "07":
                    return "ص";
                case "08":
                    return "ط";
                case "09":
                    return "ع";
                case "10":
                    return "ق";
                case "11":
                    return "ل";
                case "12":
                    return "م";
                case "13":
                    return "ن";
                case "14":
                    return "و";
                case "15":
                    return "ه";
                case "16":
                    return "ی";
                case "17":
                    return "ک";
                case "18":
                    return "ژ";
                default:
                    return "**";
            }
        }
    }
}
