/*
 * Unit tests pin down the exact results of the shared utility layer: Persian number words, date
 * and time checks, comma lists and text helpers, a file line counter, two cipher pairs, plate
 * letter codes, a CRC-computing stream wrapper, a terminal's car-type setting per direction, and a
 * permission holder. Static helpers are called on their classes, and instance helpers go through
 * one text object. Each fact stands alone, so the expected values are the contract any change must
 * keep.
 */
using System.Collections;
using System.IO;
using System.Text;
using CommonLayer.Classes;
using CommonLayer.Classes.Clock;
using CommonLayer.Enums;
using CommonLayer.UserAccount;
using CommonLayer.Utility;
using Xunit;

namespace CommonLayer.Tests
{
    public class UtilityTests
    {
        /// <summary>
        /// xUnit builds a new test class instance for every fact, so this object is never shared
        /// between tests.
        /// </summary>
        private readonly CL_TString text = new CL_TString();

        [Fact]
        public void NumbersBecomePersianWords()
        {
            Assert.Equal("یک میلیون و پنج", CL_TString.Val_To_Alfa("1000005"));
            Assert.Equal("یک هزار", CL_TString.Val_To_Alfa("1000"));
            // Passing true gives the ordinal form, shown for 21, 40, 100 and 2000.
            Assert.Equal("بیست و یکم", CL_TString.Val_To_Alfa("21", true));
            Assert.Equal("چهلم", CL_TString.Val_To_Alfa("40", true));
            Assert.Equal("یکصدم", CL_TString.Val_To_Alfa("100", true));
            Assert.Equal("دو هزارم", CL_TString.Val_To_Alfa("2000", true));
            // The fraction in "1000.50" is dropped, and text that is not a number yields the word
            // for zero rather than an exception.
            Assert.Equal("یک هزار", CL_TString.Val_To_Alfa("1000.50"));
            Assert.Equal("صفر", CL_TString.Val_To_Alfa("abc"));
        }

        [Fact]
        public void DatesAndTimesAreValidated()
        {
            Assert.True(CL_TString.CheckDate("1399/12/29"));
            Assert.False(CL_TString.CheckDate("1400/12/30"));
            // CheckDate rejects one-digit month and day, even though the date itself exists.
            Assert.False(CL_TString.CheckDate("1399/1/5"));
            // DateValidator returns 1 for valid, 0 for a well-formed but impossible day and -1 for
            // a malformed string, while TimeValidator uses 0 for valid and -1 for invalid, so the
            // codes differ between the two.
            Assert.Equal(1, text.DateValidator("1399/07/30"));
            Assert.Equal(0, text.DateValidator("1399/07/31"));
            Assert.Equal(-1, text.DateValidator("1399/7"));
            Assert.Equal(0, text.TimeValidator("23:59"));
            Assert.Equal(-1, text.TimeValidator("24:00"));
            // A span that crosses the hour is valid, and an end before the start gives -1.
            Assert.Equal(0, CL_TString.DurationTimeValidator("09:50", "10:05"));
            Assert.Equal(-1, CL_TString.DurationTimeValidator("10:30", "10:15"));
        }

        [Fact]
        public void DatesAreFormatted()
        {
            // A short date passes through unchanged, eight digits get slashes inserted, and the
            // true flag formats six digits as a short date.
            Assert.Equal("99/01/05", CL_TString.FormatDate("99/01/05"));
            Assert.Equal("1399/01/05", CL_TString.FormatDate("13990105"));
            Assert.Equal("99/01/05", CL_TString.FormatDate("990105", true));
        }

        [Fact]
        public void CommaCollectionsSplitMergeAddAndRemove()
        {
            string[] items = CL_TString.SplitCollection("a,b,c");
            Assert.Equal("a,c", CL_TString.MergeCollection(CL_TString.RemoveOneFromCollection(items, "b")));
            // This still expects "a,b,c" after the removal above, so removal returns a new array
            // and leaves its input unchanged.
            Assert.Equal("a,b,c", CL_TString.MergeCollection(CL_TString.RemoveOneFromCollection(items, "z")));
            Assert.Equal("a,b,c,d", CL_TString.MergeCollection(CL_TString.AddOneToCollection(items, "d")));
            Assert.Equal(new[] { "x" }, CL_TString.AddOneToCollection(null, "x"));
        }

        [Fact]
        public void TextHelpers()
        {
            Assert.Equal(2, CL_TString.CountWord(",a,b", ",", true));
            Assert.Equal(2, CL_TString.CountWord("aXbx", "x", false));
            string[] parts;
            // SplitTxt returns the pieces joined and also hands back every piece, including the
            // empty one before the leading comma.
            Assert.Equal("ab", CL_TString.SplitTxt(",a,b", out parts, ","));
            Assert.Equal(new[] { "", "a", "b" }, parts);
            string path, file, type;
            // A UNC path splits into the folder with its trailing backslash, the bare name, and
            // the extension without its dot.
            text.SplitFile(@"\\srv\share\a.txt", out path, out file, out type);
            Assert.Equal(new[] { @"\\srv\share\", "a", "txt" }, new[] { path, file, type });
            // Only digit runs are reversed; letters and spaces stay in place.
            Assert.Equal("21 ab 21", text.NumRev("12 ab 12"));
            // Digits are grouped in threes from the right.
            Assert.Equal("1,234,567", text.FormatText("1234567", 3));
            // The key matches case-insensitively and only as a whole key, so "AppUser" is skipped;
            // the value is trimmed and uppercased, and a key without "=" gives an empty string.
            Assert.Equal("SA", CL_TString.FindValueEqual("Server = db1; User = sa", "user"));
            Assert.Equal("Y", CL_TString.FindValueEqual("AppUser=x;User=y", "user"));
            Assert.Equal("", CL_TString.FindValueEqual("Server=db1;User", "user"));
            // Width 5 around "ab" leaves three spaces, with the extra one on the left.
            Assert.Equal("  ab ", CL_TString.SpaceRL("ab", 5));
            Assert.Equal("123", CL_TString.DelCharFirstWord("00123", "0"));
            // At least one zero is kept when the string holds only zeros.
            Assert.Equal("0", CL_TString.DelCharFirstWord("000", "0"));
        }

        [Fact]
        public void RowCountCountsTheLinesOfAFile()
        {
            // Both \n and \r\n endings count, as does a last line with no ending; an empty or
            // deleted file gives 0.
            string name = Path.GetTempFileName();
            File.WriteAllText(name, "یک\nb\r\nc", Encoding.UTF8);
            Assert.Equal(3, text.rowCount(name));
            File.WriteAllText(name, "");
            Assert.Equal(0, text.rowCount(name));
            File.Delete(name);
            Assert.Equal(0, text.rowCount(name));
        }

        [Fact]
        public void EncryptionRoundTrips()
        {
            Assert.Equal("Pelak 12", CL_Tools.Decrypt(CL_Tools.Encrypt("Pelak 12", "key"), "key"));
            Assert.NotEqual(CL_Tools.Encrypt("Pelak 12", "key"), CL_Tools.Encrypt("Pelak 12", "other"));
            // Encrypt1 takes no key and turns "ab" into "cd".
            Assert.Equal("cd", CL_Tools.Encrypt1("ab"));
            Assert.Equal("12B34519", CL_Tools.Decrypt1(CL_Tools.Encrypt1("12B34519")));
        }

        [Fact]
        public void PlateLettersMapToCodesAndBack()
        {
            Assert.Equal("ب", CL_PlateUtil.GetPlateCharSymbol(CL_PlateUtil.GetPlateCharCode("B")));
            // Unknown letters and unknown codes both map to "**".
            Assert.Equal("**", CL_PlateUtil.GetPlateCharCode("Z"));
            Assert.Equal("**", CL_PlateUtil.GetPlateCharSymbol("1"));
        }

        [Fact]
        public void CrcStreamChecksWhatPassesThrough()
        {
            byte[] data = Encoding.ASCII.GetBytes("123456789");
            CrcStream read = new CrcStream(new MemoryStream(data));
            read.Read(new byte[20], 0, 20);
            // CRC32 is the value before the final inversion, so XOR with all ones gives the
            // standard CRC-32 check value for "123456789"; Read, ReadByte and Write each update
            // it.
            Assert.Equal(0xCBF43926u, read.CRC32 ^ uint.MaxValue);

            CrcStream readByte = new CrcStream(new MemoryStream(data));
            while (readByte.ReadByte() != -1)
            {
            }
            Assert.Equal(0xCBF43926u, readByte.CRC32 ^ uint.MaxValue);

            CrcStream write = new CrcStream(new MemoryStream());
            write.Write(data, 0, data.Length);
            Assert.Equal(0xCBF43926u, write.CRC32 ^ uint.MaxValue);
        }

        [Fact]
        public void TerminalAllowsCarTypeByItsCurrentDirection()
        {
            ClockTRT trt = new ClockTRT { CurrentIOType = CL_Enums.IOType.IN, AllowedCarType = CL_Enums.AllowedCarType.JustMembers };
            trt.CurrentIOType = CL_Enums.IOType.OUT;
            trt.AllowedCarType = CL_Enums.AllowedCarType.AllFree;
            Assert.Equal(CL_Enums.AllowedCarType.AllFree, trt.AllowedCarType);
            trt.CurrentIOType = CL_Enums.IOType.IN;
            // Each direction keeps its own car type, so going back to IN shows JustMembers again.
            Assert.Equal(CL_Enums.AllowedCarType.JustMembers, trt.AllowedCarType);
            trt.CurrentIOType = CL_Enums.IOType.INOUT;
            trt.AllowedCarType = CL_Enums.AllowedCarType.NonMembers;
            // The getter returns null for INOUT.
            Assert.Null(trt.AllowedCarType);
            trt.CurrentIOType = CL_Enums.IOType.IN;
            Assert.Equal(CL_Enums.AllowedCarType.JustMembers, trt.AllowedCarType);
        }

        [Fact]
        public void UserPermissionKeepsTheMethodList()
        {
            ArrayList methods = new ArrayList { "Login" };
            CL_UserAccount account = new CL_UserAccount();
            account.MyPermisson = new CL_SchoolPermission { myMethodList = methods };
            // The setter keeps the same list reference rather than a copy.
            Assert.Same(methods, account.MyPermisson.myMethodList);
        }
    }
}
