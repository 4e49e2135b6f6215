using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using CommonLayer.Classes;

namespace CommonLayer.Utility
{
    /// <summary>
    ///عملیات عمومی بر روی رشته ها و متغیرهای را مانند تبدیل و اعتبار سنجی انجام می دهد
    /// عمومی و ثابت می باشند
    /// </summary>
    public class CL_TString:CL_TFile
    {
        /// <summary>
        /// نحوه وارد کردن خط جدید را مشخص می کند
        /// </summary>
        public const char NewLine = '\u000D';

        /// <summary>
        /// The version helpers read the running assembly's own file, so the namefile argument does
        /// not change their result.
        /// </summary>
        private string GetVersionCurrentFile()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
        }
        private int GetVersionMajorPartFile(string namefile)
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileMajorPart;
        }
        private int GetVersionMinorPartFile(string namefile)
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileMinorPart;
        }
        private int GetVersionBuildPartFile(string namefile)
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileBuildPart;
        }
        private int GetVersionPrivatePartFile(string namefile)
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FilePrivatePart;
        }

        private string GetVersionFile(string namefile)
        {
            try
            {
                if (File.Exists(namefile))
                    return FileVersionInfo.GetVersionInfo(namefile).FileVersion;
                else
                    return "0.0.0.0";
            }
            catch
            {
                return "None";
            }
        }

        private int CompareVer(string sourceFile, string destFile)
        {
            string sourceVer = GetVersionFile(sourceFile), destVer = GetVersionFile(destFile);
            Version source, dest;
            if (Version.TryParse(sourceVer, out source) && Version.TryParse(destVer, out dest))
                return source.CompareTo(dest);
            return String.Compare(sourceVer, destVer);
        }

        /// <summary>
        /// Counts occurrences of FoundChar by moving the start index to one past each match found.
        /// </summary>
        private static int MainCountWord(string Word, string FoundChar)
        {
            int count = 0;
            for (int i = 0; Word.IndexOf(FoundChar, i) >= 0; i = Word.IndexOf(FoundChar, i) + 1)
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// Writes a number from 0 to 999 as Persian cardinal words. Text that does not parse
        /// becomes 0, which gives an empty string. For example, "215" gives N1=2, N2=1, N3=5, so
        /// the result is the hundreds word followed by the word for fifteen.
        /// </summary>
        private static string Convert_3_Digits(string STemp)
        {
            string Stemp2 = "", Stemp2_2 = "";
            long N1, N2, N3, TempN;
            try
            {
                TempN = Convert.ToInt64(STemp);
            }
            catch
            {
                TempN = 0;
            }
            // Splits the value into hundreds, tens and units digits. Values over 999 give an N1
            // above 9, which matches no case and adds no hundreds word.
            N1 = TempN / 100;
            TempN = TempN % 100;
            N2 = TempN / 10;
            N3 = TempN % 10;
            switch (N1)
            {
                case 0:
                    Stemp2_2 = "";
                    break;
                case 1:
                    Stemp2_2 = "یکصد و ";
                    break;
                case 2:
                    Stemp2_2 = "دویست و ";
                    break;
                case 3:
                    Stemp2_2 = "سیصد و ";
                    break;
                case 4:
                    Stemp2_2 = "چهارصد و ";
                    break;
                case 5:
                    Stemp2_2 = "پانصد و ";
                    break;
                case 6:
                    Stemp2_2 = "ششصد و ";
                    break;
                case 7:
                    Stemp2_2 = "هفتصد و ";
                    break;
                case 8:
                    Stemp2_2 = "هشتصد و ";
                    break;
                case 9:
                    Stemp2_2 = "نهصد و ";
                    break;
            }
            // Each hundreds word ends in "و " because the tens or units are expected to follow.
            // That word is rebuilt without "و" further down when both are zero.
            Stemp2 = Stemp2 + Stemp2_2;
            switch (N2)
            {
                case 0:
                    Stemp2_2 = "";
                    break;
                case 1:
                    switch (N3)
                    {
                        case 0:
                            Stemp2_2 = "ده ";
                            break;
                        case 1:
                            Stemp2_2 = "یازده ";
                            break;
                        case 2:
                            Stemp2_2 = "دوازده ";
                            break;
                        case 3:
                            Stemp2_2 = "سیزده ";
                            break;
                        case 4:
                            Stemp2_2 = "چهارده ";
                            break;
                        case 5:
                            Stemp2_2 = "پانزده ";
                            break;
                        case 6:
                            Stemp2_2 = "شانزده ";
                            break;
                        case 7:
                            Stemp2_2 = "هفده ";
                            break;
                        case 8:
                            Stemp2_2 = "هجده ";
                            break;
                        case 9:
                            Stemp2_2 = "نوزده ";
                            break;
                    }
                    // Ten to nineteen are single words, so N3 is cleared here to keep the units
                    // switch from adding a second word.
                    N3 = 0;
                    break;
                case 2:
                    // The joining "و" is added only when a units word will follow. For example, 20
                    // gives "بیست " and 25 gives "بیست و " followed by the units word.
                    if (N3 == 0)
                        Stemp2_2 = "بیست ";
                    else
                        Stemp2_2 = "بیست و ";
                    break;
                case 3:
                    if (N3 == 0)
                        Stemp2_2 = "سی ";
                    else
                        Stemp2_2 = "سی و ";
                    break;
                case 4:
                    if (N3 == 0)
                        Stemp2_2 = "چهل ";
                    else
                        Stemp2_2 = "چهل و ";
                    break;
                case 5:
                    if (N3 == 0)
                        Stemp2_2 = "پنجاه ";
                    else
                        Stemp2_2 = "پنجاه و ";
                    break;
                case 6:
                    if (N3 == 0)
                        Stemp2_2 = "شصت ";
                    else
                        Stemp2_2 = "شصت و ";
                    break;
                case 7:
                    if (N3 == 0)
                        Stemp2_2 = "هفتاد ";
                    else
                        Stemp2_2 = "هفتاد و ";
                    break;
                case 8:
                    if (N3 == 0)
                        Stemp2_2 = "هشتاد ";
                    else
                        Stemp2_2 = "هشتاد و ";
                    break;
                case 9:
                    if (N3 == 0)
                        Stemp2_2 = "نود ";
                    else
                        Stemp2_2 = "نود و ";
                    break;
            }
            Stemp2 = Stemp2 + Stemp2_2;
            switch (N3)
            {
                case 0:
                    if (N2 == 0)
                        if (N1 == 0)
                            Stemp2_2 = "";
                        else
                        {
                            // Only the hundreds digit is set (for example 300), so the earlier
                            // hundreds text that ends in "و" is dropped and replaced by the bare
                            // form.
                            Stemp2 = "";
                            switch (N1)
                            {
                                case 0:
                                    Stemp2_2 = "";
                                    break;
                                case 1:
                                    Stemp2_2 = "یکصد ";
                                    break;
                                case 2:
                                    Stemp2_2 = "دویست ";
                                    break;
                                case 3:
                                    Stemp2_2 = "سیصد ";
                                    break;
                                case 4:
                                    Stemp2_2 = "چهارصد ";
                                    break;
                                case 5:
                                    Stemp2_2 = "پانصد ";
                                    break;
                                case 6:
                                    Stemp2_2 = "ششصد ";
                                    break;
                                case 7:
                                    Stemp2_2 = "هفتصد ";
                                    break;
                                case 8:
                                    Stemp2_2 = "هشتصد ";
                                    break;
                                case 9:
                                    Stemp2_2 = "نهصد ";
                                    break;
                            }
                        }
                    else
                        Stemp2_2 = "";
                    break;
                case 1:
                    Stemp2_2 = "یک ";
                    break;
                case 2:
                    Stemp2_2 = "دو ";
                    break;
                case 3:
                    Stemp2_2 = "سه ";
                    break;
                case 4:
                    Stemp2_2 = "چهار ";
                    break;
                case 5:
                    Stemp2_2 = "پنج ";
                    break;
                case 6:
                    Stemp2_2 = "شش ";
                    break;
                case 7:
                    Stemp2_2 = "هفت ";
                    break;
                case 8:
                    Stemp2_2 = "هشت ";
                    break;
                case 9:
                    Stemp2_2 = "نه ";
                    break;
            }
            return Stemp2 + Stemp2_2;
        }

        /// <summary>
        /// Ordinal form used when forCheck is passed. The split into digits and the joining rules
        /// match the cardinal overload; only the final word gets the ordinal ending. The forCheck
        /// value itself is never read, only which overload is chosen.
        /// </summary>
        private static string Convert_3_Digits(string STemp, bool forCheck)
        {
            string Stemp2 = "", Stemp2_2 = "";
            long N1, N2, N3, TempN;
            try
            {
                TempN = Convert.ToInt64(STemp);
            }
            catch
            {
                TempN = 0;
            }
            N1 = TempN / 100;
            TempN = TempN % 100;
            N2 = TempN / 10;
            N3 = TempN % 10;
            switch (N1)
            {
                case 0:
                    Stemp2_2 = "";
                    break;
                case 1:
                    Stemp2_2 = "یکصد و ";
                    break;
                case 2:
                    Stemp2_2 = "دویست و ";
                    break;
                case 3:
                    Stemp2_2 = "سیصد و ";
                    break;
                case 4:
                    Stemp2_2 = "چهارصد و ";
                    break;
                case 5:
                    Stemp2_2 = "پانصد و ";
                    break;
                case 6:
                    Stemp2_2 = "ششصد و ";
                    break;
                case 7:
                    Stemp2_2 = "هفتصد و ";
                    break;
                case 8:
                    Stemp2_2 = "هشتصد و ";
                    break;
                case 9:
                    Stemp2_2 = "نهصد و ";
                    break;
            }
            Stemp2 = Stemp2 + Stemp2_2;
            switch (N2)
            {
                case 0:
                    Stemp2_2 = "";
                    break;
                case 1:
                    switch (N3)
                    {
                        case 0:
                            Stemp2_2 = "دهم ";
                            break;
                        case 1:
                            Stemp2_2 = "یازدهم ";
                            break;
                        case 2:
                            Stemp2_2 = "دوازدهم ";
                            break;
                        case 3:
                            Stemp2_2 = "سیزدهم ";
                            break;
                        case 4:
                            Stemp2_2 = "چهاردهم ";
                            break;
                        case 5:
                            Stemp2_2 = "پانزدهم ";
                            break;
                        case 6:
                            Stemp2_2 = "شانزدهم ";
                            break;
                        case 7:
                            Stemp2_2 = "هفدهم ";
                            break;
                        case 8:
                            Stemp2_2 = "هجدهم ";
                            break;
                        case 9:
                            Stemp2_2 = "نوزدهم ";
                            break;
                    }
                    // Cleared for the same reason as in the cardinal overload: a teen ordinal is
                    // already a complete word.
                    N3 = 0;
                    break;
                case 2:
                    // With a units digit the tens stay cardinal and the units word carries the
                    // ordinal ending, for example 22 gives "بیست و " followed by "دوم ".
                    if (N3 == 0)
                        Stemp2_2 = "بیستم ";
                    else
                        Stemp2_2 = "بیست و ";
                    break;
                case 3:
                    if (N3 == 0)
                        Stemp2_2 = "سی ام ";
                    else
                        Stemp2_2 = "سی و ";
                    break;
                case 4:
                    if (N3 == 0)
                        Stemp2_2 = "چهلم ";
                    else
                        Stemp2_2 = "چهل و ";
                    break;
                case 5:
                    if (N3 == 0)
                        Stemp2_2 = "پنجاهم ";
                    else
                        Stemp2_2 = "پنجاه و ";
                    break;
                case 6:
                    if (N3 == 0)
                        Stemp2_2 = "شصتم ";
                    else
                        Stemp2_2 = "شصت و ";
                    break;
                case 7:
                    if (N3 == 0)
                        Stemp2_2 = "هفتادم ";
                    else
                        Stemp2_2 = "هفتاد و ";
                    break;
                case 8:
                    if (N3 == 0)
                        Stemp2_2 = "هشتادم ";
                    else
                        Stemp2_2 = "هشتاد و ";
                    break;
                case 9:
                    if (N3 == 0)
                        Stemp2_2 = "نودم ";
                    else
                        Stemp2_2 = "نود و ";
                    break;
            }
            Stemp2 = Stemp2 + Stemp2_2;
            switch (N3)
            {
                case 0:
                    if (N2 == 0)
                        if (N1 == 0)
                            Stemp2_2 = "";
                        else
                        {
                            Stemp2 = "";
                            switch (N1)
                            {
                                case 0:
                                    Stemp2_2 = "";
                                    break;
                                case 1:
                                    Stemp2_2 = "یکصدم ";
                                    break;
                                case 2:
                                    Stemp2_2 = "دویستم ";
                                    break;
                                case 3:
                                    Stemp2_2 = "سیصدم ";
                                    break;
                                case 4:
                                    Stemp2_2 = "چهارصدم ";
                                    break;
                                case 5:
                                    Stemp2_2 = "پانصدم ";
                                    break;
                                case 6:
                                    Stemp2_2 = "ششصدم ";
                                    break;
                                case 7:
                                    Stemp2_2 = "هفتصدم ";
                                    break;
                                case 8:
                                    Stemp2_2 = "هشتصدم ";
                                    break;
                                case 9:
                                    Stemp2_2 = "نهصدم ";
                                    break;
                            }
                        }
                    else
                        Stemp2_2 = "";
                    break;
                case 1:
                    Stemp2_2 = "یکم ";
                    break;
                case 2:
                    Stemp2_2 = "دوم ";
                    break;
                case 3:
                    Stemp2_2 = "سوم ";
                    break;
                case 4:
                    Stemp2_2 = "چهارم ";
                    break;
                case 5:
                    Stemp2_2 = "پنجم ";
                    break;
                case 6:
                    Stemp2_2 = "ششم ";
                    break;
                case 7:
                    Stemp2_2 = "هفتم ";
                    break;
                case 8:
                    Stemp2_2 = "هشتم ";
                    break;
                case 9:
                    Stemp2_2 = "نهم ";
                    break;
            }
            return Stemp2 + Stemp2_2;
        }

        /// <summary>
        /// ادامه شماره کارت را می دهد 
        /// </summary>
        /// <returns></returns>
        public static string GetCardNum()
        {
            return "";
        }

        /// <summary>
        /// یک مجموعه از چندین مقدار را باز می گرداند که هر مقدار با , از هم جدا شده اند
        /// </summary>
        /// <param name="collection">متن موجود برای مجموعه</param>
        /// <returns></returns>
        public static string[] SplitCollection(string collection)
        {
            return collection.Split(",".ToCharArray());
        }

        /// <summary>
        /// از یک مجموعه شامل چندین مقدار را به یک مجموعه تبدیل می کند
        /// که هر مقدر با , از هم جدا شده است
        /// </summary>
        /// <param name="collection"> مجموعه داده ها</param>
        /// <returns></returns>
        public static string MergeCollection(string[] collection)
        {
            string retVal = "";
            if (collection == null || collection.Length == 0)
                return retVal;

            for (int i = 0; i < collection.Length - 1; i++)
            {
                retVal += collection[i] + ",";
            }
            retVal += collection[collection.Length - 1];
            return retVal;
        }

        /// <summary>
        /// یک مقدار را از یک مجموعه حذف می کند و یک مجموعه جدید بر می گرداند
        /// </summary>
        /// <param name="collection">مجموعه اصلی</param>
        /// <param name="removeItem">مقدار مورد حذف</param>
        /// <returns> مجموعه جدید</returns>
        public static string[] RemoveOneFromCollection(string[] collection, string removeItem)
        {
            if (Array.IndexOf(collection, removeItem) < 0)
                return collection;
            string[] retVal = new string[collection.Length - 1];
            bool removed = false;
            for (int i = 0; i < retVal.Length; i++)
            {
                if (collection[i] == removeItem)
                    removed = true;

                // Once the match is passed, each slot takes the next source item, which shifts the
                // rest left by one.
                if (removed)
                    retVal[i] = collection[i + 1];
                else
                    retVal[i] = collection[i];

            }

            return retVal;
        }

        /// <summary>
        /// یک مقدار را به انتهای یک مجموعه اضافه می کند و یک مجموعه جدید باز می گرداند
        /// </summary>
        /// <param name="collection"> مجموعه اصلی</param>
        /// <param name="AddItem">عنصر مورد اضافه شدن</param>
        /// <returns> مجموعه جدید</returns>
        public static string[] AddOneToCollection(string[] collection, string AddItem)
        {
            string[] retVal;
            if (collection == null)
            {
                retVal = new string[1];
                retVal[0] = AddItem;
                return retVal;
            }
            retVal = new string[collection.Length + 1];
            for (int i = 0; i < collection.Length; i++)
            {
                retVal[i] = collection[i];
            }
            retVal[collection.Length] = AddItem;
            return retVal;
        }


        /// <summary>
        /// Characters that CheckKeys reports as listed: the single quote, NUL, percent, square
        /// brackets, asterisk, slash and curly braces.
        /// </summary>
        private static char[] KeysCheck = { '\'', '\u0000', '%', '[',']','*','/','}','{' };

        /// <summary>
        ///  بررسی می کند که ایا کاراکتر ارسال شده در لیست کاراکترهای شناخته شده موجود می باشد یا خیر
        /// </summary>
        /// <param name="myChar"></param>
        /// <returns></returns>
        public static bool CheckKeys(char myChar)
        {
            for (int i = 0; i < KeysCheck.Length; i++)
            {
                if (KeysCheck[i] == myChar)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// ترتیب رشته ورودی را معکوس می کند
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public string Rev(string s)
        {
            if (s.Trim() == "")
                return "";

            string res = "";
            for (int i = 0; i < s.Length; i++)
                res = s.Substring(i, 1) + res;

            return res;
        }

        /// <summary>
        /// هر تعداد کاراکتری رشته ورودی را یک فاصله می دهد
        /// </summary>
        /// <param name="s">متن ورودی</param>
        /// <param name="N">مقدار فاصله</param>
        /// <returns>متن خروجی</returns>
        public string FormatText(string s, short N)
        {
            if (s.Length == 0)
                return "";

            string res = "";
            int j = s.Length;

            for (int i = 0; i < s.Length; i++)
            {
                if (i % N == 0 && i != 0)
                    res = s.Substring(--j, 1) + "," + res;
                else
                    res = s.Substring(--j, 1) + res;
            }
            return res;
        }

        /// <summary>
        /// تعداد سطر متن موجود در فایل را باز می گرداند
        /// </summary>
        /// <param name="Fname">نام فایل</param>
        /// <returns>مقدار تعداد سطرهای متن ازفایل</returns>
        public int rowCount(string Fname)
        {
            int i = 0;
            if (!File.Exists(Fname))
                return i;

            string temp;
            FileStream F = new FileStream(Fname, FileMode.Open);
            do
            {
                temp = ReadLineByte(F);
                i++;
            }
            while (!(temp == "\n" || temp == "EOF"));
            // Takes back the increment made for the closing "\n"/"EOF" read, which is not a line
            // of text.
            i--;
            F.Close();
            return i;
        }

        /// <summary>
        /// ترتیب عددها در رشته ورودی را معکوس می کند
        /// </summary>
        /// <param name="s"> متن ورودی</param>
        /// <returns>متن خروجی</returns>
        public string NumRev(string s)
        {
            bool b = true; int Fst = 1; int Lst = 1; int i = 0; char C = '0';
            for (i = 0; i < s.Length; i++)
            {
                C = Convert.ToChar(s.Substring(i, 1));
                if (char.IsDigit(C) && b)
                {
                    b = false; Fst = i;
                }
                if ((!char.IsDigit(C)) && (!b))
                {
                    Lst = i; b = true;
                    s = s.Substring(0, Fst) + Rev(s.Substring(Fst, Lst - Fst)) + s.Substring(Lst);
                }
            }
            // A digit run that reaches the end of the text has no closing non-digit, so it is
            // reversed here.
            if (!b)
            {
                Lst = i;
                s = s.Substring(0, Fst) + Rev(s.Substring(Fst, Lst - Fst)) + s.Substring(Lst);
            }
            return s;
        }

        /// <summary>
        /// فاصله را در صورت نیاز به رشته ورودی اضافه می کند تا طول رشته برگشتی ... باشد
        /// </summary>
        /// <param name="text">شماره کاراکتری که برسی می شود</param>
        /// <param name="len">طول کل متن</param>
        /// <returns>متن خروجی</returns>
        public static string SpaceRL(string text, int len)
        {
            bool left = true;
            while (text.Length < len)
            {
                if (left)
                    text = " " + text;
                else
                    text = text + " ";
                left = !left;
            }
            return text;
        }

        /// <summary>
        /// فاصله را در صورت نیاز به سمت راست رشته ورودی اضافه می کند تا طول رشته برگشتی ... باشد
        /// </summary>
        /// <param name="text">متن ورودی</param>
        /// <param name="len">طول کل متن</param>
        /// <returns>متن خروجی</returns>
        public static string SpaceR(string text, int len)
        {
            while (text.Length < len)
            {
                text = text + " ";
            }
            return text;
        }

        /// <summary>
        /// فاصله را در صورت نیاز به سمت چپ رشته ورودی اضافه می کند تا طول رشته برگشتی ... باشد
        /// </summary>
        /// <param name="text">متن ورودی</param>
        /// <param name="len">طول کل متن</param>
        /// <returns>متن خروجی</returns>
        public static string SpaceL(string text, int len)
        {
            while (text.Length < len)
            {
                text = " " + text;
            }
            return text;
        }

        /// <summary>
        /// یک فاصله به طول دلخواه را باز می گرداند
        /// </summary>
        /// <param name="len">طول فاصله دلخواه</param>
        /// <returns>خروجی تابع</returns>
        public static string Space(int len)
        {
            string Text = "";
            while (Text.Length < len)
            {
                Text = " " + Text;
            }
            return Text;
        }

        /// <summary>
        ///تعداد کلمه ای که در متن فعلی وجود دارد را مشخص می کند
        /// </summary>
        /// <param name="Word">مقدار مورد بررسی</param>
        /// <param name="FoundChar">مقدار جستجو شده</param>
        /// <param name="CaseSensetive">تمایل به حروف کوچک و بزرگ دارد یا نه</param>
        /// <returns></returns>
        public static int CountWord(string Word, string FoundChar, bool CaseSensetive)
        {
            if (CaseSensetive)
                return MainCountWord(Word, FoundChar);
            else
                return MainCountWord(Word.ToUpper(), FoundChar.ToUpper());
        }

        /// <summary>
        /// بررسی می کند که تاریخ ورودی،  معتبر و با حداقل ۸ کاراکتر می باشد و ۱ در صورت ضحیح بودن تاریخ و ۰ در صورت غیر صحیح بودن تاریخ باز می گرداند
        /// ۱- در صورت نا درست بودن این مقدار باز گردانده خواهد شد 
        /// </summary>
        /// <param name="date">مقدار فعلی تاریخ</param>
        /// <returns>منفی یک، صفر و یک</returns>
        public int DateValidator(string date)
        {
            Int32 year, month, day;
            date = date.Replace("/", "").Replace("\0", " ").Replace(" ", "");

            if (date.Trim() != "" && date.Length < 8)
            {
                return -1;
            }
            else if (date.Length == 8)
            {
                year = Convert.ToInt32(date.Substring(0, 4));
                month = Convert.ToInt32(date.Substring(4, 2));
                day = Convert.ToInt32(date.Substring(6, 2));
                // Months 1-6 allow 31 days, 7-11 allow 30 and month 12 allows 29, or 30 in a
                // Persian leap year. For example, "1400/12/30" gives 0.
                if ((day <= 31 && month <= 12 && day != 0 && month != 0 && ((month <= 6 || day <= 30) && (month != 12 || day <= 29 || new System.Globalization.PersianCalendar().IsLeapYear(year)))))
                    return 1;
                else
                    return 0;
            }
            else
                return -1;
        }

        /// <summary>
        /// تاریخ ورودی را از نظر ساختار زمانی بررسی می کند که دارای ساختار صحیحی می باشد یا خیر
        /// و در صورت صحیح بودن تاریخ ۰ و در صورت صحیح نبودن تاریخ ۱- بازگردانده خواهد شد
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public int TimeValidator(string time)
        {
            if (time.Length != 5)
                return -1;

            Int32 hour = Convert.ToInt32(time.Substring(0, 2));
            Int32 minute = Convert.ToInt32(time.Substring(3, 2));
            if (hour > 23 || minute > 59)
                return -1;

            return 0;
        }

        /// <summary>
        /// بازه زمانی به اختلاف کمتر از یک ساعت که حداقل لازم است را مشخص می کند و آن را باز می گرداند
        /// </summary>
        /// <param name="beginTime">ساعت شروع</param>
        /// <param name="endTime">ساعت پایان</param>
        /// <returns></returns>
        public static int DurationTimeValidator(string beginTime, string endTime)
        {
            if (beginTime.Equals(string.Empty) || endTime.Equals(string.Empty) || beginTime.Equals("00:00") || endTime.Equals("00:00")
                || beginTime.Length != 5 || endTime.Length != 5)
                return 0;

            int[] time = new int[4];
            time[0] = Convert.ToInt32(beginTime.Trim().Substring(0, 2));
            time[1] = Convert.ToInt32(endTime.Trim().Substring(0, 2));
            time[2] = Convert.ToInt32(beginTime.Trim().Substring(3, 2));
            time[3] = Convert.ToInt32(endTime.Trim().Substring(3, 2));

            // Hours are compared first, and minutes only when the hours are equal. For example,
            // 10:30 to 10:15 gives -1, and 09:50 to 10:05 gives 0.
            if (time[1] < time[0])
                return -1;
            else if (time[0] == time[1])
            {
                if (time[3] < time[2])
                    return -1;
            }
            return 0;
        }

        /// <summary>
        /// فایل داده شده را به محل و نوع فایل تجزیه می کند و پارامترها را بازگشت می دهد
        /// </summary>
        /// <param name="PathFile">مسیر فایل</param>
        /// <param name="path">بخشی از مسیر که به خودفایل نچسبیده</param>
        /// <param name="file">اسم فایل</param>
        /// <param name="typeFile">نوع فایل و پسوند آن</param>
        public void SplitFile(string PathFile, out string path, out string file, out string typeFile)
        {
            path = "";
            file = "";
            typeFile = "";

            string File = "";
            string[] InText = null;
            int counter = 0;
            InText = PathFile.Split("\\".ToCharArray(), CountWord(PathFile, "\\", false) + 1);
            foreach (string s in InText)
            {
                counter++;
                if (counter == InText.Length)
                    File = s;
                else
                    path = path + s + "\\";
            }
            // For a name with several dots, file gets the first part and typeFile the last part,
            // so the middle parts are dropped.
            InText = File.Split(".".ToCharArray(), CountWord(File, ".", false) + 1);
            foreach (string s in InText)
            {
                if (file.Length == 0)
                    file = s;
                else
                    typeFile = s;
            }
        }

        /// <summary>
        /// از ابتدای متن مورد نظر در صورت وجود پیش شماره ی گفته شده را حذف می کند
        /// و از خود متن به ازای پیش شماره ورودی کم می کند
        /// </summary>
        /// <param name="Word">متن ورودی</param>
        /// <param name="ch">پیش شماره مورد نظر</param>
        /// <returns>متن پس از حذف</returns>
        public static string DelCharFirstWord(string Word, string ch)
        {
            string res = Word;
            while ((res.Length > 0) && (res.Substring(0, 1) == ch))
                res = res.Substring(1, res.Length - 1);
            return res == "" ? "0" : res;
        }
        /// <summary>
        /// Removes every trailing copy of ch. Unlike DelCharFirstWord, it can return "".
        /// </summary>
        public static string DelCharLastWord(string Word, string ch)
        {
            string res = Word;
            while ((res.Length > 0) && (res.Substring(res.Length - 1, 1) == ch))
                res = res.Substring(0, res.Length - 1);
            return res;
        }
        /// <summary>
        /// تاریخ ورودی را به صورت استاندارد باز می گرداند
        /// </summary>
        /// <param name="MyDate">تاریخ ورودی</param>
        /// <returns>تاریخ برگشتی</returns>
        public static string FormatDate(string MyDate)
        {
            MyDate = MyDate.Replace("/", "");
            return ((MyDate.Length == 8) ? MyDate.Substring(0, 4) : MyDate.Substring(0, 2)) + "/" +
                   ((MyDate.Length == 8) ? MyDate.Substring(4, 2) : MyDate.Substring(2, 2)) + "/" +
                   Right(MyDate, 2);
        }
        /// <summary>
        /// Slashes are not removed here, so the yyyy/MM/dd branch applies only when the input is
        /// already eight characters long.
        /// </summary>
        public static string FormatDate(string MyDate,bool res)
        {
            return ((MyDate.Length == 8) ? MyDate.Substring(0, 4) : MyDate.Substring(0, 2)) + "/" +
                   ((MyDate.Length == 8) ? MyDate.Substring(4, 2) : MyDate.Substring(2, 2)) + "/" +
                   Right(MyDate, 2);
        }

        /// <summary>
        /// از یک متن جمله مربوط به متن داده شده و مقداری که داده شده را باز می گرداند
        /// </summary>
        /// <param name="myText">متن ورودی</param>
        /// <param name="myFind">مقدار مورد نظر</param>
        /// <returns>خروجی تابع</returns>
        public static string FindValueEqual(string myText, string myFind)
        {
            // The key is matched whole, from a ";" or the start up to its "=".
            myText = ";" + myText.ToUpper().Replace(" ", "");
            myFind = ";" + myFind.ToUpper().Replace(" ", "") + "=";
            if (myText.IndexOf(myFind, 0) > -1)
            {
                int i = myText.IndexOf(myFind, 0);
                int j = myText.IndexOf(";", i + 1);
                if (j == -1)
                    j = myText.Length;
                return myText.Substring(i + myFind.Length, j - i - myFind.Length);
            }
            return "";
        }

        /// <summary>
        /// رشته ورودی را باز می گرداند
        /// </summary>
        /// <param name="myText">متن ورودی</param>
        /// <param name="def">متن خروجی</param>
        /// <returns>چنانچه خالی نباشد متن خالی و در غیر این صورت متن ورودی باز گردانده می شود</returns>
        public static string RetStr(string myText, string def)
        {
            if (myText == string.Empty || myText == null)
                return def;
            return myText;
        }

        /// <summary>
        /// در متن ورودی به ازای کاراکتر ورودی به تکه های مورد نظر جدا می شوند
        /// </summary>
        /// <param name="words">متن ورودی</param>
        /// <param name="OutText">متن خروجی</param>
        /// <param name="delimStr">دیمیتر مورد نظر</param>
        /// <returns>خروجی تابع</returns>
        public static string SplitTxt(string words, out string[] OutText, string delimStr)
        {
            int count = CountWord(words, delimStr, true) + 1;
            OutText = new string[count];
            char[] delimiter = delimStr.ToCharArray();
            string[] v = null;
            string retVal = "";
            v = words.Split(delimiter, count);
            int i = 0;
            foreach (string s in v)
            {
                retVal += s;
                OutText[i] = s;
                i++;
            }
            return retVal;
        }

        /// <summary>
        /// متن ورودی که در ویندوز ۹۸ بوده را با کیبورد عربی هم پشتیبانی کند
        /// </summary>
        /// <param name="myString">متن ورودی عمومی</param>
        /// <returns>خروجی متن همانند متن ورودی</returns>
        public static string ConvertToWin2K_For_ye(string myString)
        {
            myString = myString.Replace(Convert.ToChar(0x064A).ToString(), Convert.ToChar(0x6CC).ToString());
            myString = myString.Replace(Convert.ToChar(0x0626).ToString(), Convert.ToChar(0x6CC).ToString());
            return myString;
        }

        /// <summary>
        /// متن ورودی در لینوکس را به حروف ویندوز ۹۸ با پشتیبانی از کیبورد عربی تبدیل می کند
        /// </summary>
        /// <param name="myString">متن ورودی عمومی</param>
        /// <returns>خروجی متن همانند متن ورودی</returns>
        public static string ConvertToWin98(string myString)
        {
            myString = myString.Replace(Convert.ToChar(0x06CC).ToString(), Convert.ToChar(0x064A).ToString());
            myString = myString.Replace(Convert.ToChar(0x06A9).ToString(), Convert.ToChar(0x0643).ToString());
            myString = myString.Replace(Convert.ToChar(0x200E).ToString(), " ");
            return myString;
        }

        /// <summary>
        /// متن ورودی که در لینوکس بوده و با کیبورد عربی خوانده مشد را در شکل ویندوز فارسی نگاشت می کند
        /// </summary>
        /// <param name="myString">متن ورودی عمومی</param>
        /// <returns>خروجی متن همانند متن ورودی</returns>
        public static string ConvertToWin2K(string myString)
        {
            myString = myString.Replace(Convert.ToChar(0x064A).ToString(), Convert.ToChar(0x6CC).ToString());
            myString = myString.Replace(Convert.ToChar(0x0643).ToString(), Convert.ToChar(0x06A9).ToString());
            myString = myString.Replace(Convert.ToChar(0x200E).ToString(), " ");
            return myString;
        }

        /// <summary>
        /// تاریخ ورودی را از نظر صحت بررسی می کند
        /// </summary>
        /// <param name="myText">تاریخ ورودی</param>
        /// <returns>نتیجه اعتبار سنجی</returns>
        public static bool CheckDate(string myText)
        {
            try
            {
                myText = myText.Replace("/", "");
                if (myText == null || myText.Length != 8)
                    return false;
                int year, month, day;
                if (myText.Length == 8)
                {
                    year = Convert.ToInt32(myText.Substring(0, 4));
                    month = Convert.ToInt32(myText.Substring(4, 2));
                    day = Convert.ToInt32(myText.Substring(6, 2));
                    if (!(day <= 31 && month <= 12 && day != 0 && month != 0 && ((month <= 6 || day <= 30) && (month != 12 || day <= 29 || new System.Globalization.PersianCalendar().IsLeapYear(year)))))
                        return false;
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// مقدار عدد ورودی را به متنی با الفبای فارسی تبدیل می کند
        /// </summary>
        /// <param name="StrVal">مقدار عدد ورودی</param>
        /// <returns>مقدار متنی خروجی</returns>
        public static string Val_To_Alfa(string StrVal)
        {
            try
            {
                StrVal = decimal.Truncate(Convert.ToDecimal(StrVal)).ToString();
            }
            catch
            {
                StrVal = "0";
            }
            if (StrVal == "" || StrVal == "0")
            {
                return "صفر";
            }
            int i, count;
            string[] InVal = new string[9];
            string[] AlfaVal = new string[9];
            for (i = 0; i < 9; i++)
            {
                InVal[i] = "";
                AlfaVal[i] = "";
            }
            string[] SepNum = new string[9];
            SepNum[0] = "";
            SepNum[1] = "هزار و ";
            SepNum[2] = "میلیون و ";
            SepNum[3] = "میلیارد و ";
            SepNum[4] = "تریلون و ";
            SepNum[5] = "ترلیارد و ";
            SepNum[6] = "بیلیارد و ";
            // count is the number of three-digit groups. For example, "1234567" has length 7, so
            // count is 3, and the groups, taken from the right, are "567", "234" and "1".
            if ((StrVal.Length % 3) != 0)
                count = (StrVal.Length / 3) + 1;
            else
                count = (StrVal.Length / 3);

            for (i = 0; i <= count - 1; i++)
            {
                // Only the last, leftmost group can be shorter than three digits. Its length is
                // Length % 3.
                if (i > (StrVal.Length / 3) - 1)
                    InVal[i] = StrVal.Substring(0, StrVal.Length % 3);
                else
                    InVal[i] = StrVal.Substring(StrVal.Length - ((i * 3) + 3), 3);
                AlfaVal[i] = Convert_3_Digits(InVal[i]);
            }

            string retVal = "";
            // The loop runs to count inclusive. That reads one slot past the last group, which is
            // still "" because the arrays hold 9 items.
            for (i = 0; i <= count; i++)
            {
                // A group that is all zeros gives "", so its scale word is also left out. For
                // example, 1000005 gives no thousands word.
                if (AlfaVal[i] != "")
                    retVal = AlfaVal[i] + SepNum[i] + retVal;
            }
            retVal = retVal.Trim();
            // Drops the " و" left by the last scale word when the lower groups are empty. For
            // example, 1000 first gives "یک هزار و" and ends as "یک هزار".
            if (retVal.IndexOf("و") > -1 && (StrVal.Length > 1))
                if (retVal.Substring(retVal.Length - 1, 1) == "و" && retVal.Substring(retVal.Length - 2, 1) == " ")
                    retVal = retVal.Substring(0, retVal.Length - 2);
            return retVal;
        }

        /// <summary>
        /// مقدار عدد ورودی را به متنی با الفبای فارسی تبدیل می کند
        /// </summary>
        /// <param name="StrVal">مقدار عدد ورودی</param>
        /// <param name="forCheckDisplay">برای چک باز گردانده می شود</param>
        /// <returns>مقدار متنی خروجی</returns>
        public static string Val_To_Alfa(string StrVal, bool forCheckDisplay)
        {
            try
            {
                StrVal = decimal.Truncate(Convert.ToDecimal(StrVal)).ToString();
            }
            catch
            {
                StrVal = "0";
            }
            if (StrVal == "" || StrVal == "0")
            {
                return "صفر";
            }
            int i, count;
            string[] InVal = new string[9];
            string[] AlfaVal = new string[9];
            for (i = 0; i < 9; i++)
            {
                InVal[i] = "";
                AlfaVal[i] = "";
            }
            string[] SepNum = new string[9];
            SepNum[0] = "";
            SepNum[1] = "هزار و ";
            SepNum[2] = "میلیون و ";
            SepNum[3] = "میلیارد و ";
            SepNum[4] = "تریلون و ";
            SepNum[5] = "ترلیارد و ";
            SepNum[6] = "بیلیارد و ";
            if ((StrVal.Length % 3) != 0)
                count = (StrVal.Length / 3) + 1;
            else
                count = (StrVal.Length / 3);

            for (i = 0; i <= count - 1; i++)
            {
                if (i > (StrVal.Length / 3) - 1)
                    InVal[i] = StrVal.Substring(0, StrVal.Length % 3);
                else
                    InVal[i] = StrVal.Substring(StrVal.Length - ((i * 3) + 3), 3);
                AlfaVal[i] = (i == 0) ? Convert_3_Digits(InVal[i], forCheckDisplay) : Convert_3_Digits(InVal[i]);
            }


            string retVal = "";
            for (i = 0; i <= count; i++)
            {
                if (AlfaVal[i] != "")
                    retVal = AlfaVal[i] + SepNum[i] + retVal;
            }
            retVal = retVal.Trim();
            if (retVal.IndexOf("و") > -1 && (StrVal.Length > 1))
                if (retVal.Substring(retVal.Length - 1, 1) == "و" && retVal.Substring(retVal.Length - 2, 1) == " ")
                    retVal = retVal.Substring(0, retVal.Length - 2);
            // Only the lowest group is ordinal; when it is empty, as in 2000, the scale word takes
            // the ending.
            if (AlfaVal[0] == "")
                retVal += "م";
            return retVal;
        }

        /// <summary>
        /// Returns the last Count characters, or the whole text when it is shorter than Count.
        /// </summary>
        public static string Right(string myText, int Count)
        {
            return (myText.Length >= Count) ? myText.Substring(myText.Length - Count, Count) : myText;
        }
    }
}
