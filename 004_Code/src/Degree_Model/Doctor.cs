/*
 * A plain data holder for one person's record: each value lives in a private field with a starting
 * value, and a public property reads and writes it with no checks, conversions or side effects.
 * Most coded items come as two strings, a code and its text, which the class stores independently
 * and never keeps in step. Dates start at the year-1 value, text starts empty, and the tally-like
 * values are held as strings. Properties can be set and read in any order, and the class has no
 * other members.
 */
using System;
using System.Text;

namespace Degree_Model
{
    /// <summary>
    /// A mutable class with no methods beyond property accessors, so any rule about which values
    /// belong together or which are required must be enforced by the code that fills or reads it.
    /// </summary>
    public class Doctor
    {
        /// <summary>
        /// Stays 0 until assigned; nothing here generates or checks identifiers, so two instances
        /// can carry the same value.
        /// </summary>
        private int _id = 0;
        /// <summary>
        /// String fields start as the empty string rather than null, so reading a property on a
        /// fresh instance gives "" and a call such as Length works. That guarantee lasts only until
        /// a caller assigns null, which the setters accept.
        /// </summary>
        private string _name = "";
        /// <summary>
        /// A code field and its matching text field, a pattern repeated for many items below. They
        /// are separate storage: writing one leaves the other unchanged, so a caller that changes a
        /// code must also write the text if both are to agree.
        /// </summary>
        private string _sexcode = "";
        private string _sex = "";
        private string _nationcode = "";
        private string _nation = "";
        private string _countrycode = "";
        private string _country = "";
        private string _placecode = "";
        private string _place = "";
        /// <summary>
        /// Convert.ToDateTime parses this text when each instance is created and yields midnight of
        /// 1 January of year 1, the same value as DateTime.MinValue. Because DateTime cannot be
        /// null, comparing against that value is the only way to tell that a date was never
        /// assigned.
        /// </summary>
        private DateTime _birthday = Convert.ToDateTime("0001-1-1");
        private string _politycode = "";
        private string _polity = "";
        private string _identityid = "";
        private string _topdegreecode = "";
        private string _topdegree = "";
        /// <summary>
        /// Encoding.Default.GetBytes turns each of the four characters of this text into its
        /// character code, giving a non-null array of four bytes in any ASCII-compatible encoding.
        /// Code that checks the photo for null or zero length will therefore see it as present even
        /// if no photo was ever assigned.
        /// </summary>
        private byte[] _photo = System.Text.Encoding.Default.GetBytes("0x01");
        private string _conferunitcode = "";
        private string _conferunit = "";
        private string _firstsubjectcode = "";
        private string _firstsubject = "";
        private string _subjectsortcode = "";
        private string _subjectsort = "";
        private string _cultivateunitcode = "";
        private string _cultivateunit = "";
        private string _secondsubjectcode = "";
        private string _secondsubject = "";
        private string _getdegreesortcode = "";
        private string _getdegreesort = "";
        private string _studyid = "";
        /// <summary>
        /// The three date fields in this group share the year-1 starting value. No rule links them,
        /// so a graduation date earlier than an enrollment date is stored as given.
        /// </summary>
        private DateTime _enrollmentdate = Convert.ToDateTime("0001-1-1");
        private DateTime _graduatedate = Convert.ToDateTime("0001-1-1");
        private DateTime _getdegreedate = Convert.ToDateTime("0001-1-1");
        private string _diplomaid = "";
        private string _studentsortcode = "";
        private string _studentsort = "";
        private string _matriculatesortcode = "";
        private string _matriculatesort = "";
        private string _studymodecode = "";
        private string _studymode = "";
        private string _mentorname = "";
        private string _mentorpostcode = "";
        private string _mentorpost = "";
        private string _certificateid = "";
        /// <summary>
        /// Defaults to false; a new instance reports false until the property is set.
        /// </summary>
        private bool _isconfet = false;
        private string _masteracademycode = "";
        private string _masteracademy = "";
        private string _masterspecialtycode = "";
        private string _masterspecialty = "";
        private string _confermasterunitcode = "";
        private string _confermasterunit = "";
        private string _getmastersortcode = "";
        private string _getmastersort = "";
        private DateTime _getmasterdate = Convert.ToDateTime("0001-1-1");
        private string _benkeacademycode = "";
        private string _benkeacademy = "";
        private string _benkespecialtycode = "";
        private string _benkespecialty = "";
        private string _conferscholarunitcode = "";
        private string _conferscholarunit = "";
        private string _getscholarsortcode = "";
        private string _getscholarsort = "";
        private DateTime _getscholardate = Convert.ToDateTime("0001-1-1");
        private string _thesissubject = "";
        private string _thesismotif = "";
        private string _thesistypecode = "";
        private string _thesistype = "";
        private string _thesisorigincode = "";
        private string _thesisorigin = "";
        /// <summary>
        /// Although the name suggests a number, the value is kept as text, so anything, including
        /// non-digits, is stored. Code that adds or compares it must parse it first and handle
        /// empty or unparsable text.
        /// </summary>
        private string _thesiswordcount = "";
        private DateTime _thesisstartdate = Convert.ToDateTime("0001-1-1");
        private DateTime _thesisanswerdate = Convert.ToDateTime("0001-1-1");
        /// <summary>
        /// This run of tally-like fields, through the award counts below, is stored as strings with
        /// "" as the default. An empty value and "0" are different strings, so readers must decide
        /// how each one is treated.
        /// </summary>
        private string _internalcount = "";
        private string _overseascount = "";
        private string _internalconferencecount = "";
        private string _overseasconferencecount = "";
        private string _publishcount = "";
        private string _scicount = "";
        private string _eicount = "";
        private string _istpcount = "";
        private string _sscicount = "";
        private string _ahcicount = "";
        private string _csscicount = "";
        private string _cscdcount = "";
        /// <summary>
        /// The national group has four of these fields, while the province group that follows has
        /// three.
        /// </summary>
        private string _getnationalfristcount = "";
        private string _getnationalsecondcount = "";
        private string _getnationalthirdcount = "";
        private string _getnationalfourcount = "";
        private string _getprovincefristcount = "";
        private string _getprovincesecondcount = "";
        private string _getprovincethirdcount = "";
        /// <summary>
        /// Free text defaulting to "", unlike the fields next to it, it is not a code and text
        /// pair.
        /// </summary>
        private string _patent = "";
        /// <summary>
        /// These two fields back the UnitSortCode and UnitSort properties. Their names differ from
        /// the property names, so a search by property name will not find them.
        /// </summary>
        private string _unitsoftcode = "";
        private string _unitsoft = "";
        private string _remark = "";
        /// <summary>
        /// The only integer field besides the identifier, starting at 0. The property that exposes
        /// it has a lowercase name.
        /// </summary>
        private int _province = 0;
        /// <summary>
        /// Ten string fields with the same "" default, each exposed one-to-one by the lowercase
        /// properties by1 through by10 at the end of the class.
        /// </summary>
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
        private string _by6 = "";
        private string _by7 = "";
        private string _by8 = "";
        private string _by9 = "";
        private string _by10 = "";
        /// <summary>
        /// The body is empty because every field already gets its starting value from its
        /// initializer, and those initializers run before this body on each construction. A new
        /// instance is therefore complete without any further call.
        /// </summary>
        public Doctor()
        {

        }
        /// <summary>
        /// Returns exactly what was last written, or 0 on a new instance.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// The setter stores any value, including null or whitespace, so a required name is not
        /// enforced here.
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// Writing SexCode does not look up or change Sex, and the reverse is also true. Each coded
        /// item below behaves the same way.
        /// </summary>
        public string SexCode
        {
            set { _sexcode = value; }
            get { return _sexcode; }
        }
        public string Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        public string NationCode
        {
            set { _nationcode = value; }
            get { return _nationcode; }
        }
        public string Nation
        {
            set { _nation = value; }
            get { return _nation; }
        }
        public string CountryCode
        {
            set { _countrycode = value; }
            get { return _countrycode; }
        }
        public string Country
        {
            set { _country = value; }
            get { return _country; }
        }
        public string PlaceCode
        {
            set { _placecode = value; }
            get { return _placecode; }
        }
        public string Place
        {
            set { _place = value; }
            get { return _place; }
        }
        /// <summary>
        /// Returns the year-1 value until set. Because DateTime is a value type, callers get a
        /// copy, and changing the returned value does not affect the stored one.
        /// </summary>
        public DateTime Birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }
        public string PolityCode
        {
            set { _politycode = value; }
            get { return _politycode; }
        }
        public string Polity
        {
            set { _polity = value; }
            get { return _polity; }
        }
        public string IdentityID
        {
            set { _identityid = value; }
            get { return _identityid; }
        }
        public string TopDegreeCode
        {
            set { _topdegreecode = value; }
            get { return _topdegreecode; }
        }
        public string TopDegree
        {
            set { _topdegree = value; }
            get { return _topdegree; }
        }
        /// <summary>
        /// Both accessors pass the array reference through without copying it. Changing an element
        /// of the returned array changes this instance's photo, and an array assigned here stays
        /// shared with whoever passed it in. Null is accepted and then returned as null.
        /// </summary>
        public byte[] Photo
        {
            set { _photo = value; }
            get { return _photo; }
        }
        public string ConferUnitCode
        {
            set { _conferunitcode = value; }
            get { return _conferunitcode; }
        }
        public string ConferUnit
        {
            set { _conferunit = value; }
            get { return _conferunit; }
        }
        public string FirstSubjectCode
        {
            set { _firstsubjectcode = value; }
            get { return _firstsubjectcode; }
        }
        public string FirstSubject
        {
            set { _firstsubject = value; }
            get { return _firstsubject; }
        }
        public string SubjectSortCode
        {
            set { _subjectsortcode = value; }
            get { return _subjectsortcode; }
        }
        public string SubjectSort
        {
            set { _subjectsort = value; }
            get { return _subjectsort; }
        }
        public string CultivateUnitCode
        {
            set { _cultivateunitcode = value; }
            get { return _cultivateunitcode; }
        }
        public string CultivateUnit
        {
            set { _cultivateunit = value; }
            get { return _cultivateunit; }
        }
        public string SecondSubjectCode
        {
            set { _secondsubjectcode = value; }
            get { return _secondsubjectcode; }
        }
        public string SecondSubject
        {
            set { _secondsubject = value; }
            get { return _secondsubject; }
        }
        public string GetDegreeSortCode
        {
            set { _getdegreesortcode = value; }
            get { return _getdegreesortcode; }
        }
        public string GetDegreeSort
        {
            set { _getdegreesort = value; }
            get { return _getdegreesort; }
        }
        /// <summary>
        /// An unchecked string. Neither uniqueness nor format is enforced.
        /// </summary>
        public string StudyID
        {
            set { _studyid = value; }
            get { return _studyid; }
        }
        /// <summary>
        /// Like the other DateTime properties, it accepts any value, including the year-1 value. A
        /// caller cannot tell an assigned year-1 date from a date that was never set.
        /// </summary>
        public DateTime EnrollmentDate
        {
            set { _enrollmentdate = value; }
            get { return _enrollmentdate; }
        }
        public DateTime GraduateDate
        {
            set { _graduatedate = value; }
            get { return _graduatedate; }
        }
        public DateTime GetDegreeDate
        {
            set { _getdegreedate = value; }
            get { return _getdegreedate; }
        }
        public string DiplomaID
        {
            set { _diplomaid = value; }
            get { return _diplomaid; }
        }
        public string StudentSortCode
        {
            set { _studentsortcode = value; }
            get { return _studentsortcode; }
        }
        public string StudentSort
        {
            set { _studentsort = value; }
            get { return _studentsort; }
        }
        public string MatriculateSortCode
        {
            set { _matriculatesortcode = value; }
            get { return _matriculatesortcode; }
        }
        public string MatriculateSort
        {
            set { _matriculatesort = value; }
            get { return _matriculatesort; }
        }
        public string StudymodeCode
        {
            set { _studymodecode = value; }
            get { return _studymodecode; }
        }
        public string Studymode
        {
            set { _studymode = value; }
            get { return _studymode; }
        }
        public string MentorName
        {
            set { _mentorname = value; }
            get { return _mentorname; }
        }
        public string MentorPostCode
        {
            set { _mentorpostcode = value; }
            get { return _mentorpostcode; }
        }
        public string MentorPost
        {
            set { _mentorpost = value; }
            get { return _mentorpost; }
        }
        public string CertificateID
        {
            set { _certificateid = value; }
            get { return _certificateid; }
        }
        /// <summary>
        /// A bool, so unlike the string fields it has no empty state. Every instance reports either
        /// true or false.
        /// </summary>
        public bool ISConfet
        {
            set { _isconfet = value; }
            get { return _isconfet; }
        }
        public string MasteracademyCode
        {
            set { _masteracademycode = value; }
            get { return _masteracademycode; }
        }
        public string Masteracademy
        {
            set { _masteracademy = value; }
            get { return _masteracademy; }
        }
        public string MasterspecialtyCode
        {
            set { _masterspecialtycode = value; }
            get { return _masterspecialtycode; }
        }
        public string Masterspecialty
        {
            set { _masterspecialty = value; }
            get { return _masterspecialty; }
        }
        public string ConferMasterUnitCode
        {
            set { _confermasterunitcode = value; }
            get { return _confermasterunitcode; }
        }
        public string ConferMasterUnit
        {
            set { _confermasterunit = value; }
            get { return _confermasterunit; }
        }
        public string GetMasterSortCode
        {
            set { _getmastersortcode = value; }
            get { return _getmastersortcode; }
        }
        public string GetMasterSort
        {
            set { _getmastersort = value; }
            get { return _getmastersort; }
        }
        public DateTime GetMasterDate
        {
            set { _getmasterdate = value; }
            get { return _getmasterdate; }
        }
        public string BenKeacademyCode
        {
            set { _benkeacademycode = value; }
            get { return _benkeacademycode; }
        }
        public string BenKeacademy
        {
            set { _benkeacademy = value; }
            get { return _benkeacademy; }
        }
        public string BenkespecialtyCode
        {
            set { _benkespecialtycode = value; }
            get { return _benkespecialtycode; }
        }
        public string Benkespecialty
        {
            set { _benkespecialty = value; }
            get { return _benkespecialty; }
        }
        public string ConferScholarUnitCode
        {
            set { _conferscholarunitcode = value; }
            get { return _conferscholarunitcode; }
        }
        public string ConferScholarUnit
        {
            set { _conferscholarunit = value; }
            get { return _conferscholarunit; }
        }
        public string GetScholarSortCode
        {
            set { _getscholarsortcode = value; }
            get { return _getscholarsortcode; }
        }
        public string GetScholarSort
        {
            set { _getscholarsort = value; }
            get { return _getscholarsort; }
        }
        public DateTime GetScholarDate
        {
            set { _getscholardate = value; }
            get { return _getscholardate; }
        }
        public string ThesisSubject
        {
            set { _thesissubject = value; }
            get { return _thesissubject; }
        }
        public string ThesisMotif
        {
            set { _thesismotif = value; }
            get { return _thesismotif; }
        }
        public string ThesisTypeCode
        {
            set { _thesistypecode = value; }
            get { return _thesistypecode; }
        }
        public string ThesisType
        {
            set { _thesistype = value; }
            get { return _thesistype; }
        }
        public string ThesisOriginCode
        {
            set { _thesisorigincode = value; }
            get { return _thesisorigincode; }
        }
        public string ThesisOrigin
        {
            set { _thesisorigin = value; }
            get { return _thesisorigin; }
        }
        /// <summary>
        /// Returns the stored text unchanged. A caller wanting a number needs something like
        /// int.TryParse, because "" and non-numeric text are possible here.
        /// </summary>
        public string ThesisWordCount
        {
            set { _thesiswordcount = value; }
            get { return _thesiswordcount; }
        }
        public DateTime ThesisStartDate
        {
            set { _thesisstartdate = value; }
            get { return _thesisstartdate; }
        }
        public DateTime ThesisanswerDate
        {
            set { _thesisanswerdate = value; }
            get { return _thesisanswerdate; }
        }
        /// <summary>
        /// Part of the string-typed tally group. For example, after InternalCount = "3" and
        /// OverseasCount = "", adding them needs both parsed, and the empty one must be treated as
        /// zero or rejected by the caller.
        /// </summary>
        public string InternalCount
        {
            set { _internalcount = value; }
            get { return _internalcount; }
        }
        public string OverseasCount
        {
            set { _overseascount = value; }
            get { return _overseascount; }
        }
        public string InternalconferenceCount
        {
            set { _internalconferencecount = value; }
            get { return _internalconferencecount; }
        }
        public string OverseasconferenceCount
        {
            set { _overseasconferencecount = value; }
            get { return _overseasconferencecount; }
        }
        public string PublishCount
        {
            set { _publishcount = value; }
            get { return _publishcount; }
        }
        public string SCICount
        {
            set { _scicount = value; }
            get { return _scicount; }
        }
        public string EICount
        {
            set { _eicount = value; }
            get { return _eicount; }
        }
        public string ISTPCount
        {
            set { _istpcount = value; }
            get { return _istpcount; }
        }
        public string SSCICount
        {
            set { _sscicount = value; }
            get { return _sscicount; }
        }
        public string AHCICount
        {
            set { _ahcicount = value; }
            get { return _ahcicount; }
        }
        public string CSSCICount
        {
            set { _csscicount = value; }
            get { return _csscicount; }
        }
        public string CSCDCount
        {
            set { _cscdcount = value; }
            get { return _cscdcount; }
        }
        /// <summary>
        /// The award tallies use Frist in their names, so code that looks up properties by name,
        /// such as reflection or column mapping, must use that spelling to match.
        /// </summary>
        public string GetNationalFristCount
        {
            set { _getnationalfristcount = value; }
            get { return _getnationalfristcount; }
        }
        public string GetNationalSecondCount
        {
            set { _getnationalsecondcount = value; }
            get { return _getnationalsecondcount; }
        }
        public string GetNationalThirdCount
        {
            set { _getnationalthirdcount = value; }
            get { return _getnationalthirdcount; }
        }
        public string GetNationalFourCount
        {
            set { _getnationalfourcount = value; }
            get { return _getnationalfourcount; }
        }
        public string GetProvinceFristCount
        {
            set { _getprovincefristcount = value; }
            get { return _getprovincefristcount; }
        }
        public string GetProvinceSecondCount
        {
            set { _getprovincesecondcount = value; }
            get { return _getprovincesecondcount; }
        }
        public string GetProvinceThirdCount
        {
            set { _getprovincethirdcount = value; }
            get { return _getprovincethirdcount; }
        }
        public string Patent
        {
            set { _patent = value; }
            get { return _patent; }
        }
        /// <summary>
        /// Reads and writes the field _unitsoftcode. Its paired text property UnitSort uses
        /// _unitsoft in the same way.
        /// </summary>
        public string UnitSortCode
        {
            set { _unitsoftcode = value; }
            get { return _unitsoftcode; }
        }
        public string UnitSort
        {
            set { _unitsoft = value; }
            get { return _unitsoft; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// Exposes the integer field above with a lowercase name. A value of 0 is both the default
        /// and a value a caller could assign, so the two cases cannot be told apart.
        /// </summary>
        public int province
        {
            set { _province = value; }
            get { return _province; }
        }
        /// <summary>
        /// Each of by1 through by10 stores and returns a string with no checks, starting from "".
        /// </summary>
        public string by1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        public string by2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        public string by3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        public string by4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        public string by5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        public string by6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        public string by7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        public string by8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        public string by9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        /// <summary>
        /// The last property in the class. Like every property here, it has a public getter and
        /// setter and no other behavior.
        /// </summary>
        public string by10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
    }
}
