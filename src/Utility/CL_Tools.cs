/*
 * Switches the Windows Forms input language between the installed fa-IR and en-US layouts, caching
 * the choice in a shared static field that GetLanguage returns. It also offers two reversible
 * string transforms. Encrypt/Decrypt derive one number from a key and write each character's code
 * plus that number as space-terminated decimal text. Encrypt1/Decrypt1 shift each character by the
 * string's length. Decrypt needs the key Encrypt used, and every transform returns null when
 * anything inside it throws.
 */
using System.Windows.Forms;
using System;

namespace CommonLayer.Utility
{
    public class CL_Tools
    {
        /// <summary>
        /// Read once when the type initialises and then changed only by the two setters, so it can
        /// differ from the live input language if the layout is switched elsewhere.
        /// </summary>
        public static InputLanguage CurrentLanguage = InputLanguage.CurrentInputLanguage;
        //------------------------------------
        public CL_Tools()
        {
        }

        //------------------------------------
        public static void SetLanguageFarsi()
        {
            // The early exit checks only this cached value; a null cache falls through to the
            // search.
            if (CurrentLanguage != null)
                if (CurrentLanguage.Culture.Name.Equals("fa-IR"))
                    return;
            // Every installed layout is scanned and the last fa-IR match wins; with none
            // installed, nothing changes.
            foreach (InputLanguage lan in InputLanguage.InstalledInputLanguages)
            {
                if (lan.Culture.Name.Equals("fa-IR"))
                {
                    InputLanguage.CurrentInputLanguage = lan;
                    CurrentLanguage = lan;
                }
            }
        }
        /// <summary>
        /// Unlike SetLanguageFarsi, there is no early exit, so the search always runs.
        /// </summary>
        public static void SetLanguageLatin()
        {
            foreach (InputLanguage lan in InputLanguage.InstalledInputLanguages)
            {
                if (lan.Culture.Name.Equals("en-US"))
                {
                    InputLanguage.CurrentInputLanguage = lan;
                    CurrentLanguage = lan;
                }
            }
        }
        public static InputLanguage GetLanguage() { return CurrentLanguage; }

        //------------- Method ----------------
        // پس از رمز نگاری مقدار اسپیس قرار داده می شود
        //------------------------------
        public static string Encrypt(string Plain, string sEncKey)
        {
            try
            {
                int I;
                string Letter = "";
                string sLetterEnc = "";
                string Encrypted = "";
                long longCount = 0;
                // The key is folded into one running total: the first character's code seeds it,
                // and each later character is compared with the total and its predecessor by four
                // checks in turn, each seeing the total left by the one before. For key "AB", 65
                // seeds it, then 66 passes the third check (131) and the fourth (197). An empty
                // key leaves the total at 0.
                System.Collections.ArrayList alE = new System.Collections.ArrayList(sEncKey.Length);
                for (I = 0; I < sEncKey.Length; I++)
                {
                    sLetterEnc = sEncKey.Substring(I, 1);
                    alE.Add(sLetterEnc);
                    //---------------
                    if (I == 0)
                        longCount = Convert.ToChar(alE[I]);

                    if (I >= 1)
                        if (Convert.ToChar(alE[I]) >= longCount && Convert.ToChar(alE[I]) <= Convert.ToChar(alE[I - 1]))
                            longCount -= Convert.ToChar(alE[I]);
                    if (I >= 1)
                        if (Convert.ToChar(alE[I]) <= longCount && Convert.ToChar(alE[I]) <= Convert.ToChar(alE[I - 1]))
                            longCount -= Convert.ToChar(alE[I]);
                    if (I >= 1)
                        if (Convert.ToChar(alE[I]) >= longCount && Convert.ToChar(alE[I]) >= Convert.ToChar(alE[I - 1]))
                            longCount += Convert.ToChar(alE[I]);
                    if (I >= 1)
                        if (Convert.ToChar(alE[I]) <= longCount && Convert.ToChar(alE[I]) >= Convert.ToChar(alE[I - 1]))
                            longCount += Convert.ToChar(alE[I]);
                    //---------------
                }
                for (I = 0; I < Plain.Length; I++)
                {
                    Letter = Plain.Substring(I, 1);
                    // A char plus a long yields a long, so the decimal sum is appended, e.g. "A"
                    // with key "AB" gives "262 ".
                    Encrypted += (Convert.ToChar(Letter) + longCount) + " ";
                }
                return Encrypted;
            }
            catch { return null; }
        }

        //------------------------------------------------
        public static string Decrypt(string Encrypted, string sEncKey)
        {
            try
            {
                int I;
                string Letter = "";
                string sLetterEnc = "";
                string Plain = "";
                long longLetter;
                string decrypted = "";
                long longCount = 0;
                // The key total is rebuilt exactly as in Encrypt, so only the same key undoes it.
                System.Collections.ArrayList alE = new System.Collections.ArrayList(sEncKey.Length);
                for (I = 0; I < sEncKey.Length; I++)
                {
                    sLetterEnc = sEncKey.Substring(I, 1);
                    alE.Add(sLetterEnc);
                    //---------------
                    if (I == 0)
                        longCount = Convert.ToChar(alE[I]);

                    if (I >= 1)
                        if (Convert.ToChar(alE[I]) >= longCount && Convert.ToChar(alE[I]) <= Convert.ToChar(alE[I - 1]))
                            longCount -= Convert.ToChar(alE[I]);
                    if (I >= 1)
                        if (Convert.ToChar(alE[I]) <= longCount && Convert.ToChar(alE[I]) <= Convert.ToChar(alE[I - 1]))
                            longCount -= Convert.ToChar(alE[I]);
                    if (I >= 1)
                        if (Convert.ToChar(alE[I]) >= longCount && Convert.ToChar(alE[I]) >= Convert.ToChar(alE[I - 1]))
                            longCount += Convert.ToChar(alE[I]);
                    if (I >= 1)
                        if (Convert.ToChar(alE[I]) <= longCount && Convert.ToChar(alE[I]) >= Convert.ToChar(alE[I - 1]))
                            longCount += Convert.ToChar(alE[I]);
                    //---------------
                }
                for (I = 0; I < Encrypted.Length; I++)
                {
                    Letter = Encrypted.Substring(I, 1);
                    Plain += Letter;
                    // Characters gather until a space ends one number; text after the last space
                    // is dropped.
                    if (Letter == " ")
                    {
                        // Subtracting the key total restores the code, e.g. "262 " with key "AB"
                        // gives 262 − 197 = 65, "A"; non-numeric text or a result outside char
                        // range throws and yields null.
                        longLetter = Convert.ToInt64(Plain.Substring(0, Plain.Length));
                        decrypted += Convert.ToChar(longLetter - longCount);
                        Plain = "";
                    }
                }
                return decrypted;
            }
            catch { return null; }
        }
        public static string Encrypt1(string Plains)
        {
            try
            {
                int I;
                // Integer division makes 4 / (Length + 14) zero for any length, so the shift
                // equals the length; "ab" becomes "cd".
                long MagicPelak = Plains.Length + 4 / (Plains.Length + 21 - 7) / 50;


                for (I = 0; I < Plains.Length; I++)
                {
                    char Character = Convert.ToChar(Plains.Substring(I, 1));
                    // Remove then Insert replaces one character in place, keeping the length and
                    // the loop bound; a sum above char range makes Convert.ToChar throw, giving
                    // null.
                    Plains = Plains.Remove(I, 1).Insert(I, Convert.ToChar(Character + MagicPelak).ToString());
                }

                return Plains;
            }
            catch { return null; }

        }

        public static string Decrypt1(string Encrypted)
        {
            try
            {
                int I;
                // Encrypt1 leaves the length unchanged, so the shift recomputed here matches and
                // subtracting it reverses Encrypt1; "cd" returns "ab".
                long MagicPelak = Encrypted.Length + 4 / (Encrypted.Length + 21 - 7) / 50;


                for (I = 0; I < Encrypted.Length; I++)
                {
                    char Character = Convert.ToChar(Encrypted.Substring(I, 1));
                    Encrypted = Encrypted.Remove(I, 1).Insert(I, Convert.ToChar(Character - MagicPelak).ToString());
                }

                return Encrypted;
            }
            catch { return null; }

        }
    }
}
