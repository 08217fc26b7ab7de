/*
 * Holds another flat record of code/text string pairs, DateTime values, a photo byte array, a bool
 * flag, an int key, an int region value and ten spare strings. Each public property wraps one
 * private field and does nothing else. Many property names match CoequalitymasterInfo, but here
 * the key and the region value are 32-bit int instead of long, no property is virtual, and the
 * region and spare-slot properties use lowercase names (province, by1 to by10). All fields except
 * _id have non-null initializers, and _id takes int's default of 0.
 */
using System;
using System.Text;

namespace Degree_Model
{
    /// <summary>
    /// teachermaster:实体类。
    /// </summary>
    public class TeachermasterInfo
    {
        #region Private Fields
        /// <summary>
        /// _id has no initializer, so it starts at int's default, 0. Because it is an int, a long
        /// key above 2,147,483,647, such as one from CoequalitymasterInfo.ID, needs an explicit
        /// cast. In an unchecked context that cast wraps, so 2,147,483,648 becomes -2,147,483,648.
        /// </summary>
        private int _id;
        /// <summary>
        /// String fields start as "", so reads on a new object need no null check. That lasts only
        /// until a caller assigns null.
        /// </summary>
        private string _name = "";
        /// <summary>
        /// As in the other record, each field ending in code pairs with a text field, and nothing
        /// keeps the two consistent.
        /// </summary>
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
        /// The birthday default is parsed from "0001-1-1" by Convert.ToDateTime under the current
        /// culture, which yields DateTime.MinValue. Comparing against DateTime.MinValue separates
        /// an untouched date from an assigned one.
        /// </summary>
        private DateTime _birthday = Convert.ToDateTime("0001-1-1");
        private string _identityid = "";
        private string _topdegreecode = "";
        private string _topdegree = "";
        /// <summary>
        /// _photo starts as the Encoding.Default bytes of the text "0x01", so a new object's Photo
        /// is a non-empty array rather than null. The exact bytes depend on the runtime's default
        /// encoding.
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
        /// <summary>
        /// StudyID is free text with no format or uniqueness check.
        /// </summary>
        private string _studyid = "";
        /// <summary>
        /// Enrollment, graduation and degree dates each start at DateTime.MinValue. No order is
        /// enforced among them, so a graduation date earlier than the enrollment date is stored as
        /// given.
        /// </summary>
        private DateTime _enrollmentdate = Convert.ToDateTime("0001-1-1");
        private DateTime _graduatedate = Convert.ToDateTime("0001-1-1");
        private DateTime _getdegreedate = Convert.ToDateTime("0001-1-1");
        /// <summary>
        /// _diplomaid and _certificateid are separate strings. Setting one never fills the other.
        /// </summary>
        private string _diplomaid = "";
        private string _studentsortcode = "";
        private string _studentsort = "";
        /// <summary>
        /// _matriculatesortcode and _matriculatesort are another unlinked code/text pair.
        /// </summary>
        private string _matriculatesortcode = "";
        private string _matriculatesort = "";
        private string _studymodecode = "";
        private string _studymode = "";
        private string _mentorname = "";
        private string _mentorpostcode = "";
        private string _mentorpost = "";
        private string _certificateid = "";
        /// <summary>
        /// The flag starts false, the same as an unassigned bool, so "never set" and "set to false"
        /// cannot be told apart.
        /// </summary>
        private bool _isconfet = false;
        /// <summary>
        /// The four benke fields are declared with both codes first and then both texts, but they
        /// still form two independent code/text pairs.
        /// </summary>
        private string _benkeacademycode = "";
        private string _benkespecialtycode = "";
        private string _benkeacademy = "";
        private string _benkespecialty = "";
        private string _conferscholarunitcode = "";
        private string _conferscholarunit = "";
        private string _getscholarsortcode = "";
        private string _getscholarsort = "";
        /// <summary>
        /// _getscholardate defaults to DateTime.MinValue and is not checked against the other
        /// dates.
        /// </summary>
        private DateTime _getscholardate = Convert.ToDateTime("0001-1-1");
        private string _thesissubject = "";
        private string _thesismotif = "";
        private string _thesistypecode = "";
        private string _thesistype = "";
        private string _thesisorigincode = "";
        private string _thesisorigin = "";
        /// <summary>
        /// The word count is a string, so "12000" must be parsed before any arithmetic.
        /// </summary>
        private string _thesiswordcount = "";
        private DateTime _thesisstartdate = Convert.ToDateTime("0001-1-1");
        private DateTime _thesisanswerdate = Convert.ToDateTime("0001-1-1");
        /// <summary>
        /// _unitsoftcode backs UnitSoftCode and pairs with _unitsort, backing UnitSort. The names
        /// are used exactly as written.
        /// </summary>
        private string _unitsoftcode = "";
        private string _unitsort = "";
        private string _remark = "";
        /// <summary>
        /// _province is an int starting at 0. Copying a long Province from CoequalitymasterInfo
        /// into it needs an explicit cast, and values above int.MaxValue wrap in an unchecked cast.
        /// </summary>
        private int _province = 0;
        /// <summary>
        /// _by1 to _by10 are spare text slots that start as "". Only their own accessors use them.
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
        #endregion

        #region Constructors

        /// <summary>
        /// The empty constructor leaves every value at its field default, since the initializers
        /// above run before this body.
        /// </summary>
        public TeachermasterInfo()
        {
        }

        #endregion

        #region Public Properties



        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            // These accessors are not virtual, so a subclass cannot override them, only hide them
            // with new. Code holding a TeachermasterInfo reference always runs this class's
            // accessor.
            set { _id = value; }
            get { return _id; }
        }



        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            // The Name setter stores null when given null. The empty-string default then no longer
            // holds.
            set { _name = value; }
            get { return _name; }
        }



        /// <summary>
        /// 性别代码
        /// </summary>
        public string SexCode
        {
            // Setting SexCode leaves _sex unchanged. The caller must update both sides of the
            // pair.
            set { _sexcode = value; }
            get { return _sexcode; }
        }



        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }



        /// <summary>
        /// 民族代码
        /// </summary>
        public string NationCode
        {
            set { _nationcode = value; }
            get { return _nationcode; }
        }



        /// <summary>
        /// 民族
        /// </summary>
        public string Nation
        {
            set { _nation = value; }
            get { return _nation; }
        }



        /// <summary>
        /// 国家代码
        /// </summary>
        public string CountryCode
        {
            set { _countrycode = value; }
            get { return _countrycode; }
        }



        /// <summary>
        /// 国家
        /// </summary>
        public string Country
        {
            set { _country = value; }
            get { return _country; }
        }



        /// <summary>
        /// 地点代码
        /// </summary>
        public string PlaceCode
        {
            set { _placecode = value; }
            get { return _placecode; }
        }



        /// <summary>
        /// 籍贯
        /// </summary>
        public string Place
        {
            set { _place = value; }
            get { return _place; }
        }



        /// <summary>
        /// 政治面貌代码
        /// </summary>
        public string PolityCode
        {
            set { _politycode = value; }
            get { return _politycode; }
        }



        /// <summary>
        /// 政治面貌
        /// </summary>
        public string Polity
        {
            set { _polity = value; }
            get { return _polity; }
        }



        /// <summary>
        /// 生日
        /// </summary>
        public DateTime Birthday
        {
            // The Birthday setter keeps the DateTime exactly as passed, including its Kind,
            // without converting time zones.
            set { _birthday = value; }
            get { return _birthday; }
        }



        /// <summary>
        /// 身份证
        /// </summary>
        public string IdentityID
        {
            set { _identityid = value; }
            get { return _identityid; }
        }



        /// <summary>
        /// 学历代码
        /// </summary>
        public string TopDegreeCode
        {
            set { _topdegreecode = value; }
            get { return _topdegreecode; }
        }



        /// <summary>
        /// 学历
        /// </summary>
        public string TopDegree
        {
            set { _topdegree = value; }
            get { return _topdegree; }
        }



        /// <summary>
        /// 相片
        /// </summary>
        public byte[] Photo
        {
            // Photo hands out and stores the array reference itself. Changing an element of the
            // returned array changes this object's photo, and assigning null is accepted.
            set { _photo = value; }
            get { return _photo; }
        }



        /// <summary>
        /// 授权单位代码
        /// </summary>
        public string ConferUnitCode
        {
            set { _conferunitcode = value; }
            get { return _conferunitcode; }
        }



        /// <summary>
        /// 授权单位
        /// </summary>
        public string ConferUnit
        {
            set { _conferunit = value; }
            get { return _conferunit; }
        }



        /// <summary>
        /// 一级学科代码
        /// </summary>
        public string FirstSubjectCode
        {
            set { _firstsubjectcode = value; }
            get { return _firstsubjectcode; }
        }



        /// <summary>
        /// 一级学科
        /// </summary>
        public string FirstSubject
        {
            set { _firstsubject = value; }
            get { return _firstsubject; }
        }



        /// <summary>
        /// 学科门类代码
        /// </summary>
        public string SubjectSortCode
        {
            set { _subjectsortcode = value; }
            get { return _subjectsortcode; }
        }



        /// <summary>
        /// 学科门类
        /// </summary>
        public string SubjectSort
        {
            set { _subjectsort = value; }
            get { return _subjectsort; }
        }



        /// <summary>
        /// 培养单位代码
        /// </summary>
        public string CultivateUnitCode
        {
            set { _cultivateunitcode = value; }
            get { return _cultivateunitcode; }
        }



        /// <summary>
        /// 培养单位
        /// </summary>
        public string CultivateUnit
        {
            set { _cultivateunit = value; }
            get { return _cultivateunit; }
        }



        /// <summary>
        /// 研究方向代码
        /// </summary>
        public string SecondSubjectCode
        {
            set { _secondsubjectcode = value; }
            get { return _secondsubjectcode; }
        }



        /// <summary>
        /// 研究方向
        /// </summary>
        public string SecondSubject
        {
            set { _secondsubject = value; }
            get { return _secondsubject; }
        }



        /// <summary>
        /// 学位类别代码
        /// </summary>
        public string GetDegreeSortCode
        {
            set { _getdegreesortcode = value; }
            get { return _getdegreesortcode; }
        }



        /// <summary>
        /// 学位类别
        /// </summary>
        public string GetDegreeSort
        {
            set { _getdegreesort = value; }
            get { return _getdegreesort; }
        }



        /// <summary>
        /// 学籍号
        /// </summary>
        public string StudyID
        {
            set { _studyid = value; }
            get { return _studyid; }
        }



        /// <summary>
        /// 入学日期
        /// </summary>
        public DateTime EnrollmentDate
        {
            // EnrollmentDate is stored as given, with no check against GraduateDate.
            set { _enrollmentdate = value; }
            get { return _enrollmentdate; }
        }



        /// <summary>
        /// 毕业日期
        /// </summary>
        public DateTime GraduateDate
        {
            // GraduateDate accepts any DateTime, including one earlier than EnrollmentDate.
            set { _graduatedate = value; }
            get { return _graduatedate; }
        }



        /// <summary>
        /// 获学位日期
        /// </summary>
        public DateTime GetDegreeDate
        {
            set { _getdegreedate = value; }
            get { return _getdegreedate; }
        }



        /// <summary>
        /// 学历证书编号
        /// </summary>
        public string DiplomaID
        {
            // DiplomaID is returned exactly as set, so leading zeros in the text are kept.
            set { _diplomaid = value; }
            get { return _diplomaid; }
        }



        /// <summary>
        /// 学生类别代码
        /// </summary>
        public string StudentSortCode
        {
            set { _studentsortcode = value; }
            get { return _studentsortcode; }
        }



        /// <summary>
        /// 学生类别
        /// </summary>
        public string StudentSort
        {
            set { _studentsort = value; }
            get { return _studentsort; }
        }



        /// <summary>
        /// 入学类别代码
        /// </summary>
        public string MatriculateSortCode
        {
            set { _matriculatesortcode = value; }
            get { return _matriculatesortcode; }
        }



        /// <summary>
        /// 入学类别
        /// </summary>
        public string MatriculateSort
        {
            set { _matriculatesort = value; }
            get { return _matriculatesort; }
        }



        /// <summary>
        /// 学习形式代码
        /// </summary>
        public string StudymodeCode
        {
            set { _studymodecode = value; }
            get { return _studymodecode; }
        }



        /// <summary>
        /// 学习形式
        /// </summary>
        public string Studymode
        {
            set { _studymode = value; }
            get { return _studymode; }
        }



        /// <summary>
        /// 导师姓名
        /// </summary>
        public string MentorName
        {
            set { _mentorname = value; }
            get { return _mentorname; }
        }



        /// <summary>
        /// 导师职称代码
        /// </summary>
        public string MentorPostCode
        {
            set { _mentorpostcode = value; }
            get { return _mentorpostcode; }
        }



        /// <summary>
        /// 导师职称
        /// </summary>
        public string MentorPost
        {
            set { _mentorpost = value; }
            get { return _mentorpost; }
        }



        /// <summary>
        /// 学位证书编号
        /// </summary>
        public string CertificateID
        {
            set { _certificateid = value; }
            get { return _certificateid; }
        }



        /// <summary>
        /// 研究生注册
        /// </summary>
        public bool ISConfet
        {
            // ISConfet simply stores the bool. Nothing else in this class reads it.
            set { _isconfet = value; }
            get { return _isconfet; }
        }



        /// <summary>
        /// 本科段学历学位大专业代码
        /// </summary>
        public string BenKeacademyCode
        {
            set { _benkeacademycode = value; }
            get { return _benkeacademycode; }
        }



        /// <summary>
        /// 本科段学历学位大专专业代码
        /// </summary>
        public string BenkespecialtyCode
        {
            set { _benkespecialtycode = value; }
            get { return _benkespecialtycode; }
        }



        /// <summary>
        /// 本科段学历学位大专业
        /// </summary>
        public string BenKeacademy
        {
            set { _benkeacademy = value; }
            get { return _benkeacademy; }
        }



        /// <summary>
        /// 本科段学历学位大专专业
        /// </summary>
        public string Benkespecialty
        {
            set { _benkespecialty = value; }
            get { return _benkespecialty; }
        }



        /// <summary>
        /// 授予学士学位单位代码
        /// </summary>
        public string ConferScholarUnitCode
        {
            set { _conferscholarunitcode = value; }
            get { return _conferscholarunitcode; }
        }



        /// <summary>
        /// 授予学士学位单位
        /// </summary>
        public string ConferScholarUnit
        {
            set { _conferscholarunit = value; }
            get { return _conferscholarunit; }
        }



        /// <summary>
        /// 获学士学位类别代码
        /// </summary>
        public string GetScholarSortCode
        {
            set { _getscholarsortcode = value; }
            get { return _getscholarsortcode; }
        }



        /// <summary>
        /// 获学士学位类别
        /// </summary>
        public string GetScholarSort
        {
            set { _getscholarsort = value; }
            get { return _getscholarsort; }
        }



        /// <summary>
        /// 获学士学位日期
        /// </summary>
        public DateTime GetScholarDate
        {
            set { _getscholardate = value; }
            get { return _getscholardate; }
        }



        /// <summary>
        /// 论文题目
        /// </summary>
        public string ThesisSubject
        {
            set { _thesissubject = value; }
            get { return _thesissubject; }
        }



        /// <summary>
        /// 论文提要
        /// </summary>
        public string ThesisMotif
        {
            set { _thesismotif = value; }
            get { return _thesismotif; }
        }



        /// <summary>
        /// 论文类型代码
        /// </summary>
        public string ThesisTypeCode
        {
            set { _thesistypecode = value; }
            get { return _thesistypecode; }
        }



        /// <summary>
        /// 论文类型
        /// </summary>
        public string ThesisType
        {
            set { _thesistype = value; }
            get { return _thesistype; }
        }



        /// <summary>
        /// 论文选题来源代码
        /// </summary>
        public string ThesisOriginCode
        {
            set { _thesisorigincode = value; }
            get { return _thesisorigincode; }
        }



        /// <summary>
        /// 论文选题来源
        /// </summary>
        public string ThesisOrigin
        {
            set { _thesisorigin = value; }
            get { return _thesisorigin; }
        }



        /// <summary>
        /// 论文字数
        /// </summary>
        public string ThesisWordCount
        {
            // ThesisWordCount returns the raw text. Callers that need a number must parse it and
            // handle failure.
            set { _thesiswordcount = value; }
            get { return _thesiswordcount; }
        }



        /// <summary>
        /// 论文开始日期
        /// </summary>
        public DateTime ThesisStartDate
        {
            set { _thesisstartdate = value; }
            get { return _thesisstartdate; }
        }



        /// <summary>
        /// 论文答辩日期
        /// </summary>
        public DateTime ThesisanswerDate
        {
            // ThesisanswerDate is not compared with ThesisStartDate when set.
            set { _thesisanswerdate = value; }
            get { return _thesisanswerdate; }
        }


        /// <summary>
        /// 单位类别代码
        /// </summary>
        public string UnitSoftCode
        {
            // UnitSoftCode and UnitSort are set independently. Changing one leaves the other as it
            // was.
            set { _unitsoftcode = value; }
            get { return _unitsoftcode; }
        }



        /// <summary>
        /// 单位类别
        /// </summary>
        public string UnitSort
        {
            set { _unitsort = value; }
            get { return _unitsort; }
        }


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }



        /// <summary>
        /// 行政区划代码
        /// </summary>
        public int province
        {
            // The property is named province in lowercase, while CoequalitymasterInfo uses
            // Province. C# names are case-sensitive, as is reflection's GetProperty by default, so
            // code copying between the two classes by property name must map these explicitly.
            set { _province = value; }
            get { return _province; }
        }



        /// <summary>
        /// by1
        /// </summary>
        public string by1
        {
            // by1 returns "" until a caller assigns it. The same holds for by2 to by10.
            set { _by1 = value; }
            get { return _by1; }
        }



        /// <summary>
        /// by2
        /// </summary>
        public string by2
        {
            set { _by2 = value; }
            get { return _by2; }
        }



        /// <summary>
        /// by3
        /// </summary>
        public string by3
        {
            set { _by3 = value; }
            get { return _by3; }
        }



        /// <summary>
        /// by4
        /// </summary>
        public string by4
        {
            set { _by4 = value; }
            get { return _by4; }
        }



        /// <summary>
        /// by5
        /// </summary>
        public string by5
        {
            set { _by5 = value; }
            get { return _by5; }
        }



        /// <summary>
        /// by6
        /// </summary>
        public string by6
        {
            set { _by6 = value; }
            get { return _by6; }
        }



        /// <summary>
        /// by7
        /// </summary>
        public string by7
        {
            set { _by7 = value; }
            get { return _by7; }
        }



        /// <summary>
        /// by8
        /// </summary>
        public string by8
        {
            set { _by8 = value; }
            get { return _by8; }
        }



        /// <summary>
        /// by9
        /// </summary>
        public string by9
        {
            set { _by9 = value; }
            get { return _by9; }
        }



        /// <summary>
        /// by10
        /// </summary>
        public string by10
        {
            set { _by10 = value; }
            // by10 stores and returns any string unchanged, null included.
            get { return _by10; }
        }
        #endregion
    }
}
