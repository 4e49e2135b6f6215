using System.Windows.Forms;
using System;

namespace CommonLayer.Utility
{
    public class CL_Tools
    {
        public static InputLanguage CurrentLanguage = InputLanguage.CurrentInputLanguage;
        //------------------------------------
        public CL_Tools()
        {
        }

        //------------------------------------
        public static void SetLanguageFarsi()
        {
            if (CurrentLanguage != null)
                if (CurrentLanguage.Culture.Name.Equals("fa-IR"))
                    return;
            foreach (InputLanguage lan in InputLanguage.InstalledInputLanguages)
            {
                if (lan.Culture.Name.Equals("fa-IR"))
                {
                    InputLanguage.CurrentInputLanguage = lan;
                    CurrentLanguage = lan;
                }
            }
        }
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
                    Encrypted += Convert.ToInt64((Convert.ToChar(Letter) + longCount)) + " ";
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
                string drecyted = "";
                long longCount = 0;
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
                    if (Letter == " ")
                    {
                        longLetter = Convert.ToInt64(Plain.Substring(0, Plain.Length));
                        drecyted += Convert.ToChar(longLetter - longCount);
                        Plain = "";
                    }
                }
                return drecyted;
            }
            catch { return null; }
        }
        public static string Encrypt1(string Plains)
        {
            try
            {
                int I;
                long MagicPelak = 0;
                MagicPelak = Convert.ToInt64(Plains.Length + 4 / (Plains.Length + 21 - 7) / 50);


                for (I = 0; I < Plains.Length; I++)
                {
                    char Character = Convert.ToChar(Plains.Substring(I, 1));
                    int Sedsel = 0;
                    Sedsel = Convert.ToChar(Character);
                    Plains = Plains.Remove(I, 1).Insert(I, Convert.ToChar(Sedsel + MagicPelak).ToString());
                }

                return Plains;
            }
            catch { return null; }

        }

        public static string Decrypt1(string hyperioniced)
        {
            try
            {
                int I;
                long MagicPelak = 0;
                MagicPelak = hyperioniced.Length + 4 / (hyperioniced.Length + 21 - 7) / 50;


                for (I = 0; I < hyperioniced.Length; I++)
                {
                    char hypis = Convert.ToChar(hyperioniced.Substring(I, 1));
                    int Sedsel = 0;
                    Sedsel = Convert.ToChar(hypis);
                    hyperioniced = hyperioniced.Remove(I, 1).Insert(I, Convert.ToChar(Sedsel - MagicPelak).ToString());
                }

                return hyperioniced;
            }
            catch { return null; }

        }
    }
}
