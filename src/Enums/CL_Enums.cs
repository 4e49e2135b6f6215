using System;
using System.Windows.Forms;

namespace CommonLayer.Enums
{
    /// <summary>
    /// Member values are explicit, so code that casts integers to or from these enums depends on
    /// the numbers and not on declaration order.
    /// </summary>
    public class CL_Enums
    {
        public CL_Enums()
        { }

        public enum NameForm
        {
            None = 0,
            Login = 11,
            Security = 12,
        }
        public enum LoadUnit
        {
            Kiloo = 1,
            Ton = 2
        }
        // Roll call state type
        public enum RollCallState
        {
            /// <summary>
            /// Unknown is 0, which is also the default of an unassigned RollCallState field.
            /// </summary>
            Unknown = 0,
            Hazer = 1,
            HazerBaTakhirGheirMovajah = 2,
            HazerBaTakhirMovajah = 3,
            KhoroojAddi = 4,
            TajilDarKhoroojGheirMovajah = 5,
            TajilDarKhoroojMovajah = 6,
            GhayebinGheirMovajah = 7,
            GhayebinMovajah = 8
        }
        //  نوع کاربر صفحه امنیت
        public enum UserType
        {
            /// <summary>
            /// No member is 0 here, so default(UserType) is an unnamed value rather than None (4).
            /// </summary>
            Administrator = 1,
            Geust = 2,
            Limited = 3,
            None = 4// هیچ نوع مقداری ست نشده
        }
        public enum StateForm
        {
            Maximaiz = 0,
            Minimize = 1,
            Normal = 2,
            None = 3
        }
        public enum DescTypeOperation
        {
            None = 0,
            View = 1,
            ChangePassword = 2
        }
        public enum DialogResultType
        {
            Ok = 1,
            YesNo = 2
        }
        public enum IOType
        {
            OUT = 1,
            IN = 2,
            INOUT = 3
        }
        public enum ProtocolType
        {
            RS232 = 1,
            RS485 = 2
        }
        //------------

        public enum SexType // نوع جنسیت
        {
            /// <summary>
            /// SexType and Gender use the same numbers 0, 1 and 2, so a cast between them maps
            /// member to member.
            /// </summary>
            Woman = 0,// زن
            Man = 1, // مرد
            Other = 2//هیج کدام
        }
        //---------
        public enum Gender
        {
            female = 0,
            male = 1,
            other = 2
        }
        public enum StateLogin
        {
            Logout = 0,
            Login = 1
        }

        public enum ServerSettingType
        {
            None = 0,
            First = 1
        }

        public enum OperatorCondition
        {
            System = 0,
            Operator = 1
        }

        public enum OperationType
        {
            //نوع عملیات در خواستی
            New = 0,
            Edit = 1,
            Delete = 2
        }

        public enum MarriageState
        {
            /// <summary>
            /// 0 is the default for an unassigned MarriageState field.
            /// </summary>
            Known = 0,//  نا مشخص
            Single = 1,//  مجرد
            Married = 2//   متاهل,
        }

        public enum YesNo
        {
            No = 0,//خیر
            Yes = 1//  بلی
        }

        public enum PersonType
        {
            Stundent = 1, // دانش آموز
            Father = 2, //پدر
            Mother = 3, // مادر
            Ghayem = 4,// قیم
            Teacher = 5, //معلم
            Personel = 6, //پرسنل
            Driver = 7, // راننده
            Parents = 8, // قیم همان والدین هستند
            FatherMother = 9 // والدین می باشد
        }

        public enum RecogintionType
        {
            JustClock = 1,
            JustANPR = 2,
            ClockAndANPR = 3,
            ClockOrANPR = 4
        }
        /// <summary>
        /// Declaration order is not numeric order. JustMembers and AllOutputsWithCostAndComputer
        /// share the value 4, so an integer 4 cannot tell them apart, and they compare equal.
        /// </summary>
        public enum AllowedCarType
        {
            // over all
            none = 0,

            // جزو کدام لیست است
            JustMembers = 4,// فقط اعضای لیست سفید
            NonMembers = 5, // فقط اعضای لیست سیاه
            // infinim
            AllWithoutComputer = 6,// تمامی نام خوانده ها غیر از کامپیوتر
            AllWithComputer = 7,//نام خوانده کامپیوتر و تمامی لیست ها
            // not computer
            MemberWithCost = 1,// جزو لیست سفید
            MemberFree = 2,// خارج از لیست و جزو لیست سفید بخش نامحدود
            AllFree = 3,// تمامی خود روهای مجاز لیست سفید
            // computer
            AllOutputsWithCostAndComputer=4,// تمامی خودرو های غیر  از نامحدود لیست سفید
        }
        public enum LevelList
        {
            None=0,
            Ebtedaei=1,
            Rahnamaei=2,
            Dabirestan=3
        }
        public enum ClockConnectionType
        {
            Serial=1,
            TCP=2
        }
        
    }
}
