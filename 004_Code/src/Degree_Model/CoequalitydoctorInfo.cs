/*
 * Holds one flat, in-memory record made of strings, dates, two 64-bit integers, one flag and one
 * byte array. Every member is a private field paired with a virtual property whose getter returns
 * the field and whose setter stores the incoming value unchanged, with no validation, conversion
 * or cross-field checks. Data enters only through the setters and leaves only through the getters,
 * so there is no required call order. A new instance already carries defaults from the field
 * initializers. Many items come as a Code field beside a text field, and the two are stored
 * independently of each other.
 */
using System;
using System.Text;
using System.Data;

namespace Degree_Model
{
    /// <summary>
    /// CoequalitydoctorInfo 的摘要说明。
    /// </summary>
    public class CoequalitydoctorInfo
    {

        /// <summary>
        /// These two dates have no initializer, so they hold default(DateTime), which is
        /// DateTime.MinValue (midnight, 1 January of year 1, Kind Unspecified). The other date
        /// fields reach the same value by parsing text at construction, so all date fields start
        /// equal.
        /// </summary>
        private System.DateTime m_GetMasterDate;
        private System.DateTime m_GetScholarDate;


        /// <summary>
        /// Starts at zero and changes only through the ID setter. A freshly built instance
        /// therefore reports ID 0 until a caller assigns one, so zero is what an unassigned record
        /// looks like.
        /// </summary>
        private Int64 m_ID = (Int64)0;
        /// <summary>
        /// String fields start as the empty string rather than null, so reading any text property
        /// on a new instance gives "" and calling string methods on it does not throw. The setters
        /// accept null, though, so this holds only until a caller assigns null.
        /// </summary>
        private String m_Name = "";
        /// <summary>
        /// SexCode and Sex show the code-plus-text pattern used throughout: one field for a code,
        /// one for its text. Neither setter touches the other field, so a caller that changes the
        /// code must also set the matching text, or the two will disagree.
        /// </summary>
        private String m_SexCode = "";
        private String m_Sex = "";
        private String m_NationCode = "";
        private String m_Nation = "";
        private String m_CountryCode = "";
        private String m_Country = "";
        private String m_PlaceCode = "";
        private String m_Place = "";
        /// <summary>
        /// Convert.ToDateTime parses this text with the current culture's rules each time an
        /// instance is built. The four-digit-year form gives midnight on 1 January of year 1, which
        /// equals DateTime.MinValue. Callers can therefore detect an unset date by comparing it
        /// with DateTime.MinValue, the same test that fits the two uninitialized dates above.
        /// </summary>
        private System.DateTime m_Birthday = Convert.ToDateTime("0001-1-1");
        private String m_PolityCode = "";
        private String m_Polity = "";
        private String m_IdentityID = "";
        private String m_TopDegreeCode = "";
        private String m_TopDegree = "";
        /// <summary>
        /// Encoding.Default turns the four characters of this text into bytes, so Photo starts as a
        /// non-null array of length four rather than null or empty. Code that treats a non-null or
        /// non-empty Photo as meaning a picture was supplied will see this default as present.
        /// </summary>
        private byte[] m_Photo = System.Text.Encoding.Default.GetBytes("0x01");
        private String m_ConferUnitCode = "";
        private String m_ConferUnit = "";
        private String m_FirstSubjectCode = "";
        private String m_FirstSubject = "";
        private String m_SubjectSortCode = "";
        private String m_SubjectSort = "";
        private String m_CultivateUnitCode = "";
        private String m_CultivateUnit = "";
        private String m_SecondSubjectCode = "";
        private String m_SecondSubject = "";
        private String m_GetDegreeSortCode = "";
        private String m_GetDegreeSort = "";
        /// <summary>
        /// Kept as text like the other identifiers, so any leading zeros in a value survive, and no
        /// numeric range or format is checked here.
        /// </summary>
        private String m_StudyID = "";
        /// <summary>
        /// Uses the same parsed year-1 default as Birthday, so an unassigned value reads as
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime m_GetDegreeDate = Convert.ToDateTime("0001-1-1");
        private String m_StudentSortCode = "";
        private String m_StudentSort = "";
        private String m_StudymodeCode = "";
        private String m_Studymode = "";
        private String m_MentorName = "";
        private String m_MentorPostCode = "";
        private String m_MentorPost = "";
        private String m_CertificateID = "";
        /// <summary>
        /// A plain bool that starts false and has no code or text companion. Unlike the string
        /// fields, it cannot be left blank, so "not set" and "false" look the same.
        /// </summary>
        private bool m_ISConfet = false;
        private String m_MasteracademyCode = "";
        private String m_Masteracademy = "";
        private String m_MasterspecialtyCode = "";
        private String m_Masterspecialty = "";
        private String m_ConferMasterUnitCode = "";
        private String m_ConferMasterUnit = "";
        private String m_GetMasterSortCode = "";
        private String m_GetMasterSort = "";
        private String m_BenKeacademyCode = "";
        private String m_BenKeacademy = "";
        private String m_BenkespecialtyCode = "";
        private String m_Benkespecialty = "";
        private String m_ConferScholarUnitCode = "";
        private String m_ConferScholarUnit = "";
        private String m_GetScholarSortCode = "";
        private String m_GetScholarSort = "";
        private String m_WorkUnit = "";
        private String m_MessageAddress = "";
        private String m_MailID = "";
        private String m_Duty = "";
        private String m_TitleNameCode = "";
        private String m_TitleName = "";
        /// <summary>
        /// Stored as text, not as a number. Arithmetic or comparison needs a parse by the caller,
        /// and on a new instance it gets "", which int.Parse rejects with a FormatException.
        /// </summary>
        private String m_WorkYear = "";
        /// <summary>
        /// The fields from here through m_NominateDuty2 form two parallel groups, with suffix 1 and
        /// suffix 2. Each group has a name, a unit, a duty code and a duty text. The groups are
        /// independent, so filling the second without the first is accepted.
        /// </summary>
        private String m_NominateName1 = "";
        private String m_Unit1 = "";
        private String m_NominateDutyCode1 = "";
        private String m_NominateDuty1 = "";
        private String m_NominateName2 = "";
        private String m_Unit2 = "";
        private String m_NominateDutyCode2 = "";
        private String m_NominateDuty2 = "";
        private String m_ThesisSubject = "";
        private String m_ThesisMotif = "";
        private String m_ThesisTypeCode = "";
        private String m_ThesisType = "";
        private String m_ThesisOriginCode = "";
        private String m_ThesisOrigin = "";
        /// <summary>
        /// Kept as text like the count fields below, so "" (never set) and "0" stay
        /// distinguishable, and numeric use needs parsing by the caller.
        /// </summary>
        private String m_ThesisWordCount = "";
        /// <summary>
        /// The start date and the answer date are stored separately with the year-1 default.
        /// Nothing here compares them, so an answer date earlier than the start date is stored as
        /// given.
        /// </summary>
        private System.DateTime m_ThesisStartDate = Convert.ToDateTime("0001-1-1");
        private System.DateTime m_ThesisanswerDate = Convert.ToDateTime("0001-1-1");
        /// <summary>
        /// Each field from here to m_CSCDCount is a tally held as a string with an empty default.
        /// No parsing or non-negativity check happens here. Summing them means parsing each one,
        /// with "" needing special handling, because int.Parse("") throws.
        /// </summary>
        private String m_InternalCount = "";
        private String m_OverseasCount = "";
        private String m_InternalconferenceCount = "";
        private String m_OverseasconferenceCount = "";
        private String m_PublishCount = "";
        private String m_SCICount = "";
        private String m_EICount = "";
        private String m_ISTPCount = "";
        private String m_SSCICount = "";
        private String m_AHCICount = "";
        private String m_CSSCICount = "";
        private String m_CSCDCount = "";
        /// <summary>
        /// The national counts (First through Four) and the province counts (First through Third)
        /// below are independent string tallies. They have no total field and no check that they
        /// add up to anything.
        /// </summary>
        private String m_GetNationalFristCount = "";
        private String m_GetNationalSecondCount = "";
        private String m_GetNationalThirdCount = "";
        private String m_GetNationalFourCount = "";
        private String m_GetProvinceFristCount = "";
        private String m_GetProvinceSecondCount = "";
        private String m_GetProvinceThirdCount = "";
        /// <summary>
        /// Unlike the neighbouring fields, this one does not end in Count. It is still free text
        /// with an empty default, and nothing here limits its content.
        /// </summary>
        private String m_Patent = "";
        /// <summary>
        /// Another parsed year-1 date default. It is not compared with GetDegreeDate or the thesis
        /// dates anywhere in this class.
        /// </summary>
        private System.DateTime m_ApplyDegreeDate = Convert.ToDateTime("0001-1-1");
        private String m_ApplyDegreeID = "";
        private String m_Remark = "";
        /// <summary>
        /// Unlike the Code fields, which are strings, this is a 64-bit integer that defaults to 0.
        /// Zero is therefore what an unassigned value looks like, and any Int64, negative included,
        /// is accepted.
        /// </summary>
        private Int64 m_Province = (Int64)0;
        /// <summary>
        /// Ten generic string slots, By1 to By10, each with an empty default. This class gives them
        /// no meaning, type or validation; whatever a caller stores is returned unchanged.
        /// </summary>
        private String m_By1 = "";
        private String m_By2 = "";
        private String m_By3 = "";
        private String m_By4 = "";
        private String m_By5 = "";
        private String m_By6 = "";
        private String m_By7 = "";
        private String m_By8 = "";
        private String m_By9 = "";
        private String m_By10 = "";
        
        /// <summary>
        /// The body is empty: every default comes from the field initializers, which run before the
        /// constructor body on each new instance. That includes the Convert.ToDateTime parses and
        /// the GetBytes call, so those run for every instance created.
        /// </summary>
        public CoequalitydoctorInfo()
        {
        }

        /// <summary>
        /// Like every property in this class, this is virtual, so a derived class can override the
        /// getter or setter. As written it adds no checks: any Int64, including negative values, is
        /// stored as given.
        /// </summary>
        public virtual Int64 ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        /// <summary>
        /// Returns whatever was last assigned, or "" if nothing was. A null assigned here comes
        /// back as null.
        /// </summary>
        public virtual System.String Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Pairs with Sex; setting one does not change the other, so both must be assigned together
        /// to stay consistent.
        /// </summary>
        public virtual System.String SexCode
        {
            get
            {
                return m_SexCode;
            }
            set
            {
                m_SexCode = value;
            }
        }

        public virtual System.String Sex
        {
            get
            {
                return m_Sex;
            }
            set
            {
                m_Sex = value;
            }
        }

        /// <summary>
        /// NationCode and Nation follow the same independent code-plus-text pairing as SexCode and
        /// Sex.
        /// </summary>
        public virtual System.String NationCode
        {
            get
            {
                return m_NationCode;
            }
            set
            {
                m_NationCode = value;
            }
        }

        public virtual System.String Nation
        {
            get
            {
                return m_Nation;
            }
            set
            {
                m_Nation = value;
            }
        }

        /// <summary>
        /// CountryCode, Country, PlaceCode and Place form two more independent code/text pairs with
        /// empty defaults.
        /// </summary>
        public virtual System.String CountryCode
        {
            get
            {
                return m_CountryCode;
            }
            set
            {
                m_CountryCode = value;
            }
        }

        public virtual System.String Country
        {
            get
            {
                return m_Country;
            }
            set
            {
                m_Country = value;
            }
        }

        public virtual System.String PlaceCode
        {
            get
            {
                return m_PlaceCode;
            }
            set
            {
                m_PlaceCode = value;
            }
        }

        public virtual System.String Place
        {
            get
            {
                return m_Place;
            }
            set
            {
                m_Place = value;
            }
        }

        /// <summary>
        /// Stores the DateTime exactly as passed, including its Kind. Nothing here converts to
        /// local or universal time, so values from different sources keep whatever Kind they
        /// arrived with.
        /// </summary>
        public virtual System.DateTime Birthday
        {
            get
            {
                return m_Birthday;
            }
            set
            {
                m_Birthday = value;
            }
        }

        public virtual System.String PolityCode
        {
            get
            {
                return m_PolityCode;
            }
            set
            {
                m_PolityCode = value;
            }
        }

        public virtual System.String Polity
        {
            get
            {
                return m_Polity;
            }
            set
            {
                m_Polity = value;
            }
        }

        /// <summary>
        /// Free text with no format or length check; the empty default means "not supplied".
        /// </summary>
        public virtual System.String IdentityID
        {
            get
            {
                return m_IdentityID;
            }
            set
            {
                m_IdentityID = value;
            }
        }
        public virtual System.String TopDegreeCode
        {
            get
            {
                return m_TopDegreeCode;
            }
            set
            {
                m_TopDegreeCode = value;
            }
        }
        public virtual System.String TopDegree
        {
            get
            {
                return m_TopDegree;
            }
            set
            {
                m_TopDegree = value;
            }
        }
        /// <summary>
        /// The getter returns the array held by the instance and the setter stores the caller's
        /// reference, with no copy either way. Changing the bytes of the returned array changes
        /// this record's photo. Assigning null is accepted and replaces the four-byte default.
        /// </summary>
        public virtual byte[] Photo
        {
            get
            {
                return m_Photo;
            }
            set
            {
                m_Photo = value;
            }
        }
        /// <summary>
        /// The unit, subject and cultivation fields below are further code/text pairs. Each Code
        /// and its text are set separately, so an update to one side must be mirrored by the
        /// caller.
        /// </summary>
        public virtual System.String ConferUnitCode
        {
            get
            {
                return m_ConferUnitCode;
            }
            set
            {
                m_ConferUnitCode = value;
            }
        }

        public virtual System.String ConferUnit
        {
            get
            {
                return m_ConferUnit;
            }
            set
            {
                m_ConferUnit = value;
            }
        }

        public virtual System.String FirstSubjectCode
        {
            get
            {
                return m_FirstSubjectCode;
            }
            set
            {
                m_FirstSubjectCode = value;
            }
        }

        public virtual System.String FirstSubject
        {
            get
            {
                return m_FirstSubject;
            }
            set
            {
                m_FirstSubject = value;
            }
        }

        public virtual System.String SubjectSortCode
        {
            get
            {
                return m_SubjectSortCode;
            }
            set
            {
                m_SubjectSortCode = value;
            }
        }

        public virtual System.String SubjectSort
        {
            get
            {
                return m_SubjectSort;
            }
            set
            {
                m_SubjectSort = value;
            }
        }

        public virtual System.String CultivateUnitCode
        {
            get
            {
                return m_CultivateUnitCode;
            }
            set
            {
                m_CultivateUnitCode = value;
            }
        }

        public virtual System.String CultivateUnit
        {
            get
            {
                return m_CultivateUnit;
            }
            set
            {
                m_CultivateUnit = value;
            }
        }

        public virtual System.String SecondSubjectCode
        {
            get
            {
                return m_SecondSubjectCode;
            }
            set
            {
                m_SecondSubjectCode = value;
            }
        }

        public virtual System.String SecondSubject
        {
            get
            {
                return m_SecondSubject;
            }
            set
            {
                m_SecondSubject = value;
            }
        }

        public virtual System.String GetDegreeSortCode
        {
            get
            {
                return m_GetDegreeSortCode;
            }
            set
            {
                m_GetDegreeSortCode = value;
            }
        }

        public virtual System.String GetDegreeSort
        {
            get
            {
                return m_GetDegreeSort;
            }
            set
            {
                m_GetDegreeSort = value;
            }
        }

        /// <summary>
        /// Text identifier with an empty default. No uniqueness or format is enforced by this
        /// class.
        /// </summary>
        public virtual System.String StudyID
        {
            get
            {
                return m_StudyID;
            }
            set
            {
                m_StudyID = value;
            }
        }

        /// <summary>
        /// Reads back DateTime.MinValue until assigned, because of the parsed year-1 initializer.
        /// </summary>
        public virtual System.DateTime GetDegreeDate
        {
            get
            {
                return m_GetDegreeDate;
            }
            set
            {
                m_GetDegreeDate = value;
            }
        }

        public virtual System.String StudentSortCode
        {
            get
            {
                return m_StudentSortCode;
            }
            set
            {
                m_StudentSortCode = value;
            }
        }

        public virtual System.String StudentSort
        {
            get
            {
                return m_StudentSort;
            }
            set
            {
                m_StudentSort = value;
            }
        }

        public virtual System.String StudymodeCode
        {
            get
            {
                return m_StudymodeCode;
            }
            set
            {
                m_StudymodeCode = value;
            }
        }

        public virtual System.String Studymode
        {
            get
            {
                return m_Studymode;
            }
            set
            {
                m_Studymode = value;
            }
        }

        /// <summary>
        /// MentorName has no code companion, while MentorPostCode and MentorPost below form a
        /// code/text pair.
        /// </summary>
        public virtual System.String MentorName
        {
            get
            {
                return m_MentorName;
            }
            set
            {
                m_MentorName = value;
            }
        }

        public virtual System.String MentorPostCode
        {
            get
            {
                return m_MentorPostCode;
            }
            set
            {
                m_MentorPostCode = value;
            }
        }

        public virtual System.String MentorPost
        {
            get
            {
                return m_MentorPost;
            }
            set
            {
                m_MentorPost = value;
            }
        }

        /// <summary>
        /// Free-text identifier. An empty string and a null are both possible stored values once
        /// callers start assigning.
        /// </summary>
        public virtual System.String CertificateID
        {
            get
            {
                return m_CertificateID;
            }
            set
            {
                m_CertificateID = value;
            }
        }

        /// <summary>
        /// Reads false on a new instance, since a bool cannot be blank.
        /// </summary>
        public virtual System.Boolean ISConfet
        {
            get
            {
                return m_ISConfet;
            }
            set
            {
                m_ISConfet = value;
            }
        }

        /// <summary>
        /// The academy, specialty, confer-unit and sort fields down to GetMasterSort are
        /// independent code/text pairs with empty defaults.
        /// </summary>
        public virtual System.String MasteracademyCode
        {
            get
            {
                return m_MasteracademyCode;
            }
            set
            {
                m_MasteracademyCode = value;
            }
        }

        public virtual System.String Masteracademy
        {
            get
            {
                return m_Masteracademy;
            }
            set
            {
                m_Masteracademy = value;
            }
        }

        public virtual System.String MasterspecialtyCode
        {
            get
            {
                return m_MasterspecialtyCode;
            }
            set
            {
                m_MasterspecialtyCode = value;
            }
        }

        public virtual System.String Masterspecialty
        {
            get
            {
                return m_Masterspecialty;
            }
            set
            {
                m_Masterspecialty = value;
            }
        }

        public virtual System.String ConferMasterUnitCode
        {
            get
            {
                return m_ConferMasterUnitCode;
            }
            set
            {
                m_ConferMasterUnitCode = value;
            }
        }

        public virtual System.String ConferMasterUnit
        {
            get
            {
                return m_ConferMasterUnit;
            }
            set
            {
                m_ConferMasterUnit = value;
            }
        }

        public virtual System.String GetMasterSortCode
        {
            get
            {
                return m_GetMasterSortCode;
            }
            set
            {
                m_GetMasterSortCode = value;
            }
        }

        public virtual System.String GetMasterSort
        {
            get
            {
                return m_GetMasterSort;
            }
            set
            {
                m_GetMasterSort = value;
            }
        }

        /// <summary>
        /// Backed by a field with no initializer, so a new instance returns default(DateTime),
        /// which is the same DateTime.MinValue the other date properties start with.
        /// </summary>
        public virtual System.DateTime GetMasterDate
        {
            get
            {
                return m_GetMasterDate;
            }
            set
            {
                m_GetMasterDate = value;
            }
        }

        /// <summary>
        /// The BenKe/Benke code and text fields below work like the pairs above. The names differ
        /// in capitalization between the academy and specialty fields, so exact names must be used
        /// when referencing them.
        /// </summary>
        public virtual System.String BenKeacademyCode
        {
            get
            {
                return m_BenKeacademyCode;
            }
            set
            {
                m_BenKeacademyCode = value;
            }
        }

        public virtual System.String BenKeacademy
        {
            get
            {
                return m_BenKeacademy;
            }
            set
            {
                m_BenKeacademy = value;
            }
        }

        public virtual System.String BenkespecialtyCode
        {
            get
            {
                return m_BenkespecialtyCode;
            }
            set
            {
                m_BenkespecialtyCode = value;
            }
        }

        public virtual System.String Benkespecialty
        {
            get
            {
                return m_Benkespecialty;
            }
            set
            {
                m_Benkespecialty = value;
            }
        }

        public virtual System.String ConferScholarUnitCode
        {
            get
            {
                return m_ConferScholarUnitCode;
            }
            set
            {
                m_ConferScholarUnitCode = value;
            }
        }

        public virtual System.String ConferScholarUnit
        {
            get
            {
                return m_ConferScholarUnit;
            }
            set
            {
                m_ConferScholarUnit = value;
            }
        }

        public virtual System.String GetScholarSortCode
        {
            get
            {
                return m_GetScholarSortCode;
            }
            set
            {
                m_GetScholarSortCode = value;
            }
        }

        public virtual System.String GetScholarSort
        {
            get
            {
                return m_GetScholarSort;
            }
            set
            {
                m_GetScholarSort = value;
            }
        }

        /// <summary>
        /// Like GetMasterDate, this starts from default(DateTime) instead of a parsed initializer,
        /// which gives the same DateTime.MinValue.
        /// </summary>
        public virtual System.DateTime GetScholarDate
        {
            get
            {
                return m_GetScholarDate;
            }
            set
            {
                m_GetScholarDate = value;
            }
        }

        /// <summary>
        /// WorkUnit, MessageAddress, MailID and Duty are plain text with no code companion and no
        /// format check.
        /// </summary>
        public virtual System.String WorkUnit
        {
            get
            {
                return m_WorkUnit;
            }
            set
            {
                m_WorkUnit = value;
            }
        }

        public virtual System.String MessageAddress
        {
            get
            {
                return m_MessageAddress;
            }
            set
            {
                m_MessageAddress = value;
            }
        }

        public virtual System.String MailID
        {
            get
            {
                return m_MailID;
            }
            set
            {
                m_MailID = value;
            }
        }

        public virtual System.String Duty
        {
            get
            {
                return m_Duty;
            }
            set
            {
                m_Duty = value;
            }
        }

        /// <summary>
        /// TitleNameCode and TitleName are another independent code/text pair.
        /// </summary>
        public virtual System.String TitleNameCode
        {
            get
            {
                return m_TitleNameCode;
            }
            set
            {
                m_TitleNameCode = value;
            }
        }

        public virtual System.String TitleName
        {
            get
            {
                return m_TitleName;
            }
            set
            {
                m_TitleName = value;
            }
        }

        /// <summary>
        /// Returns text, so a caller needing a number must parse it, and it gets "" on a new
        /// instance.
        /// </summary>
        public virtual System.String WorkYear
        {
            get
            {
                return m_WorkYear;
            }
            set
            {
                m_WorkYear = value;
            }
        }

        /// <summary>
        /// The first of the two parallel nominator groups. NominateName1, Unit1, NominateDutyCode1
        /// and NominateDuty1 are set separately, and nothing checks that they are filled together.
        /// </summary>
        public virtual System.String NominateName1
        {
            get
            {
                return m_NominateName1;
            }
            set
            {
                m_NominateName1 = value;
            }
        }

        public virtual System.String Unit1
        {
            get
            {
                return m_Unit1;
            }
            set
            {
                m_Unit1 = value;
            }
        }

        public virtual System.String NominateDutyCode1
        {
            get
            {
                return m_NominateDutyCode1;
            }
            set
            {
                m_NominateDutyCode1 = value;
            }
        }

        public virtual System.String NominateDuty1
        {
            get
            {
                return m_NominateDuty1;
            }
            set
            {
                m_NominateDuty1 = value;
            }
        }

        /// <summary>
        /// The second nominator group mirrors the first. Its fields are stored independently and
        /// are not compared with group 1 for duplicates.
        /// </summary>
        public virtual System.String NominateName2
        {
            get
            {
                return m_NominateName2;
            }
            set
            {
                m_NominateName2 = value;
            }
        }

        public virtual System.String Unit2
        {
            get
            {
                return m_Unit2;
            }
            set
            {
                m_Unit2 = value;
            }
        }

        public virtual System.String NominateDutyCode2
        {
            get
            {
                return m_NominateDutyCode2;
            }
            set
            {
                m_NominateDutyCode2 = value;
            }
        }

        public virtual System.String NominateDuty2
        {
            get
            {
                return m_NominateDuty2;
            }
            set
            {
                m_NominateDuty2 = value;
            }
        }

        /// <summary>
        /// The thesis text fields and their code/text pairs (type and origin) follow the same
        /// store-as-given behaviour with empty defaults.
        /// </summary>
        public virtual System.String ThesisSubject
        {
            get
            {
                return m_ThesisSubject;
            }
            set
            {
                m_ThesisSubject = value;
            }
        }

        public virtual System.String ThesisMotif
        {
            get
            {
                return m_ThesisMotif;
            }
            set
            {
                m_ThesisMotif = value;
            }
        }

        public virtual System.String ThesisTypeCode
        {
            get
            {
                return m_ThesisTypeCode;
            }
            set
            {
                m_ThesisTypeCode = value;
            }
        }

        public virtual System.String ThesisType
        {
            get
            {
                return m_ThesisType;
            }
            set
            {
                m_ThesisType = value;
            }
        }

        public virtual System.String ThesisOriginCode
        {
            get
            {
                return m_ThesisOriginCode;
            }
            set
            {
                m_ThesisOriginCode = value;
            }
        }

        public virtual System.String ThesisOrigin
        {
            get
            {
                return m_ThesisOrigin;
            }
            set
            {
                m_ThesisOrigin = value;
            }
        }

        /// <summary>
        /// A count kept as text: "" until set, and parsed by any caller that needs a number.
        /// </summary>
        public virtual System.String ThesisWordCount
        {
            get
            {
                return m_ThesisWordCount;
            }
            set
            {
                m_ThesisWordCount = value;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue until assigned. It is not checked against ThesisanswerDate.
        /// </summary>
        public virtual System.DateTime ThesisStartDate
        {
            get
            {
                return m_ThesisStartDate;
            }
            set
            {
                m_ThesisStartDate = value;
            }
        }
        /// <summary>
        /// Returns DateTime.MinValue until assigned. A value earlier than ThesisStartDate is
        /// accepted.
        /// </summary>
        public virtual System.DateTime ThesisanswerDate
        {
            get
            {
                return m_ThesisanswerDate;
            }
            set
            {
                m_ThesisanswerDate = value;
            }
        }

        /// <summary>
        /// The first of the string tallies. A caller reading the tallies as numbers should treat ""
        /// as unset before parsing, for example with int.TryParse, which returns false for "".
        /// </summary>
        public virtual System.String InternalCount
        {
            get
            {
                return m_InternalCount;
            }
            set
            {
                m_InternalCount = value;
            }
        }

        public virtual System.String OverseasCount
        {
            get
            {
                return m_OverseasCount;
            }
            set
            {
                m_OverseasCount = value;
            }
        }

        public virtual System.String InternalconferenceCount
        {
            get
            {
                return m_InternalconferenceCount;
            }
            set
            {
                m_InternalconferenceCount = value;
            }
        }

        public virtual System.String OverseasconferenceCount
        {
            get
            {
                return m_OverseasconferenceCount;
            }
            set
            {
                m_OverseasconferenceCount = value;
            }
        }

        public virtual System.String PublishCount
        {
            get
            {
                return m_PublishCount;
            }
            set
            {
                m_PublishCount = value;
            }
        }

        /// <summary>
        /// SCICount through CSCDCount are separate string tallies. Each is read and written
        /// independently, with no total or cross-check in this class.
        /// </summary>
        public virtual System.String SCICount
        {
            get
            {
                return m_SCICount;
            }
            set
            {
                m_SCICount = value;
            }
        }

        public virtual System.String EICount
        {
            get
            {
                return m_EICount;
            }
            set
            {
                m_EICount = value;
            }
        }

        public virtual System.String ISTPCount
        {
            get
            {
                return m_ISTPCount;
            }
            set
            {
                m_ISTPCount = value;
            }
        }

        public virtual System.String SSCICount
        {
            get
            {
                return m_SSCICount;
            }
            set
            {
                m_SSCICount = value;
            }
        }

        public virtual System.String AHCICount
        {
            get
            {
                return m_AHCICount;
            }
            set
            {
                m_AHCICount = value;
            }
        }

        public virtual System.String CSSCICount
        {
            get
            {
                return m_CSSCICount;
            }
            set
            {
                m_CSSCICount = value;
            }
        }

        public virtual System.String CSCDCount
        {
            get
            {
                return m_CSCDCount;
            }
            set
            {
                m_CSCDCount = value;
            }
        }

        /// <summary>
        /// Together with the other national and province counts, this is stored as text exactly as
        /// given. A value such as "3" stays the string "3" until a caller parses it.
        /// </summary>
        public virtual System.String GetNationalFristCount
        {
            get
            {
                return m_GetNationalFristCount;
            }
            set
            {
                m_GetNationalFristCount = value;
            }
        }

        public virtual System.String GetNationalSecondCount
        {
            get
            {
                return m_GetNationalSecondCount;
            }
            set
            {
                m_GetNationalSecondCount = value;
            }
        }

        public virtual System.String GetNationalThirdCount
        {
            get
            {
                return m_GetNationalThirdCount;
            }
            set
            {
                m_GetNationalThirdCount = value;
            }
        }

        public virtual System.String GetNationalFourCount
        {
            get
            {
                return m_GetNationalFourCount;
            }
            set
            {
                m_GetNationalFourCount = value;
            }
        }

        public virtual System.String GetProvinceFristCount
        {
            get
            {
                return m_GetProvinceFristCount;
            }
            set
            {
                m_GetProvinceFristCount = value;
            }
        }

        public virtual System.String GetProvinceSecondCount
        {
            get
            {
                return m_GetProvinceSecondCount;
            }
            set
            {
                m_GetProvinceSecondCount = value;
            }
        }

        public virtual System.String GetProvinceThirdCount
        {
            get
            {
                return m_GetProvinceThirdCount;
            }
            set
            {
                m_GetProvinceThirdCount = value;
            }
        }

        /// <summary>
        /// Free text, not a tally, despite sitting among the counts.
        /// </summary>
        public virtual System.String Patent
        {
            get
            {
                return m_Patent;
            }
            set
            {
                m_Patent = value;
            }
        }

        /// <summary>
        /// Reads DateTime.MinValue until assigned, and is not related to any other date here.
        /// </summary>
        public virtual System.DateTime ApplyDegreeDate
        {
            get
            {
                return m_ApplyDegreeDate;
            }
            set
            {
                m_ApplyDegreeDate = value;
            }
        }

        public virtual System.String ApplyDegreeID
        {
            get
            {
                return m_ApplyDegreeID;
            }
            set
            {
                m_ApplyDegreeID = value;
            }
        }

        public virtual System.String Remark
        {
            get
            {
                return m_Remark;
            }
            set
            {
                m_Remark = value;
            }
        }

        /// <summary>
        /// Exposes the Int64 field directly. Zero on a new instance means never assigned, and
        /// negative values are stored unchanged.
        /// </summary>
        public virtual System.Int64 Province
        {
            get
            {
                return m_Province;
            }
            set
            {
                m_Province = value;
            }
        }

        /// <summary>
        /// The first of ten generic slots. Each By property is an independent string with an empty
        /// default, stored and returned unchanged.
        /// </summary>
        public virtual System.String By1
        {
            get
            {
                return m_By1;
            }
            set
            {
                m_By1 = value;
            }
        }

        public virtual System.String By2
        {
            get
            {
                return m_By2;
            }
            set
            {
                m_By2 = value;
            }
        }

        public virtual System.String By3
        {
            get
            {
                return m_By3;
            }
            set
            {
                m_By3 = value;
            }
        }

        public virtual System.String By4
        {
            get
            {
                return m_By4;
            }
            set
            {
                m_By4 = value;
            }
        }

        public virtual System.String By5
        {
            get
            {
                return m_By5;
            }
            set
            {
                m_By5 = value;
            }
        }

        public virtual System.String By6
        {
            get
            {
                return m_By6;
            }
            set
            {
                m_By6 = value;
            }
        }

        public virtual System.String By7
        {
            get
            {
                return m_By7;
            }
            set
            {
                m_By7 = value;
            }
        }

        public virtual System.String By8
        {
            get
            {
                return m_By8;
            }
            set
            {
                m_By8 = value;
            }
        }

        public virtual System.String By9
        {
            get
            {
                return m_By9;
            }
            set
            {
                m_By9 = value;
            }
        }

        /// <summary>
        /// The last generic slot. Like By1 to By9, it accepts null or any text without checks.
        /// </summary>
        public virtual System.String By10
        {
            get
            {
                return m_By10;
            }
            set
            {
                m_By10 = value;
            }
        }
    }

}
