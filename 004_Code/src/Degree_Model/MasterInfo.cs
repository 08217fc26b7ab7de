/*
 * Holds one person's record as plain get/set properties over private fields: personal details,
 * degree and subject, study period, mentor, an earlier degree, thesis data and ten spare text
 * slots, by1 to by10. Nothing is computed or validated: each setter stores the value as given,
 * including null, and each getter returns it. Field initializers give a new object non-null
 * defaults, so a fresh record can be read without null checks until a caller assigns null. Those
 * defaults are empty strings (a single space for by6 to by9), placeholder dates and a placeholder
 * photo.
 */
using System;
using System.Text;

namespace Degree_Model
{
    public class MasterInfo
    {

        /// <summary>
        /// Has no initializer, so ID is 0 on a new object.
        /// </summary>
        private int _id;

        private string _name = "";

        private string _sexcode = "";

        private string _sex = "";

        private string _nationcode = "";

        private string _nation = "";

        private string _countrycode = "";

        private string _country = "";

        private string _placecode = "";

        private string _place = "";

        private string _politycode = "";

        private string _polity = "";

        /// <summary>
        /// Parsed from text each time an object is built, using the current culture. The
        /// year-month-day form gives 1 January of year 1, equal to DateTime.MinValue, and every
        /// date field in this class holds that value until it is assigned.
        /// </summary>
        private System.DateTime _birthday = System.Convert.ToDateTime("0001-1-1");

        private string _identityid = "";

        private string _topdegreecode = "";

        private string _topdegree = "";

        /// <summary>
        /// Encoding.Default turns the four ASCII characters of this text into four bytes, so a new
        /// object's Photo has Length 4. A test for a missing photo based on Length 0 will not treat
        /// this default as empty.
        /// </summary>
        private System.Byte[] _photo = System.Text.Encoding.Default.GetBytes("0x01");

        private string _conferunitcode = "";

        private string _conferunit = "";

        private string _firstsubjectcode = "";

        private string _firstsubject = "";

        private string _subjectsortcode = "";

        private string _subjectsort = "";

        private string _cultivateunitcode = "";

        private string _cultivateunit = "";

        /// <summary>
        /// This code and SecondSubject are set independently, like every other code and text pair
        /// here.
        /// </summary>
        private string  _secondsubjectcode = "";
        private string _secondsubject = "";

        private string _getdegreesortcode = "";

        private string _getdegreesort = "";

        private string _studyid = "";

        private System.DateTime _enrollmentdate = System.Convert.ToDateTime("0001-1-1");

        private System.DateTime _graduatedate = System.Convert.ToDateTime("0001-1-1");

        private System.DateTime _getdegreedate = System.Convert.ToDateTime("0001-1-1");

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
        /// Has no other source than this initializer and the ISConfet setter, so it reads false
        /// until set.
        /// </summary>
        private bool _isconfet = false;

        private string _benkeacademycode = "";

        private string _benkeacademy = "";

        private string _benkespecialtycode = "";

        private string _benkespecialty = "";

        private string _conferscholarunitcode = "";

        private string _conferscholarunit = "";

        private string _getscholarsortcode = "";

        private string _getscholarsort = "";

        private System.DateTime _getscholardate = System.Convert.ToDateTime("0001-1-1");

        private string _thesissubject = "";

        private string _thesismotif = "";

        private string _thesistypecode = "";

        private string _thesistype = "";

        private string _thesisorigincode="";
        private string _thesisorigin="";
        /// <summary>
        /// Held as text, so nothing ensures it is a number; the default is the empty string.
        /// </summary>
        private string _thesiswordcount = "";
        private System.DateTime _thesisstartdate = System.Convert.ToDateTime("0001-1-1");

        private System.DateTime _thesisanswerdate = System.Convert.ToDateTime("0001-1-1");

        private string _unitsoftcode = "";

        private string _unitsort = "";

        private string _remark = "";
        /// <summary>
        /// Unlike the other code fields, this one is a number, and it starts at 0.
        /// </summary>
        private int _province = 0;

        private string _by1 = "";

        private string _by2 = "";

        private string _by3 = "";

        private string _by4 = "";

        private string _by5 = "";

        /// <summary>
        /// by6 to by9 start as a single space, while by1 to by5 and by10 start empty.
        /// string.IsNullOrEmpty therefore reports these four slots as filled on a new object;
        /// Trim() turns the default back into "".
        /// </summary>
        private string _by6 = " ";

        private string _by7 = " ";

        private string _by8 = " ";

        private string _by9 = " ";

        private string _by10 = "";

        /// <summary>
        /// Does nothing itself; the field initializers above run before this body and supply every
        /// default.
        /// </summary>
        public MasterInfo()
        {
        }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Stores the code separately from its display text in Sex. Setting one does not update the
        /// other, so callers must set both to keep them consistent; the same holds for every Code
        /// and text pair below.
        /// </summary>
        public string SexCode
        {
            get { return _sexcode; }
            set { _sexcode = value; }
        }

        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public string NationCode
        {
            get { return _nationcode; }
            set { _nationcode = value; }
        }

        public string Nation
        {
            get { return _nation; }
            set { _nation = value; }
        }

        public string CountryCode
        {
            get { return _countrycode; }
            set { _countrycode = value; }
        }

        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        public string PlaceCode
        {
            get { return _placecode; }
            set { _placecode = value; }
        }

        public string Place
        {
            get { return _place; }
            set { _place = value; }
        }

        public string PolityCode
        {
            get { return _politycode; }
            set { _politycode = value; }
        }

        public string Polity
        {
            get { return _polity; }
            set { _polity = value; }
        }

        /// <summary>
        /// DateTime is a value type, so this never returns null; until it is set, it returns 1
        /// January of year 1.
        /// </summary>
        public DateTime Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }

        public string IdentityID
        {
            get { return _identityid; }
            set { _identityid = value; }
        }

        public string TopDegreeCode
        {
            get { return _topdegreecode; }
            set { _topdegreecode = value; }
        }

        public string TopDegree
        {
            get { return _topdegree; }
            set { _topdegree = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, and the setter keeps the array it is given
        /// without copying. Bytes changed through either reference change this object's photo.
        /// Assigning null replaces the four-byte default with null.
        /// </summary>
        public System.Byte[] Photo
        {
            get { return _photo; }
            set { _photo = value; }
        }

        public string ConferUnitCode
        {
            get { return _conferunitcode; }
            set { _conferunitcode = value; }
        }

        public string ConferUnit
        {
            get { return _conferunit; }
            set { _conferunit = value; }
        }

        public string FirstSubjectCode
        {
            get { return _firstsubjectcode; }
            set { _firstsubjectcode = value; }
        }

        public string FirstSubject
        {
            get { return _firstsubject; }
            set { _firstsubject = value; }
        }

        public string SubjectSortCode
        {
            get { return _subjectsortcode; }
            set { _subjectsortcode = value; }
        }

        public string SubjectSort
        {
            get { return _subjectsort; }
            set { _subjectsort = value; }
        }

        public string CultivateUnitCode
        {
            get { return _cultivateunitcode; }
            set { _cultivateunitcode = value; }
        }

        public string CultivateUnit
        {
            get { return _cultivateunit; }
            set { _cultivateunit = value; }
        }

        public string SecondSubjectCode
        {
            get { return _secondsubjectcode; }
            set { _secondsubjectcode = value; }
        }

        public string SecondSubject
        {
            get { return _secondsubject; }
            set { _secondsubject = value; }
        }

        public string GetDegreeSortCode
        {
            get { return _getdegreesortcode; }
            set { _getdegreesortcode = value; }
        }

        public string GetDegreeSort
        {
            get { return _getdegreesort; }
            set { _getdegreesort = value; }
        }

        public string StudyID
        {
            get { return _studyid; }
            set { _studyid = value; }
        }

        /// <summary>
        /// Nothing relates EnrollmentDate, GraduateDate and GetDegreeDate to one another, so dates
        /// in any order are stored as given.
        /// </summary>
        public DateTime EnrollmentDate
        {
            get { return _enrollmentdate; }
            set { _enrollmentdate = value; }
        }

        public DateTime GraduateDate
        {
            get { return _graduatedate; }
            set { _graduatedate = value; }
        }

        public DateTime GetDegreeDate
        {
            get { return _getdegreedate; }
            set { _getdegreedate = value; }
        }

        public string DiplomaID
        {
            get { return _diplomaid; }
            set { _diplomaid = value; }
        }

        public string StudentSortCode
        {
            get { return _studentsortcode; }
            set { _studentsortcode = value; }
        }

        public string StudentSort
        {
            get { return _studentsort; }
            set { _studentsort = value; }
        }

        public string MatriculateSortCode
        {
            get { return _matriculatesortcode; }
            set { _matriculatesortcode = value; }
        }

        public string MatriculateSort
        {
            get { return _matriculatesort; }
            set { _matriculatesort = value; }
        }

        public string StudymodeCode
        {
            get { return _studymodecode; }
            set { _studymodecode = value; }
        }

        public string Studymode
        {
            get { return _studymode; }
            set { _studymode = value; }
        }

        public string MentorName
        {
            get { return _mentorname; }
            set { _mentorname = value; }
        }

        public string MentorPostCode
        {
            get { return _mentorpostcode; }
            set { _mentorpostcode = value; }
        }

        public string MentorPost
        {
            get { return _mentorpost; }
            set { _mentorpost = value; }
        }

        public string CertificateID
        {
            get { return _certificateid; }
            set { _certificateid = value; }
        }

        /// <summary>
        /// Reads false on a new object and otherwise returns the last value set.
        /// </summary>
        public bool ISConfet
        {
            get { return _isconfet; }
            set { _isconfet = value; }
        }

        public string BenKeacademyCode
        {
            get { return _benkeacademycode; }
            set { _benkeacademycode = value; }
        }

        public string BenKeacademy
        {
            get { return _benkeacademy; }
            set { _benkeacademy = value; }
        }

        public string BenkespecialtyCode
        {
            get { return _benkespecialtycode; }
            set { _benkespecialtycode = value; }
        }

        public string Benkespecialty
        {
            get { return _benkespecialty; }
            set { _benkespecialty = value; }
        }

        public string ConferScholarUnitCode
        {
            get { return _conferscholarunitcode; }
            set { _conferscholarunitcode = value; }
        }

        public string ConferScholarUnit
        {
            get { return _conferscholarunit; }
            set { _conferscholarunit = value; }
        }

        public string GetScholarSortCode
        {
            get { return _getscholarsortcode; }
            set { _getscholarsortcode = value; }
        }

        public string GetScholarSort
        {
            get { return _getscholarsort; }
            set { _getscholarsort = value; }
        }

        /// <summary>
        /// Returns the 1 January, year 1 placeholder until set, like the other dates.
        /// </summary>
        public DateTime GetScholarDate
        {
            get { return _getscholardate; }
            set { _getscholardate = value; }
        }

        public string ThesisSubject
        {
            get { return _thesissubject; }
            set { _thesissubject = value; }
        }

        public string ThesisMotif
        {
            get { return _thesismotif; }
            set { _thesismotif = value; }
        }

        public string ThesisTypeCode
        {
            get { return _thesistypecode; }
            set { _thesistypecode = value; }
        }

        public string ThesisType
        {
            get { return _thesistype; }
            set { _thesistype = value; }
        }

        public string ThesisOriginCode
        {
            get { return _thesisorigincode; }
            set { _thesisorigincode = value; }
        }

        public string ThesisOrigin
        {
            get { return _thesisorigin; }
            set { _thesisorigin = value; }
        }

        /// <summary>
        /// A string, so arithmetic needs parsing first. On the empty default, int.Parse throws a
        /// FormatException, while int.TryParse returns false.
        /// </summary>
        public string ThesisWordCount
        {
            get { return _thesiswordcount; }
            set { _thesiswordcount = value; }
        }

        public DateTime ThesisStartDate
        {
            get { return _thesisstartdate; }
            set { _thesisstartdate = value; }
        }

        /// <summary>
        /// Not compared with ThesisStartDate, so an answer date earlier than the start date is
        /// accepted unchanged.
        /// </summary>
        public DateTime ThesisanswerDate
        {
            get { return _thesisanswerdate; }
            set { _thesisanswerdate = value; }
        }

        /// <summary>
        /// Paired with UnitSort; the two are stored and set separately.
        /// </summary>
        public string UnitSoftCode
        {
            get { return _unitsoftcode; }
            set { _unitsoftcode = value; }
        }

        public string UnitSort
        {
            get { return _unitsort; }
            set { _unitsort = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// Lower-case name and int type. It returns 0 until assigned, so callers cannot tell an
        /// unset value from an assigned 0.
        /// </summary>
        public int province
        {
            get { return _province; }
            set { _province = value; }
        }

        /// <summary>
        /// The by slots carry no meaning in this class: each stores and returns any string,
        /// including null.
        /// </summary>
        public string by1
        {
            get { return _by1; }
            set { _by1 = value; }
        }

        public string by2
        {
            get { return _by2; }
            set { _by2 = value; }
        }

        public string by3
        {
            get { return _by3; }
            set { _by3 = value; }
        }

        public string by4
        {
            get { return _by4; }
            set { _by4 = value; }
        }

        public string by5
        {
            get { return _by5; }
            set { _by5 = value; }
        }

        /// <summary>
        /// Returns " " (one space) on a new object because of its initializer.
        /// </summary>
        public string by6
        {
            get { return _by6; }
            set { _by6 = value; }
        }

        public string by7
        {
            get { return _by7; }
            set { _by7 = value; }
        }

        public string by8
        {
            get { return _by8; }
            set { _by8 = value; }
        }

        public string by9
        {
            get { return _by9; }
            set { _by9 = value; }
        }

        /// <summary>
        /// Starts empty, like by1 to by5.
        /// </summary>
        public string by10
        {
            get { return _by10; }
            set { _by10 = value; }
        }
    }
}
