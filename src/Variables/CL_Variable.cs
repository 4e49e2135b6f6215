/*
 * Keeps the program's process-wide session values and its Persian user-interface text in one
 * class. The static members exist once per process: the permission object, card id text, operator
 * condition, user type, MAC text, error-log path, lock flag, web service name and main user.
 * Whatever one caller assigns to them is what every later reader gets, until the next assignment.
 * Integer constants give screens and actions fixed numeric codes, grouped by hundreds per area.
 * Instance properties wrap private string fields preset to Persian messages, labels and button
 * words, so each new instance starts from the same defaults and a setter changes the text on that
 * instance only.
 */
using System;
using CommonLayer.UserAccount;
using CommonLayer.Enums;

namespace CommonLayer.Variables
{
    /// <summary>
    /// A plain, non-static class, so it can be created any number of times. Every instance shares
    /// the static state while carrying its own copy of BackDaily and of every message string. The
    /// Int32 code list below is const, so the compiler copies each value into the code that uses
    /// it; renumbering one code means rebuilding those callers. The codes are all distinct, but
    /// numeric order does not follow declaration order everywhere. For example, _RollP_View is 205,
    /// which falls between _RollD_View (204) and _RollD_Add (206), so a numeric range does not map
    /// cleanly onto one comment group.
    /// </summary>
    public class CL_Variable
    {

        #region Field & Access
        //##############################

        public static CL_SchoolPermission myPermision = new CL_SchoolPermission();
        /// <summary>
        /// Static and neither const nor readonly, so any code may reassign it, and the new text is
        /// what every later reader in the process sees.
        /// </summary>
        public static string DefaultCardId = "00000000";
        /// <summary>
        /// Shared operator condition. It starts at the System member of CL_Enums.OperatorCondition
        /// and keeps that value until some caller assigns another member.
        /// </summary>
        public static CommonLayer.Enums.CL_Enums.OperatorCondition oprCondition = CommonLayer.Enums.CL_Enums.OperatorCondition.System;
        /// <summary>
        /// Shared user type. It begins at UserType.None, so code that reads it before any
        /// assignment sees None.
        /// </summary>
        public static CommonLayer.Enums.CL_Enums.UserType UserType = CommonLayer.Enums.CL_Enums.UserType.None;

        /////انکپسوله سازی////////////

        public bool BackDaily = false;
        /// <summary>
        /// Static wrapper over pathOfErrorLog with no checks. Whatever is assigned, including null
        /// or a path that does not exist, is returned unchanged by the next get, for every caller
        /// in the process.
        /// </summary>
        public static string PathOfErrorLog
        {
            get
            {
                return pathOfErrorLog;
            }
            set
            {
                pathOfErrorLog = value;
            }
        }
        /// <summary>
        /// Shared flag over isLockEnabledRegOnWinKart. As an uninitialised static bool, the backing
        /// field starts false, so the getter returns false until a caller sets it.
        /// </summary>
        public static bool IsLockEnabledRegOnWinKart
        {
            get { return isLockEnabledRegOnWinKart; }
            set { isLockEnabledRegOnWinKart = value; }
        }

        /// <summary>
        /// Shared text over webServiceName, which has no initializer. The getter therefore returns
        /// null until a value is assigned, and code that builds on it has to cope with that null.
        /// </summary>
        public static string WebServiceName
        {
            get { return webServiceName; }
            set { webServiceName = value; }
        }

        /// <summary>
        /// Holds a reference to a CL_UserAccount, not a copy of one. The backing field starts null,
        /// and changes made to the referenced account through one caller are seen by every other
        /// caller that reads MainUser.
        /// </summary>
        public static CL_UserAccount MainUser
        {
            get { return mainUser; }
            set { mainUser = value; }
        }

        //##############################
        #endregion

        public const Int32
                _Login_to_system = 10,
            ///kart()
            _Kart_View = 90,
            _Kart_Add = 91,
            _Kart_Edit = 92,
            _Kart_Delete = 93,
            ///UserPermission()
            _perrmition_View = 100,
            //UserGroup()
            _perrmitionGroup_View = 101,
            _perrmitionGroup_Add = 102,
            _perrmitionGroup_Edit = 103,
            _perrmitionGroup_Delete = 104,
            //UserAccount()
            _perrmitionUser_View = 105,
            _perrmitionUser_Add = 106,
            _perrmitionUser_Edit = 107,
            //SchoolPermission()
            _perrmitionDo_View = 108,
            //IO
            _perrmitionDo_Do = 109,
            ///roll()
            _Roll_View = 200,
            _Roll_Add = 201,
            _Roll_Edit = 202,
            _Roll_Delete = 203,
            //RollDetail()
            _RollD_View = 204,
            _RollD_Add = 206,
            _RollD_Edit = 207,
            _RollD_Delete = 208,
            //RollPrice()
            _RollP_View = 205,
            _RollP_Add = 209,
            _RollP_Edit = 210,
            _RollP_Delete = 211,
            ///color()
            _Color_View = 300,
            ///city()
            _City_View = 301,
            ///place()
            _Name_View = 302,
            ///kind()
            _Kind_View = 303,
            ///stolen()
            _Stolen_View = 304,
            _Stolen_get = 305,
            _Stolen_Do = 306,
            ///customer()
            _Customer_View = 400,
            _Customer_Add = 401,
            _Customer_Edit = 402,
            _Customer_Delete = 403,
            //CustomerCar()
            _CustomerCar_View = 404,
            _CustomerCar_Add = 405,
            _Customercar_Edit = 406,
            _CustomerCar_Delete = 407,
            ///IO()
            _IO_View = 500,
            _Io_Do = 501,
            //AdministrationIO()
            _IOAdmin_View = 502,
            _IOAdmin_Add = 503,
            _IOAdmin_Edit = 504,
            _IOAdmin_Delete = 505,
            ///Report()
            _Report_View = 600,
            _ReportDay_View = 601,
            _ReportPrice_View = 602,
            _ReportIs_View = 603,
            _ReportPriceMah_View = 604,
            ///Setting()
            _Setting_View = 700,
            _SettingServer_View = 701,
            _SettingLocal_View = 702,
            _SettingBackGround_View = 703,
            _Settingparking_View = 704,
            _ChangeLan_View = 705,
            _ChangeLan_AddEdit = 706,
            _ChangeLan_Change = 708,
            _ChangeLan_Translate = 709,
            //ReadWrite()
            _readWrite_View = 800,
            _FileRead_View = 801,
            _ClockRead_View = 802;



        //System
        public static string thisMAC;
        /// <summary>
        /// Like thisMAC just above, these static backing fields have no initializer. The bool
        /// starts false and the two references start null, with one value each for the whole
        /// process rather than one per CL_Variable.
        /// </summary>
        private static bool isLockEnabledRegOnWinKart;
        private static string webServiceName;
        private static CL_UserAccount mainUser;

        //Element مربوط به فرم
        public string MessInvalidPort
        {
            // Every message property from here on is a plain get/set over a private instance field
            // of the same name in lower camel case. Setters store the value as given, with no null
            // or empty check. The default text comes from that field's initializer further down.
            get
            {
                return messInvalidPort;
            }

            set
            {
                messInvalidPort = value;
            }
        }
        public string MessOperationSuccessed
        {
            get
            {
                return messOperationSuccessed;
            }

            set
            {
                messOperationSuccessed = value;
            }
        }
        public string MessOutofLimitCameraAssignment
        {
            // Only text. No camera count or assignment limit is stored or checked in this class.
            get
            {
                return messOutofLimitCameraAssignment;
            }

            set
            {
                messOutofLimitCameraAssignment = value;
            }
        }
        public string MessInvalidCustomerName
        {
            get
            {
                return messInvalidCustomerName;
            }

            set
            {
                messInvalidCustomerName = value;
            }
        }
        public string MessCustomerMemberDateOvertime
        {
            get
            {
                return messCustomerMemberDateOvertime;
            }

            set
            {
                messCustomerMemberDateOvertime = value;
            }
        }
        public string MessValidateCardConfirmation
        {
            // The default text is phrased as a question: it asks whether to add the card to the
            // list of allowed cards, rather than just reporting that the card is missing.
            get
            {
                return messValidateCardConfirmation;
            }

            set
            {
                messValidateCardConfirmation = value;
            }
        }
        public string MessInvalidIP
        {
            get
            {
                return messInvalidIP;
            }

            set
            {
                messInvalidIP = value;
            }
        }
        public string MessUserNotAccessToGate
        {
            get
            {
                return messUserNotAccessToGate;
            }

            set
            {
                messUserNotAccessToGate = value;
            }
        }
        public string MessRepeatedMAC
        {
            get
            {
                return messRepeatedMAC;
            }

            set
            {
                messRepeatedMAC = value;
            }
        }
        public string MessJustOneTRTForRS232
        {
            // The default text says the RS232 protocol allows only one clock. Nothing in this
            // class counts clocks, so the limit exists here only as wording.
            get
            {
                return messJustOneTRTForRS232;
            }

            set
            {
                messJustOneTRTForRS232 = value;
            }
        }
        public string MessSendValidCardSuccess
        {
            // Paired with MessSendValidCardNotSuccess below. The two are separate fields, so
            // replacing one text leaves the other at its default.
            get
            {
                return messSendValidCardSuccess;
            }

            set
            {
                messSendValidCardSuccess = value;
            }
        }
        public string MessSendValidCardNotSuccess
        {
            get
            {
                return messSendValidCardNotSuccess;
            }

            set
            {
                messSendValidCardNotSuccess = value;
            }
        }
        public string MessInvalidClockConnection
        {
            get
            {
                return messInvalidClockConnection;
            }

            set
            {
                messInvalidClockConnection = value;
            }
        }
        public string MessExitProgram
        {
            // The default text is a yes/no question about leaving the program, unlike most
            // neighbouring entries, which are statements.
            get
            {
                return messExitProgram;
            }

            set
            {
                messExitProgram = value;
            }
        }
        public string MessConnectToDb
        {
            get
            {
                return messConnectToDb;
            }

            set
            {
                messConnectToDb = value;
            }
        }
        public string MessExitAndEnterAgain
        {
            // The default text tells the user the program will exit to get a correct database
            // connection. It is only text; nothing here closes anything.
            get
            {
                return messExitAndEnterAgain;
            }

            set
            {
                messExitAndEnterAgain = value;
            }
        }
        public string MessNotConnectToDb
        {
            get
            {
                return messNotConnectToDb;
            }

            set
            {
                messNotConnectToDb = value;
            }
        }
        public string MessDateInvalid
        {
            get
            {
                return messDateInvalid;
            }

            set
            {
                messDateInvalid = value;
            }
        }
        public string MessTRTInvalid
        {
            get
            {
                return messTRTInvalid;
            }

            set
            {
                messTRTInvalid = value;
            }
        }
        public string MessSelectClock
        {
            get
            {
                return messSelectClock;
            }

            set
            {
                messSelectClock = value;
            }
        }
        public string MessDateTimeUpdated
        {
            get
            {
                return messDateTimeUpdated;
            }

            set
            {
                messDateTimeUpdated = value;
            }
        }
        public string MessRepeatDocNo
        {
            get
            {
                return messRepeatDocNo;
            }

            set
            {
                messRepeatDocNo = value;
            }
        }
        public string MessNotAccess
        {
            // Generic access-denied text. The numeric permission codes above are plain constants,
            // and nothing in this class links a code to this message.
            get
            {
                return messNotAccess;
            }

            set
            {
                messNotAccess = value;
            }
        }
        public string MessLoginFail_MoreThan3
        {
            // The number 3 appears only inside the default text. This class keeps no attempt
            // counter, so a different limit elsewhere would leave the wording out of step unless
            // this text is replaced too.
            get
            {
                return messLoginFail_MoreThan3;
            }

            set
            {
                messLoginFail_MoreThan3 = value;
            }
        }
        public string MessLoginFail_WrongOldPass
        {
            // Kept apart from MessLoginFail_WrongPass below: this one refers to the previous
            // password during a change, the other to a plain wrong password.
            get
            {
                return messLoginFail_WrongOldPass;
            }

            set
            {
                messLoginFail_WrongOldPass = value;
            }
        }
        public string MessLoginFail_WrongPass
        {
            get
            {
                return messLoginFail_WrongPass;
            }

            set
            {
                messLoginFail_WrongPass = value;
            }
        }
        public string MessLogin_EnterUsername
        {
            get
            {
                return messLogin_EnterUsername;
            }

            set
            {
                messLogin_EnterUsername = value;
            }
        }
        public string MessLogin_EnterPassword
        {
            get
            {
                return messLogin_EnterPassword;
            }

            set
            {
                messLogin_EnterPassword = value;
            }
        }
        public string MessInCarInfo_pelak
        {
            // The default text asks the user to enter the vehicle plate number.
            get
            {
                return messInCarInfo_pelak;
            }

            set
            {
                messInCarInfo_pelak = value;
            }
        }
        public string MessKart_EnterkartNo
        {
            get
            {
                return messKart_EnterkartNo;
            }

            set
            {
                messKart_EnterkartNo = value;
            }
        }
        public string MessKart_InvalidKart
        {
            get
            {
                return messKart_InvalidKart;
            }

            set
            {
                messKart_InvalidKart = value;
            }
        }
        public string MessLogin_EnterNewPassword
        {
            get
            {
                return messLogin_EnterNewPassword;
            }

            set
            {
                messLogin_EnterNewPassword = value;
            }
        }
        public string MessLogin_EnterOldPassword
        {
            get
            {
                return messLogin_EnterOldPassword;
            }

            set
            {
                messLogin_EnterOldPassword = value;
            }
        }
        public string MessLogin_ChangedSuccessPassword
        {
            get
            {
                return messLogin_ChangedSuccessPassword;
            }

            set
            {
                messLogin_ChangedSuccessPassword = value;
            }
        }
        public string MessDbNotExistSql
        {
            // The default text reports that SQL Server is missing or stopped, which is a different
            // case from MessNotConnectToDb, where the connection details are wrong or access is
            // refused.
            get
            {
                return messDbNotExistSql;
            }

            set
            {
                messDbNotExistSql = value;
            }
        }
        public string MessInsertDataSuccessfully
        {
            // The insert, update and delete success texts and their three failure texts are six
            // independent fields, so each can be replaced without touching the others.
            get
            {
                return messInsertDataSuccessfully;
            }

            set
            {
                messInsertDataSuccessfully = value;
            }
        }
        public string MessUpdateDataSuccessfully
        {
            get
            {
                return messUpdateDataSuccessfully;
            }

            set
            {
                messUpdateDataSuccessfully = value;
            }
        }
        public string MessDeleteDataSuccessfully
        {
            get
            {
                return messDeleteDataSuccessfully;
            }

            set
            {
                messDeleteDataSuccessfully = value;
            }
        }
        public string MessNotInsertDataSuccessfully
        {
            get
            {
                return messNotInsertDataSuccessfully;
            }

            set
            {
                messNotInsertDataSuccessfully = value;
            }
        }
        public string MessNotUpdateDataSuccessfully
        {
            get
            {
                return messNotUpdateDataSuccessfully;
            }

            set
            {
                messNotUpdateDataSuccessfully = value;
            }
        }
        public string MessNotValidInDateAndOutDate
        {
            // The date and time rules in these texts (entry may not be later than exit) are not
            // checked here; only the wording is stored.
            get
            {
                return messNotValidInDateAndOutDate;
            }

            set
            {
                messNotValidInDateAndOutDate = value;
            }
        }
        public string MessNotValidInTimeAndOutTime
        {
            get
            {
                return messNotValidInTimeAndOutTime;
            }

            set
            {
                messNotValidInTimeAndOutTime = value;
            }
        }
        public string MessNotDeleteDataSuccessfully
        {
            get
            {
                return messNotDeleteDataSuccessfully;
            }

            set
            {
                messNotDeleteDataSuccessfully = value;
            }
        }
        public string MessNotDeleteDataBCofUse
        {
            get
            {
                return messNotDeleteDataBCofUse;
            }

            set
            {
                messNotDeleteDataBCofUse = value;
            }
        }
        public string MessNotDeleteDataBCofSetting
        {
            // The default text says this entry is selected as the default tariff. It is a separate
            // reason from MessNotDeleteDataBCofUse, which reports the data being in use elsewhere.
            get
            {
                return messNotDeleteDataBCofSetting;
            }

            set
            {
                messNotDeleteDataBCofSetting = value;
            }
        }
        public string MessConfirmDelete
        {
            get
            {
                return messConfirmDelete;
            }

            set
            {
                messConfirmDelete = value;
            }
        }
        public string MessInvalidTRT
        {
            // The default text asks for a number from 1 to 32. The property only returns text and
            // does no range check, so if the allowed range changes elsewhere, this text has to be
            // replaced as well.
            get
            {
                return messInvalidTRT;
            }

            set
            {
                messInvalidTRT = value;
            }
        }
        public string MessConfirmToChangeFrom485to232
        {
            // The default text warns that switching from 485 to 232 deletes every defined clock
            // except the first one, and asks for confirmation.
            get
            {
                return messConfirmToChangeFrom485to232;
            }

            set
            {
                messConfirmToChangeFrom485to232 = value;
            }
        }
        public string MessFirstTRTisNot1ChangeFrom485to232
        {
            // The default text states that under protocol 232 only one TRT, numbered 1, can be
            // defined.
            get
            {
                return messFirstTRTisNot1ChangeFrom485to232;
            }

            set
            {
                messFirstTRTisNot1ChangeFrom485to232 = value;
            }
        }
        public string MessConfirmDeleteRoll
        {
            // The default text warns that deleting the tariff also deletes all its details and
            // asks for confirmation. It is longer than the general MessConfirmDelete for that
            // reason.
            get
            {
                return messConfirmDeleteRoll;
            }

            set
            {
                messConfirmDeleteRoll = value;
            }
        }
        public string MessIoInfoOut_CarNotIn
        {
            get
            {
                return messIoInfoOut_CarNotIn;
            }

            set
            {
                messIoInfoOut_CarNotIn = value;
            }
        }
        public string MessEndRead
        {
            // The literal is padded with spaces on both sides. The padding is part of the string,
            // so trimming it changes what is shown wherever the text is placed.
            get
            {
                return messEndRead;
            }

            set
            {
                messEndRead = value;
            }
        }
        public string MessConfirmEdit
        {
            get
            {
                return messConfirmEdit;
            }

            set
            {
                messConfirmEdit = value;
            }
        }
        public string MessFromClumn_isbigerthanTo
        {
            get
            {
                return messFromClumn_isbigerthanTo;
            }

            set
            {
                messFromClumn_isbigerthanTo = value;
            }
        }
        public string MessNorRoll4kind_Diuration
        {
            // The duration and price variants share one pattern: each says the member's tariff has
            // no entry for this vehicle type and asks whether to continue.
            get
            {
                return messNorRoll4kind_Diuration;
            }

            set
            {
                messNorRoll4kind_Diuration = value;
            }
        }
        public string MessNorRoll4kind_Price
        {
            get
            {
                return messNorRoll4kind_Price;
            }

            set
            {
                messNorRoll4kind_Price = value;
            }
        }
        public string MessRepeatedData
        {
            get
            {
                return messRepeatedData;
            }

            set
            {
                messRepeatedData = value;
            }
        }
        public string MessRepeatedTRT
        {
            get
            {
                return messRepeatedTRT;
            }

            set
            {
                messRepeatedTRT = value;
            }
        }
        public string MessIoInfoIn_CarIsIn
        {
            // The default text explains that confirming a second entry for a card that has not
            // exited records an exit for the earlier entry.
            get
            {
                return messIoInfoIn_CarIsIn;
            }

            set
            {
                messIoInfoIn_CarIsIn = value;
            }
        }
        public string MessDocPathNotValid
        {
            get
            {
                return messDocPathNotValid;
            }

            set
            {
                messDocPathNotValid = value;
            }
        }
        public string MessDocImageNotFound
        {
            get
            {
                return messDocImageNotFound;
            }

            set
            {
                messDocImageNotFound = value;
            }
        }
        public string MessRollCallMachineNotReady
        {
            get
            {
                return messRollCallMachineNotReady;
            }

            set
            {
                messRollCallMachineNotReady = value;
            }
        }
        public string MessstolenIn
        {
            // The default text warns that the plate matches a stolen vehicle's plate and asks
            // whether to confirm entry.
            get
            {
                return messstolenIn;
            }

            set
            {
                messstolenIn = value;
            }
        }
        public string MessNoInputInfoAvailable
        {
            // The default text offers to record a temporary exit when entry information for the
            // vehicle is not available.
            get
            {
                return messNoInputInfoAvailable;
            }

            set
            {
                messNoInputInfoAvailable = value;
            }
        }
        public string MessRollCallDeviceFail
        {
            get
            {
                return messRollCallDeviceFail;
            }

            set
            {
                messRollCallDeviceFail = value;
            }
        }
        public string MessRollCallDeviceIsEmpty
        {
            get
            {
                return messRollCallDeviceIsEmpty;
            }

            set
            {
                messRollCallDeviceIsEmpty = value;
            }
        }
        public string MessFrmUnderConstraction
        {
            get
            {
                return messFrmUnderConstraction;
            }

            set
            {
                messFrmUnderConstraction = value;
            }
        }
        public string MessWannaSaveInfo
        {
            get
            {
                return messWannaSaveInfo;
            }

            set
            {
                messWannaSaveInfo = value;
            }
        }
        public string MessInsertName
        {
            get
            {
                return messInsertName;
            }

            set
            {
                messInsertName = value;
            }
        }
        public string MessInsertCompletely
        {
            get
            {
                return messInsertCompletely;
            }

            set
            {
                messInsertCompletely = value;
            }
        }
        public string MessJustNumber
        {
            get
            {
                return messJustNumber;
            }

            set
            {
                messJustNumber = value;
            }
        }
        public string MessUsethisKart4SBelse
        {
            // The default text reports that the card number is already assigned to another
            // customer for the given date.
            get
            {
                return messUsethisKart4SBelse;
            }

            set
            {
                messUsethisKart4SBelse = value;
            }
        }
        public string MessRemindIsBiger
        {
            // The default text reports that the remaining credit is larger than the total credit.
            // No amounts are compared here.
            get
            {
                return messRemindIsBiger;
            }

            set
            {
                messRemindIsBiger = value;
            }
        }
        public string MessdateBeginBigerThanEnd
        {
            get
            {
                return messdateBeginBigerThanEnd;
            }

            set
            {
                messdateBeginBigerThanEnd = value;
            }
        }
        public string MessTimeBeginBigerThanend
        {
            get
            {
                return messTimeBeginBigerThanend;
            }

            set
            {
                messTimeBeginBigerThanend = value;
            }
        }
        public string MesspartValidtimePark
        {
            get
            {
                return messpartValidtimePark;
            }

            set
            {
                messpartValidtimePark = value;
            }
        }
        public string MessUnnamed
        {
            get
            {
                return messUnnamed;
            }

            set
            {
                messUnnamed = value;
            }
        }
        public string MessErrorInLCD
        {
            // The literal has leading and trailing spaces, so its length differs from the visible
            // words. This matters if it is placed in a fixed-width display area.
            get
            {
                return messErrorInLCD;
            }

            set
            {
                messErrorInLCD = value;
            }
        }
        public string MessRemainValue1
        {
            // This text and the three labels that follow end with a colon, some with an extra
            // space, so each reads as a caption placed before an amount rather than as a full
            // sentence.
            get
            {
                return messRemainValue1;
            }

            set
            {
                messRemainValue1 = value;
            }
        }
        public string MessReminValueafterDec
        {
            get
            {
                return messReminValueafterDec;
            }

            set
            {
                messReminValueafterDec = value;
            }
        }
        public string PricePay
        {
            get
            {
                return pricePay;
            }

            set
            {
                pricePay = value;
            }
        }
        public string PriceIs
        {
            get
            {
                return priceIs;
            }

            set
            {
                priceIs = value;
            }
        }
        public string MessInvalidKartDateUse
        {
            get
            {
                return messInvalidKartDateUse;
            }

            set
            {
                messInvalidKartDateUse = value;
            }
        }
        public string MessTimeIsInvalid
        {
            get
            {
                return messTimeIsInvalid;
            }

            set
            {
                messTimeIsInvalid = value;
            }
        }
        public string MessNorecordToresad
        {
            get
            {
                return messNorecordToresad;
            }

            set
            {
                messNorecordToresad = value;
            }
        }
        public string MessErrorInRead
        {
            get
            {
                return messErrorInRead;
            }

            set
            {
                messErrorInRead = value;
            }
        }
        public string MessYearInvalid
        {
            get
            {
                return messYearInvalid;
            }

            set
            {
                messYearInvalid = value;
            }
        }
        public string MessTadakholDate
        {
            // The default text reports that the specified time ranges overlap each other.
            get
            {
                return messTadakholDate;
            }

            set
            {
                messTadakholDate = value;
            }
        }
        public string MessRepeatKind
        {
            get
            {
                return messRepeatKind;
            }

            set
            {
                messRepeatKind = value;
            }
        }
        public string MessPrPasswordNotLikeOther
        {
            get
            {
                return messPrPasswordNotLikeOther;
            }

            set
            {
                messPrPasswordNotLikeOther = value;
            }
        }
        public string MessCantAddAdminUser
        {
            // The bracketed ADMIN word and the period sit inside one mixed-direction literal. How
            // it appears depends on right-to-left rendering, so edits should be checked on screen.
            get
            {
                return messCantAddAdminUser;
            }

            set
            {
                messCantAddAdminUser = value;
            }
        }
        public string MessInsertPass
        {
            get
            {
                return messInsertPass;
            }

            set
            {
                messInsertPass = value;
            }
        }
        public string MesskartIsIn_cannotin
        {
            // Paired with MessKartIsOut_cannotout. One refuses a second entry for a card that is
            // already in, the other refuses an exit for a card with no entry.
            get
            {
                return messkartIsIn_cannotin;
            }

            set
            {
                messkartIsIn_cannotin = value;
            }
        }
        public string MessKartIsOut_cannotout
        {
            get
            {
                return messKartIsOut_cannotout;
            }

            set
            {
                messKartIsOut_cannotout = value;
            }
        }
        public string MessYes
        {
            // Short button-style words follow: yes, no, confirm and test connection. They are
            // replaceable per instance like every other text here.
            get
            {
                return messYes;
            }

            set
            {
                messYes = value;
            }
        }
        public string MessNo
        {
            get
            {
                return messNo;
            }

            set
            {
                messNo = value;
            }
        }
        public string MessAccept
        {
            get
            {
                return messAccept;
            }

            set
            {
                messAccept = value;
            }
        }
        public string MessTestCon
        {
            get
            {
                return messTestCon;
            }

            set
            {
                messTestCon = value;
            }
        }
        public string FrmSettingL1
        {
            // The four FrmSetting labels hold captions for server name, user name, password and
            // database name, and FrmSettingtext holds the database settings title.
            get
            {
                return frmSettingL1;
            }

            set
            {
                frmSettingL1 = value;
            }
        }
        public string FrmSettingL2
        {
            get
            {
                return frmSettingL2;
            }

            set
            {
                frmSettingL2 = value;
            }
        }
        public string FrmSettingL3
        {
            get
            {
                return frmSettingL3;
            }

            set
            {
                frmSettingL3 = value;
            }
        }
        public string FrmSettingL4
        {
            get
            {
                return frmSettingL4;
            }

            set
            {
                frmSettingL4 = value;
            }
        }
        public string FrmSettingtext
        {
            get
            {
                return frmSettingtext;
            }

            set
            {
                frmSettingtext = value;
            }
        }
        public string Dlseccantupdate
        {
            // The Dlsec texts are short phrases. Several, such as the group-related ones, read as
            // parts of a longer sentence rather than complete messages.
            get
            {
                return dlseccantupdate;
            }

            set
            {
                dlseccantupdate = value;
            }
        }
        public string Dlsecannteditgroup
        {
            get
            {
                return dlsecannteditgroup;
            }

            set
            {
                dlsecannteditgroup = value;
            }
        }
        public string Dlsecbcisuseringroup
        {
            // The default text is a "because users are defined in this group" clause with no main
            // verb, so on its own it does not form a full sentence.
            get
            {
                return dlsecbcisuseringroup;
            }

            set
            {
                dlsecbcisuseringroup = value;
            }
        }
        public string Dlseccantdelgroup
        {
            get
            {
                return dlseccantdelgroup;
            }

            set
            {
                dlseccantdelgroup = value;
            }
        }
        public string Dlsecrepgroup
        {
            get
            {
                return dlsecrepgroup;
            }

            set
            {
                dlsecrepgroup = value;
            }
        }
        public string Dlseccannot
        {
            // The text stops right after a preposition, and Dlsecisnot below holds a matching
            // sentence ending. Nothing in this class joins the two.
            get
            {
                return dlseccannot;
            }

            set
            {
                dlseccannot = value;
            }
        }
        public string Dlsecisnot
        {
            get
            {
                return dlsecisnot;
            }

            set
            {
                dlsecisnot = value;
            }
        }
        public string AllowIn
        {
            // AllowIn and DenyIn hold the allowed-entry and denied-entry captions as two separate
            // fields.
            get
            {
                return allowIn;
            }

            set
            {
                allowIn = value;
            }
        }
        public string DenyIn
        {
            get
            {
                return denyIn;
            }

            set
            {
                denyIn = value;
            }
        }
        public string Dlseccannotdeluser
        {
            get
            {
                return dlseccannotdeluser;
            }

            set
            {
                dlseccannotdeluser = value;
            }
        }
        public string DlsecrepuserCode
        {
            get
            {
                return dlsecrepuserCode;
            }

            set
            {
                dlsecrepuserCode = value;
            }
        }
        public string Dlsecinvaliduserinfo
        {
            get
            {
                return dlsecinvaliduserinfo;
            }

            set
            {
                dlsecinvaliduserinfo = value;
            }
        }
        public string MessTime2359
        {
            // Contains no Persian, only a range in parentheses. MessTime24 below uses the same
            // style for an hour range of 0 to 24.
            get
            {
                return messTime2359;
            }

            set
            {
                messTime2359 = value;
            }
        }
        public string MessTime24
        {
            get
            {
                return messTime24;
            }

            set
            {
                messTime24 = value;
            }
        }
        public string MessIfyesCarKindchangforroll
        {
            // The default text warns that changing the tariff also changes the member's vehicle
            // type, and asks for confirmation.
            get
            {
                return messIfyesCarKindchangforroll;
            }

            set
            {
                messIfyesCarKindchangforroll = value;
            }
        }
        public string MessRollHasNotCarKind
        {
            get
            {
                return messRollHasNotCarKind;
            }

            set
            {
                messRollHasNotCarKind = value;
            }
        }
        public string MessMinIsBigerThenMax
        {
            // Only text. No minimum or maximum values are held or compared in this class.
            get
            {
                return messMinIsBigerThenMax;
            }

            set
            {
                messMinIsBigerThenMax = value;
            }
        }
        public string MessCameraInUse
        {
            // The default text says the camera is already assigned to another clock.
            get
            {
                return messCameraInUse;
            }

            set
            {
                messCameraInUse = value;
            }
        }

        /// <summary>
        /// Instance field initializers run before any constructor body, so each new CL_Variable
        /// starts with these Persian defaults. Text set through a property on one instance reaches
        /// neither other instances nor these initial values.
        /// </summary>
        private string messInvalidPort = "آدرس درگاه سریال نا معتبر است";
        private string messOperationSuccessed = "عملیات با موفقیت انجام شد";
        private string messOutofLimitCameraAssignment = "اختصاص دوربین بیش از حد مجاز امکان پذیر نیست";
        private string messInvalidCustomerName = "نام عضو نامعتبر است";
        private string messCustomerMemberDateOvertime = "اشتراک این عضو به پایان رسیده است";
        private string messValidateCardConfirmation = "این کارت در لیست کارتهای مجاز موجود نمی باشد, آیا مایل هستید به لیست کارتهای مجاز اضافه شود؟";
        private string messInvalidIP = "آدرس IP نا معتبر است";
        private string messUserNotAccessToGate = "شما به درب های قابل استفاده توسط این رایانه دسترسی ندارید. لطفا مدیر سیستم را در جریان بگذارید";
        private string messRepeatedMAC = "آدرس MAC تکراری می باشد";
        private string messJustOneTRTForRS232 = "برای پروتوکل RS232 فقط یک ساعت قابل تعریف است";
        private string messSendValidCardSuccess = "ارسال کارتهای معتبر با موفقیت انجام شد";
        private string messSendValidCardNotSuccess = "ارسال کارتهای معتبر با مشکل مواجه شد";
        private string messInvalidClockConnection = "اطلاعات نحوه اتصال به ساعت نا معتبر می باشد";
        private string messExitProgram = "آیا از برنامه خارج مي شويد ؟";
        private string messConnectToDb = "اتصال با موفقیت انجام شد";
        private string messExitAndEnterAgain = "براي درستی ارتباط با بانک اطلاعاتي ، از برنامه خارج میشويد";
        private string messNotConnectToDb = "اتصال برقرار نشد. اطلاعات ورودی اشتباه است یا اجازه دسترسی وجود ندارد";

        private string messDateInvalid = "تاریخ نامعتبر می باشد";
        private string messTRTInvalid = "شماره TRT نامعتبر";
        private string messSelectClock = "لطفاً یک ساعت انتخاب کنید";
        private string messDateTimeUpdated = "تاریخ و ساعت دستگاه به روزرسانی شد";
        private string messRepeatDocNo = "شماره سند تکراری است آیا از ادامه عملیات مطمئن هستید؟ ";
        private string messNotAccess = "اجازه دسترسی ندارید!";
        private string messLoginFail_MoreThan3 = "تعداد سعي های شما بيش از 3 بار شده است";
        private string messLoginFail_WrongOldPass = "رمز عبور قبلی اشتباه است";
        private string messLoginFail_WrongPass = "رمز عبور اشتباه است";
        private string messLogin_EnterUsername = "نام کاربر را وارد نماييد";
        private string messLogin_EnterPassword = "رمز عبور را وارد نماييد";
        private string messInCarInfo_pelak = "شماره پلاك ماشين را وارد نماييد";

        private string messKart_EnterkartNo = "شماره كارت را وارد نماييد";
        private string messKart_InvalidKart = "شماره كارت مجاز نمي باشد";
        private string messLogin_EnterNewPassword = "رمز عبور جديد را وارد نماييد";
        private string messLogin_EnterOldPassword = "رمز عبور قبلی را وارد نماييد";
        private string messLogin_ChangedSuccessPassword = "رمز با موفقیت تغییر کرد ";
        private string messDbNotExistSql = "اسکیو ال سرور موجود نیست یا متوقف ميباشد";
        private string messInsertDataSuccessfully = "مشخصات با موفقيت اضافه شد";
        private string messUpdateDataSuccessfully = "مشخصات با موفقيت اصلاح شد";
        private string messDeleteDataSuccessfully = "مشخصات با موفقيت حذف شد";
        private string messNotInsertDataSuccessfully = "اشکال در اضافه شدن مشخصات";
        private string messNotUpdateDataSuccessfully = "اشکال در به روز آوری مشخصات";
        private string messNotValidInDateAndOutDate = "تاريخ ورود از خروج نمي تواند بزرگتر باشد";
        private string messNotValidInTimeAndOutTime = "زمان ورود از خروج نمي تواند بزرگتر باشد";
        private string messNotDeleteDataSuccessfully = "اشکال در حذف مشخصات";
        private string messNotDeleteDataBCofUse = "اين اطلاعات در قسمت هايي از سيستم استفاده شده است و  سيستم قادر به حذف آن نمي باشد. ";
        private string messNotDeleteDataBCofSetting = "این تعرفه بعنوان تعرفه پیش فرض انتخاب شده";
        private string messConfirmDelete = "آیا از حذف مشخصات اطمینان دارید؟";
        private string messInvalidTRT = "لطفا یک عدد بین 1 تا 32 وارد کنید";
        private string messConfirmToChangeFrom485to232 = "در صورتیکه که پروتکل ارتباطی را از 485 به 232 تغییر دهید تمام ساعت های تعریف شده به غیر از اولین مورد حذف خواهد شد. آیا تمایل به انجام عملیات دارید؟";
        private string messFirstTRTisNot1ChangeFrom485to232 = "در پروتکل 232 فقط یک TRT و با شماره 1 قابل تعریف است";
        private string messConfirmDeleteRoll = "در صورت حذف تعرفه تمامي اطلاعات مربوط به مشخصات و جزئيات آن حذف خواهد شد .آیا از حذف مشخصات اطمینان دارید؟  ";
        private string messIoInfoOut_CarNotIn = "براي اين كارت ورودي ثبت نشده است";
        private string messEndRead = "       عمليات انجام شد      ";
        private string messConfirmEdit = "آیا از اصلاح مشخصات اطمینان دارید؟";
        private string messFromClumn_isbigerthanTo = "ستون آغاز از پايان بزرگ تر است";
        private string messNorRoll4kind_Diuration = "تعرفه عضو داراي مشخصات براي اين نوع وسيله نقليه نمي باشد.آیا از ادامه عملیات مطمئن هستید؟ ";
        private string messNorRoll4kind_Price = "تعرفه عضو داراي جزئيات براي اين نوع وسيله نقليه نمي باشد.آیا از ادامه عملیات مطمئن هستید؟ ";
        private string messRepeatedData = "اطلاعات تکراری است";
        private string messRepeatedTRT = "شماره TRT وارده شده تکراری است";
        private string messIoInfoIn_CarIsIn = "اين كارت داراي ورود بدون خروج مي باشد، آيا ورود مجدد آن را خواستاريد(در صورت تاييد براي ورود قبلي خروج ثبت مي شود.)؟";
        private string messDocPathNotValid = "مسير تصاوير مشخص نميباشد";
        private string messDocImageNotFound = "تصوير مدرک مورد نظر يافت نشد";
        private string messRollCallMachineNotReady = "ارتباط با دستگاه کارت خوان قطع ميباشد";
        private string messstolenIn = "شماره پلاك ماشين مشابه شماره پلاك ماشين سرقتي مي باشد!  ورود را تاييد مي كنيد؟";
        private string messNoInputInfoAvailable = "اطلاعات ورود این خودرو در حال حاضر در دسترس نمی باشد, آیا مایل به ثبت خروج به صورت موقتی هستید؟";
        private string messRollCallDeviceFail = "دستگاه کارت خوان خاموش ميباشد";
        private string messRollCallDeviceIsEmpty = "دستگاه کارت خوان فاقد داده ميباشد";

        private string messFrmUnderConstraction = "اين فرم در دست طراحي ميباشد";
        private string messWannaSaveInfo = "آیا تمایل به ثبت اطلاعات تغییر کرده دارید؟";
        private string messInsertName = "نام را وارد كنيد";
        private string messInsertCompletely = "اطلاعات را كامل وارد نماييد";
        private string messJustNumber = "لطفا فقط یک عدد وارد کنید";
        private string messUsethisKart4SBelse = "شماره كارت براي مشتري ديگري در تاريخ مشخص شده تعيين شده است";
        private string messRemindIsBiger = "باقي مانده اعتبار از كل اعتبار بيشتر است!";
        private string messdateBeginBigerThanEnd = "تاريخ شروع اعتبار بزرگتر از تاريخ پايان است.";
        private string messTimeBeginBigerThanend = "ساعت شروع بازه از پايان بزرگ تر است";
        private string messpartValidtimePark = "بازه مشخص شده در ساعت كاري پاركينگ نمي باشد";
        private string messUnnamed = "نا مشخص";
        private string messErrorInLCD = " خطا در ارتباط با نمايشگر   ";
        private string messRemainValue1 = "موجودي :";
        private string messReminValueafterDec = "باقي مانده: ";
        private string pricePay = "مبلغ پرداخت: ";
        private string priceIs = " مبلغ پاركينگ:";
        private string messInvalidKartDateUse = "اين كارت در بازه زماني مجاز به استفاده نمي باشد";
        private string messTimeIsInvalid = "زمان نا معتبر مي باشد";
        private string messNorecordToresad = "ركوردي براي تخليه وجود ندارد.";
        private string messErrorInRead = "تخليه با مشكلي بر خورد كرده است";
        private string messYearInvalid = " سال درست وارد نشده است";
        private string messTadakholDate = "زمان هاي مشخص شده با يكديگر تداخل دارند";
        private string messRepeatKind = "نوع خودرو تكراري است. ";
        private string messPrPasswordNotLikeOther = "رمز عبور با رمز مجدد مغایرت دارد ";
        /// <summary>
        /// The period comes first in the literal and the bracketed word sits in the middle. The
        /// order shown to the user comes from right-to-left rendering, not from the order in the
        /// source.
        /// </summary>
        private string messCantAddAdminUser = " . وجود ندارد  [ ADMIN ] امکان تعریف کاربر ";
        private string messInsertPass = "رمزعبور را وارد نمایید";

        private string messkartIsIn_cannotin = " كارت داراي ورود بدون خروج است و نمي تواند وارد شود.";
        private string messKartIsOut_cannotout = "كارت داراي ورود نمي باشد و نمي تواند خارج شود.";
        private string messYes = "بله";
        private string messNo = "خير";
        private string messAccept = "تاييد";
        private string messTestCon = "آزمايش اتصال";
        private string frmSettingL1 = "نام سرور :";
        private string frmSettingL2 = "نام كاربر:";
        private string frmSettingL3 = "رمز عبور :";
        private string frmSettingL4 = "نام پايگاه داده :";
        private string frmSettingtext = "تنظيمات پايگاه داده";
        private string dlseccantupdate = "امکان به روز کردن تغییرات وجود ندارد ";
        private string dlsecannteditgroup = "امکان اصلاح گروه وجود ندارد ";
        private string dlsecbcisuseringroup = "به علت وجود کاربران تعریف شده در این گروه ";
        private string dlseccantdelgroup = "امکان حذف این گروه وجود ندارد ";
        private string dlsecrepgroup = "گروه وارد شده تکراری می باشد ";
        /// <summary>
        /// Ends on a preposition; the sentence is finished by the text in dlsecisnot on the next
        /// line.
        /// </summary>
        private string dlseccannot = "امکان اصلاح مشخصات کاربر به ";
        private string dlsecisnot = "وجود ندارد";
        private string allowIn = "ورود مجاز";
        private string denyIn = "ورود غیر مجاز";
        private string dlseccannotdeluser = "امکان حذف کاربر وجود ندارد";
        private string dlsecrepuserCode = "کد کاربر وارد شده تکراری می باشد ";
        private string dlsecinvaliduserinfo = "مشخصات کاربر نادرست است";
        /// <summary>
        /// Plain range strings with no Persian words, shown as hints for valid time input.
        /// </summary>
        private string messTime2359 = "(00:00-23:59)";
        private string messTime24 = "(0-24)";
        private string messIfyesCarKindchangforroll = "در صورت تغيير تعرفه نوع وسيله نقليه عضو نيز تغيير ميكند. آيا اطمينان داريد؟";
        private string messRollHasNotCarKind = "این تعرفه دارای مشخصات و جزئیات برای وسیله نقلیه عضو نمی باشد";
        private string messMinIsBigerThenMax = "مقدار حداقل بزرگتر از حداكثر مي باشد.";
        private string messCameraInUse = "این دوربین به ساعت دیگری اختصاص یافته است.";

        /// <summary>
        /// Starts as String.Empty, so PathOfErrorLog never returns null until null is assigned.
        /// </summary>
        private static string pathOfErrorLog = String.Empty;

        /// <summary>
        /// Private const strings, unlike the fields above. No setter exists for them, so these two
        /// texts are the same on every instance and cannot be replaced at run time.
        /// </summary>
        private const string _invalidNeedDelayNumber = "خطا در مقدار وارد شده برای زمان انتظار تایید پلاک";
        private const string _inValidCapacityNumber = "خطا در مقدار وارد شده برای ظرفیت پارکینگ";

        /// <summary>
        /// An instance property over a const, so it needs an object to call even though the value
        /// is identical on all of them. The text reports a bad value for the plate-confirmation
        /// wait time.
        /// </summary>
        public string InvalidNeedDelayNumber
        {
            get { return _invalidNeedDelayNumber; }
        }

        /// <summary>
        /// Same pattern as InvalidNeedDelayNumber. The text reports a bad parking-capacity value,
        /// and no number is parsed or checked here.
        /// </summary>
        public string InValidCapacityNumber
        {
            get { return _inValidCapacityNumber; }
        }

    }
}
