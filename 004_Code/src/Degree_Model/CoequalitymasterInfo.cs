/*
 * Holds one record as a long, flat set of independent values: strings, DateTime values, a long key
 * and a long region value, a bool flag and a photo byte array. Each public property wraps exactly
 * one private field, and its getter and setter do nothing but read or write that field. Nothing is
 * computed, checked or cross-linked. Every field has a non-null initializer, so a freshly built
 * object reads as empty strings, zeros, false, DateTime.MinValue and a small non-empty byte array,
 * not as nulls. That holds until a caller assigns null, which every reference-type setter stores
 * unchanged.
 */
using System;
using System.Text;

namespace Degree_Model
{
    /// <summary>
    /// A mutable data holder with no behaviour beyond its accessors. It does not override Equals or
    /// GetHashCode, so two instances holding identical values still compare as different objects.
    /// Any value a caller passes, including null, an empty string or a date far in the future, is
    /// stored as given, so every validation rule has to live in the code that fills or reads this
    /// object.
    /// </summary>
    public class CoequalitymasterInfo
    {
        /// <summary>
        /// The constructor body is empty. Every starting value comes from the field initializers
        /// below, which run before this body, so new CoequalitymasterInfo() followed by property
        /// assignments ends with the assigned values layered over those initializer defaults.
        /// </summary>
        public CoequalitymasterInfo()
        { }
        #region Model
        /// <summary>
        /// The key is a 64-bit long and starts at 0. Nothing in this class assigns it, so it stays
        /// 0 until a caller sets it, and the setter accepts any long, negatives included.
        /// </summary>
        private long m_ID = 0;
        /// <summary>
        /// String fields start as the empty string rather than null, so Name.Length or Name.Trim()
        /// works on a new object without a null check. That guarantee lasts only until a caller
        /// assigns null, which the setter keeps as is.
        /// </summary>
        private string m_Name = "";
        /// <summary>
        /// SexCode and Sex form a code/text pair, as do most fields ending in Code with the field
        /// that follows them. The class never derives one from the other. After a caller changes
        /// SexCode, Sex still holds its previous text until it is set separately.
        /// </summary>
        private string m_SexCode = "";
        private string m_Sex = "";
        /// <summary>
        /// NationCode and Nation are another independent pair. Setting only one leaves the other at
        /// its earlier value, or at "" on a new object, so a record can hold a code with an empty
        /// display text.
        /// </summary>
        private string m_NationCode = "";
        private string m_Nation = "";
        /// <summary>
        /// CountryCode and Country follow the same pattern. No lookup table is consulted, so a code
        /// and a text that do not belong together are stored side by side without complaint.
        /// </summary>
        private string m_CountryCode = "";
        private string m_Country = "";
        /// <summary>
        /// PlaceCode and Place are a further independent code/text pair, with the same behaviour as
        /// the pairs above.
        /// </summary>
        private string m_PlaceCode = "";
        private string m_Place = "";
        /// <summary>
        /// Each DateTime default is produced by parsing the text "0001-1-1" with
        /// Convert.ToDateTime, which uses the current culture. The result equals DateTime.MinValue.
        /// Comparing Birthday with DateTime.MinValue therefore separates an untouched field from
        /// one a caller has assigned. The parse runs once per field, every time an instance is
        /// created.
        /// </summary>
        private DateTime m_Birthday = Convert.ToDateTime("0001-1-1");
        private string m_PolityCode = "";
        private string m_Polity = "";
        /// <summary>
        /// The identity value is plain text. Its length and characters are never checked, so "" and
        /// any other string are accepted alike.
        /// </summary>
        private string m_IdentityID = "";
        private string m_TopDegreeCode = "";
        private string m_TopDegree = "";
        /// <summary>
        /// Photo starts as the bytes that Encoding.Default produces for the text "0x01", not as
        /// null or an empty array. Encoding.Default depends on the runtime and platform. On a new
        /// object, a check such as Photo.Length &gt; 0 is therefore already true before any picture
        /// has been assigned.
        /// </summary>
        private byte[] m_Photo = Encoding.Default.GetBytes("0x01");
        private string m_ConferUnitCode = "";
        private string m_ConferUnit = "";
        /// <summary>
        /// FirstSubject and SecondSubject each carry their own code field. The two levels are
        /// stored without any link, so a second-level code is not checked against the first-level
        /// one.
        /// </summary>
        private string m_FirstSubjectCode = "";
        private string m_FirstSubject = "";
        private string m_SubjectSortCode = "";
        private string m_SubjectSort = "";
        private string m_CultivateUnitCode = "";
        private string m_CultivateUnit = "";
        private string m_SecondSubjectCode = "";
        private string m_SecondSubject = "";
        /// <summary>
        /// GetDegreeSortCode and GetDegreeSort are an independent pair like the others, and their
        /// names are used as they stand.
        /// </summary>
        private string m_GetDegreeSortCode = "";
        private string m_GetDegreeSort = "";
        /// <summary>
        /// StudyID is free text. No format or uniqueness rule is applied here, so two records can
        /// share the same value.
        /// </summary>
        private string m_StudyID = "";
        private string m_StudymodeCode = "";
        private string m_Studymode = "";
        private string m_StudentSortCode = "";
        private string m_StudentSort = "";
        /// <summary>
        /// GetDegreeDate starts at DateTime.MinValue like the other DateTime fields. No ordering
        /// against the thesis dates or ApplyDegreeDate is enforced, so a degree date earlier than
        /// an application date is stored without objection.
        /// </summary>
        private DateTime m_GetDegreeDate = Convert.ToDateTime("0001-1-1");
        private string m_MentorName = "";
        private string m_MentorPostCode = "";
        private string m_MentorPost = "";
        /// <summary>
        /// CertificateID is held as text, so leading zeros such as "0012" survive, whereas they
        /// would be lost in a numeric type.
        /// </summary>
        private string m_CertificateID = "";
        /// <summary>
        /// The flag starts false, which is also bool's own default. An object never given a value
        /// therefore reads the same as one explicitly set to false; the class cannot express "not
        /// set".
        /// </summary>
        private bool m_ISConfet = false;
        /// <summary>
        /// The four BenKe/Benke fields are two code/text pairs that are stored independently, with
        /// the names exactly as written.
        /// </summary>
        private string m_BenKeacademyCode = "";
        private string m_BenKeacademy = "";
        private string m_BenkespecialtyCode = "";
        private string m_Benkespecialty = "";
        /// <summary>
        /// ConferScholarUnitCode/ConferScholarUnit and GetScholarSortCode/GetScholarSort are two
        /// more unlinked code/text pairs.
        /// </summary>
        private string m_ConferScholarUnitCode = "";
        private string m_ConferScholarUnit = "";
        private string m_GetScholarSortCode = "";
        private string m_GetScholarSort = "";
        /// <summary>
        /// GetScholarDate defaults to DateTime.MinValue and is not compared with GetDegreeDate or
        /// any other date.
        /// </summary>
        private DateTime m_GetScholarDate = Convert.ToDateTime("0001-1-1");
        private string m_CollExamName = "";
        /// <summary>
        /// CollGrade is a string, not a number, so no range applies. "85.5", "A" and "" are all
        /// stored as given, and arithmetic on it needs parsing first, for example with
        /// decimal.TryParse.
        /// </summary>
        private string m_CollGrade = "";
        /// <summary>
        /// CollExamDate is a real DateTime and defaults to DateTime.MinValue, while the grade
        /// beside it is text.
        /// </summary>
        private DateTime m_CollExamDate = Convert.ToDateTime("0001-1-1");
        private string m_CollExamID = "";
        /// <summary>
        /// TogLangSortCode and TogLangSort are a code/text pair. The TogLang group that follows
        /// mixes a text grade and a text date with an ID string.
        /// </summary>
        private string m_TogLangSortCode = "";
        private string m_TogLangSort = "";
        private string m_TogLangGrade = "";
        /// <summary>
        /// Unlike the DateTime dates around it, m_TogLangDate is a string. It starts as "" rather
        /// than DateTime.MinValue and accepts any text. Code that needs a date must parse it
        /// itself, for example with DateTime.TryParse, and must handle failure.
        /// </summary>
        private string m_TogLangDate = "";
        private string m_TogLangID = "";
        private string m_WorkUnit = "";
        /// <summary>
        /// MessageAddress and MailID are free text with no format check.
        /// </summary>
        private string m_MessageAddress = "";
        private string m_MailID = "";
        private string m_Duty = "";
        private string m_TitleNameCode = "";
        private string m_TitleName = "";
        /// <summary>
        /// WorkYear is text, so "5", "five" and "" are all accepted. A caller summing years has to
        /// parse it and deal with values that do not parse.
        /// </summary>
        private string m_WorkYear = "";
        /// <summary>
        /// Two parallel groups of four fields follow, one with suffix 1 and one with suffix 2. They
        /// are independent: filling the second group does not require the first, and nothing copies
        /// between them.
        /// </summary>
        private string m_NominateName1 = "";
        private string m_Unit1 = "";
        private string m_NominateDutyCode1 = "";
        private string m_NominateDuty1 = "";
        private string m_NominateName2 = "";
        private string m_Unit2 = "";
        private string m_NominateDutyCode2 = "";
        private string m_NominateDuty2 = "";
        private string m_ThesisSubject = "";
        private string m_ThesisMotif = "";
        private string m_ThesisTypeCode = "";
        private string m_ThesisType = "";
        private string m_ThesisOriginCode = "";
        private string m_ThesisOrigin = "";
        /// <summary>
        /// ThesisWordCount is a string. A value such as "12000" has to be parsed before it can be
        /// compared or added.
        /// </summary>
        private string m_ThesisWordCount = "";
        /// <summary>
        /// Three thesis and application dates follow, each defaulting to DateTime.MinValue. No
        /// order between them is enforced; ThesisStartDate may be later than ThesisanswerDate.
        /// </summary>
        private DateTime m_ThesisStartDate = Convert.ToDateTime("0001-1-1");
        private DateTime m_ThesisanswerDate = Convert.ToDateTime("0001-1-1");
        private DateTime m_ApplyDegreeDate = Convert.ToDateTime("0001-1-1");
        private string m_ApplyDegreeID = "";
        private string m_Remark = "";
        /// <summary>
        /// Province is a long starting at 0. It is a plain number, not a code/text pair, so no
        /// display text is stored with it here.
        /// </summary>
        private long m_Province = 0;
        /// <summary>
        /// By1 to By10 are ten spare text slots that start as "". Nothing in this class reads or
        /// writes them except their own accessors.
        /// </summary>
        private string m_By1 = "";
        private string m_By2 = "";
        private string m_By3 = "";
        private string m_By4 = "";
        private string m_By5 = "";
        private string m_By6 = "";
        private string m_By7 = "";
        private string m_By8 = "";
        private string m_By9 = "";
        private string m_By10 = "";
        /// <summary>
        /// ID
        /// </summary>
        public virtual long ID
        {
            // Every accessor in this class is virtual, so a subclass can override any getter or
            // setter. The class itself touches its fields only inside these accessors, so an
            // override replaces all access to its field that goes through the property.
            set { this.m_ID = value; }
            get { return this.m_ID; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public virtual string Name
        {
            // Name, like the other string setters, stores null when given null, after which the
            // empty-string default no longer protects readers.
            set { this.m_Name = value; }
            get { return this.m_Name; }
        }
        /// <summary>
        /// 性别代码
        /// </summary>
        public virtual string SexCode
        {
            // Setting SexCode does not touch m_Sex. Keeping the pair consistent is the caller's
            // job.
            set { this.m_SexCode = value; }
            get { return this.m_SexCode; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public virtual string Sex
        {
            set { this.m_Sex = value; }
            get { return this.m_Sex; }
        }
        /// <summary>
        /// 民族代码
        /// </summary>
        public virtual string NationCode
        {
            set { this.m_NationCode = value; }
            get { return this.m_NationCode; }
        }
        /// <summary>
        /// 民族
        /// </summary>
        public virtual string Nation
        {
            set { this.m_Nation = value; }
            get { return this.m_Nation; }
        }
        /// <summary>
        /// 国家代码
        /// </summary>
        public virtual string CountryCode
        {
            set { this.m_CountryCode = value; }
            get { return this.m_CountryCode; }
        }
        /// <summary>
        /// 国家
        /// </summary>
        public virtual string Country
        {
            set { this.m_Country = value; }
            get { return this.m_Country; }
        }
        /// <summary>
        /// 地点代码
        /// </summary>
        public virtual string PlaceCode
        {
            set { this.m_PlaceCode = value; }
            get { return this.m_PlaceCode; }
        }
        /// <summary>
        /// 籍贯
        /// </summary>
        public virtual string Place
        {
            set { this.m_Place = value; }
            get { return this.m_Place; }
        }
        /// <summary>
        /// 生日
        /// </summary>
        public virtual DateTime Birthday
        {
            // The Birthday setter stores any DateTime as given, keeping its Kind (Utc, Local or
            // Unspecified) without conversion.
            set { this.m_Birthday = value; }
            get { return this.m_Birthday; }
        }
        /// <summary>
        /// 政治面貌代码
        /// </summary>
        public virtual string PolityCode
        {
            set { this.m_PolityCode = value; }
            get { return this.m_PolityCode; }
        }
        /// <summary>
        /// 政治面貌
        /// </summary>
        public virtual string Polity
        {
            set { this.m_Polity = value; }
            get { return this.m_Polity; }
        }
        /// <summary>
        /// 身份证
        /// </summary>
        public virtual string IdentityID
        {
            set { this.m_IdentityID = value; }
            get { return this.m_IdentityID; }
        }
        /// <summary>
        /// 学历代码
        /// </summary>
        public virtual string TopDegreeCode
        {
            set { this.m_TopDegreeCode = value; }
            get { return this.m_TopDegreeCode; }
        }
        /// <summary>
        /// 学历
        /// </summary>
        public virtual string TopDegree
        {
            set { this.m_TopDegree = value; }
            get { return this.m_TopDegree; }
        }
        /// <summary>
        /// 相片
        /// </summary>
        public virtual byte[] Photo
        {
            // The Photo setter stores the array reference and the getter returns that same
            // reference. A caller that changes Photo[0] on the returned array therefore changes
            // this object's photo too. Assigning null is accepted.
            set { this.m_Photo = value; }
            get { return this.m_Photo; }
        }
        /// <summary>
        /// 授权单位代码
        /// </summary>
        public virtual string ConferUnitCode
        {
            set { this.m_ConferUnitCode = value; }
            get { return this.m_ConferUnitCode; }
        }
        /// <summary>
        /// 授权单位
        /// </summary>
        public virtual string ConferUnit
        {
            set { this.m_ConferUnit = value; }
            get { return this.m_ConferUnit; }
        }
        /// <summary>
        /// 一级学科代码
        /// </summary>
        public virtual string FirstSubjectCode
        {
            set { this.m_FirstSubjectCode = value; }
            get { return this.m_FirstSubjectCode; }
        }
        /// <summary>
        /// 一级学科
        /// </summary>
        public virtual string FirstSubject
        {
            set { this.m_FirstSubject = value; }
            get { return this.m_FirstSubject; }
        }
        /// <summary>
        /// 学科门类代码
        /// </summary>
        public virtual string SubjectSortCode
        {
            set { this.m_SubjectSortCode = value; }
            get { return this.m_SubjectSortCode; }
        }
        /// <summary>
        /// 学科门类
        /// </summary>
        public virtual string SubjectSort
        {
            set { this.m_SubjectSort = value; }
            get { return this.m_SubjectSort; }
        }
        /// <summary>
        /// 培养单位代码
        /// </summary>
        public virtual string CultivateUnitCode
        {
            set { this.m_CultivateUnitCode = value; }
            get { return this.m_CultivateUnitCode; }
        }
        /// <summary>
        /// 培养单位
        /// </summary>
        public virtual string CultivateUnit
        {
            set { this.m_CultivateUnit = value; }
            get { return this.m_CultivateUnit; }
        }
        /// <summary>
        /// 研究方向代码
        /// </summary>
        public virtual string SecondSubjectCode
        {
            set { this.m_SecondSubjectCode = value; }
            get { return this.m_SecondSubjectCode; }
        }
        /// <summary>
        /// 研究方向
        /// </summary>
        public virtual string SecondSubject
        {
            set { this.m_SecondSubject = value; }
            get { return this.m_SecondSubject; }
        }
        /// <summary>
        /// 学位类别代码
        /// </summary>
        public virtual string GetDegreeSortCode
        {
            set { this.m_GetDegreeSortCode = value; }
            get { return this.m_GetDegreeSortCode; }
        }
        /// <summary>
        /// 学位类别
        /// </summary>
        public virtual string GetDegreeSort
        {
            set { this.m_GetDegreeSort = value; }
            get { return this.m_GetDegreeSort; }
        }
        /// <summary>
        /// 学籍号
        /// </summary>
        public virtual string StudyID
        {
            set { this.m_StudyID = value; }
            get { return this.m_StudyID; }
        }
        /// <summary>
        /// 学习形式代码
        /// </summary>
        public virtual string StudymodeCode
        {
            set { this.m_StudymodeCode = value; }
            get { return this.m_StudymodeCode; }
        }
        /// <summary>
        /// 学习形式
        /// </summary>
        public virtual string Studymode
        {
            set { this.m_Studymode = value; }
            get { return this.m_Studymode; }
        }
        /// <summary>
        /// 学生类别代码
        /// </summary>
        public virtual string StudentSortCode
        {
            set { this.m_StudentSortCode = value; }
            get { return this.m_StudentSortCode; }
        }
        /// <summary>
        /// 学生类别
        /// </summary>
        public virtual string StudentSort
        {
            set { this.m_StudentSort = value; }
            get { return this.m_StudentSort; }
        }
        /// <summary>
        /// 获学位日期
        /// </summary>
        public virtual DateTime GetDegreeDate
        {
            // GetDegreeDate accepts any DateTime, including DateTime.MinValue itself, which then
            // cannot be told apart from the default.
            set { this.m_GetDegreeDate = value; }
            get { return this.m_GetDegreeDate; }
        }
        /// <summary>
        /// 导师姓名
        /// </summary>
        public virtual string MentorName
        {
            set { this.m_MentorName = value; }
            get { return this.m_MentorName; }
        }
        /// <summary>
        /// 导师职称代码
        /// </summary>
        public virtual string MentorPostCode
        {
            set { this.m_MentorPostCode = value; }
            get { return this.m_MentorPostCode; }
        }
        /// <summary>
        /// 导师职称
        /// </summary>
        public virtual string MentorPost
        {
            set { this.m_MentorPost = value; }
            get { return this.m_MentorPost; }
        }
        /// <summary>
        /// 学位证书编号
        /// </summary>
        public virtual string CertificateID
        {
            set { this.m_CertificateID = value; }
            get { return this.m_CertificateID; }
        }
        /// <summary>
        /// 研究生注册
        /// </summary>
        public virtual bool ISConfet
        {
            // ISConfet simply stores the bool. Nothing else in the class depends on it.
            set { this.m_ISConfet = value; }
            get { return this.m_ISConfet; }
        }
        /// <summary>
        /// 本科段学历学位大专业代码
        /// </summary>
        public virtual string BenKeacademyCode
        {
            set { this.m_BenKeacademyCode = value; }
            get { return this.m_BenKeacademyCode; }
        }
        /// <summary>
        /// 本科段学历学位大专业
        /// </summary>
        public virtual string BenKeacademy
        {
            set { this.m_BenKeacademy = value; }
            get { return this.m_BenKeacademy; }
        }
        /// <summary>
        /// 本科段学历学位大专专业代码
        /// </summary>
        public virtual string BenkespecialtyCode
        {
            set { this.m_BenkespecialtyCode = value; }
            get { return this.m_BenkespecialtyCode; }
        }
        /// <summary>
        /// 本科段学历学位大专专业
        /// </summary>
        public virtual string Benkespecialty
        {
            set { this.m_Benkespecialty = value; }
            get { return this.m_Benkespecialty; }
        }
        /// <summary>
        /// 授予学士学位单位代码
        /// </summary>
        public virtual string ConferScholarUnitCode
        {
            set { this.m_ConferScholarUnitCode = value; }
            get { return this.m_ConferScholarUnitCode; }
        }
        /// <summary>
        /// 授予学士学位单位
        /// </summary>
        public virtual string ConferScholarUnit
        {
            set { this.m_ConferScholarUnit = value; }
            get { return this.m_ConferScholarUnit; }
        }
        /// <summary>
        /// 获学士学位类别代码
        /// </summary>
        public virtual string GetScholarSortCode
        {
            set { this.m_GetScholarSortCode = value; }
            get { return this.m_GetScholarSortCode; }
        }
        /// <summary>
        /// 获学士学位类别
        /// </summary>
        public virtual string GetScholarSort
        {
            set { this.m_GetScholarSort = value; }
            get { return this.m_GetScholarSort; }
        }
        /// <summary>
        /// 获学士学位日期
        /// </summary>
        public virtual DateTime GetScholarDate
        {
            set { this.m_GetScholarDate = value; }
            get { return this.m_GetScholarDate; }
        }
        /// <summary>
        /// 高等学校入学考试课程名称
        /// </summary>
        public virtual string CollExamName
        {
            set { this.m_CollExamName = value; }
            get { return this.m_CollExamName; }
        }
        /// <summary>
        /// 高等学校入学考试分数
        /// </summary>
        public virtual string CollGrade
        {
            // CollGrade is stored as raw text. The getter returns exactly what was set, including
            // surrounding spaces.
            set { this.m_CollGrade = value; }
            get { return this.m_CollGrade; }
        }
        /// <summary>
        /// 高等学校入学考试日期
        /// </summary>
        public virtual DateTime CollExamDate
        {
            set { this.m_CollExamDate = value; }
            get { return this.m_CollExamDate; }
        }
        /// <summary>
        /// 高等学校入学考试报名号
        /// </summary>
        public virtual string CollExamID
        {
            set { this.m_CollExamID = value; }
            get { return this.m_CollExamID; }
        }
        /// <summary>
        /// 外国语名称
        /// </summary>
        public virtual string TogLangSortCode
        {
            set { this.m_TogLangSortCode = value; }
            get { return this.m_TogLangSortCode; }
        }
        /// <summary>
        /// 外国语
        /// </summary>
        public virtual string TogLangSort
        {
            set { this.m_TogLangSort = value; }
            get { return this.m_TogLangSort; }
        }
        /// <summary>
        /// 外国语分数
        /// </summary>
        public virtual string TogLangGrade
        {
            set { this.m_TogLangGrade = value; }
            get { return this.m_TogLangGrade; }
        }
        /// <summary>
        /// 外国语日期
        /// </summary>
        public virtual string TogLangDate
        {
            // The TogLangDate setter does not parse its value. "" and text in any date format are
            // stored unchanged.
            set { this.m_TogLangDate = value; }
            get { return this.m_TogLangDate; }
        }
        /// <summary>
        /// 外国语报名号
        /// </summary>
        public virtual string TogLangID
        {
            set { this.m_TogLangID = value; }
            get { return this.m_TogLangID; }
        }
        /// <summary>
        /// 工作单位
        /// </summary>
        public virtual string WorkUnit
        {
            set { this.m_WorkUnit = value; }
            get { return this.m_WorkUnit; }
        }
        /// <summary>
        /// 通讯地址
        /// </summary>
        public virtual string MessageAddress
        {
            set { this.m_MessageAddress = value; }
            get { return this.m_MessageAddress; }
        }
        /// <summary>
        /// 通讯邮编
        /// </summary>
        public virtual string MailID
        {
            set { this.m_MailID = value; }
            get { return this.m_MailID; }
        }
        /// <summary>
        /// 职务
        /// </summary>
        public virtual string Duty
        {
            set { this.m_Duty = value; }
            get { return this.m_Duty; }
        }
        /// <summary>
        /// 学历职称代码
        /// </summary>
        public virtual string TitleNameCode
        {
            set { this.m_TitleNameCode = value; }
            get { return this.m_TitleNameCode; }
        }
        /// <summary>
        /// 学历职称
        /// </summary>
        public virtual string TitleName
        {
            set { this.m_TitleName = value; }
            get { return this.m_TitleName; }
        }
        /// <summary>
        /// 工作年限
        /// </summary>
        public virtual string WorkYear
        {
            // WorkYear is returned exactly as set, with no numeric conversion.
            set { this.m_WorkYear = value; }
            get { return this.m_WorkYear; }
        }
        /// <summary>
        /// 推荐人姓名1
        /// </summary>
        public virtual string NominateName1
        {
            set { this.m_NominateName1 = value; }
            get { return this.m_NominateName1; }
        }
        /// <summary>
        /// 推荐人单位1
        /// </summary>
        public virtual string Unit1
        {
            set { this.m_Unit1 = value; }
            get { return this.m_Unit1; }
        }
        /// <summary>
        /// 推荐人职称代码1
        /// </summary>
        public virtual string NominateDutyCode1
        {
            set { this.m_NominateDutyCode1 = value; }
            get { return this.m_NominateDutyCode1; }
        }
        /// <summary>
        /// 推荐人职称1
        /// </summary>
        public virtual string NominateDuty1
        {
            set { this.m_NominateDuty1 = value; }
            get { return this.m_NominateDuty1; }
        }
        /// <summary>
        /// 推荐人姓名2
        /// </summary>
        public virtual string NominateName2
        {
            set { this.m_NominateName2 = value; }
            get { return this.m_NominateName2; }
        }
        /// <summary>
        /// 推荐人单位2
        /// </summary>
        public virtual string Unit2
        {
            set { this.m_Unit2 = value; }
            get { return this.m_Unit2; }
        }
        /// <summary>
        /// 推荐人职称代码2
        /// </summary>
        public virtual string NominateDutyCode2
        {
            set { this.m_NominateDutyCode2 = value; }
            get { return this.m_NominateDutyCode2; }
        }
        /// <summary>
        /// 推荐人职称2
        /// </summary>
        public virtual string NominateDuty2
        {
            set { this.m_NominateDuty2 = value; }
            get { return this.m_NominateDuty2; }
        }
        /// <summary>
        /// 论文题目
        /// </summary>
        public virtual string ThesisSubject
        {
            set { this.m_ThesisSubject = value; }
            get { return this.m_ThesisSubject; }
        }
        /// <summary>
        /// 论文提要
        /// </summary>
        public virtual string ThesisMotif
        {
            set { this.m_ThesisMotif = value; }
            get { return this.m_ThesisMotif; }
        }
        /// <summary>
        /// 论文类型代码
        /// </summary>
        public virtual string ThesisTypeCode
        {
            set { this.m_ThesisTypeCode = value; }
            get { return this.m_ThesisTypeCode; }
        }
        /// <summary>
        /// 论文类型
        /// </summary>
        public virtual string ThesisType
        {
            set { this.m_ThesisType = value; }
            get { return this.m_ThesisType; }
        }
        /// <summary>
        /// 论文选题来源代码
        /// </summary>
        public virtual string ThesisOriginCode
        {
            set { this.m_ThesisOriginCode = value; }
            get { return this.m_ThesisOriginCode; }
        }
        /// <summary>
        /// 论文选题来源
        /// </summary>
        public virtual string ThesisOrigin
        {
            set { this.m_ThesisOrigin = value; }
            get { return this.m_ThesisOrigin; }
        }
        /// <summary>
        /// 论文字数
        /// </summary>
        public virtual string ThesisWordCount
        {
            // ThesisWordCount is stored and returned as given, with no trimming or number check.
            set { this.m_ThesisWordCount = value; }
            get { return this.m_ThesisWordCount; }
        }
        /// <summary>
        /// 论文开始日期
        /// </summary>
        public virtual DateTime ThesisStartDate
        {
            set { this.m_ThesisStartDate = value; }
            get { return this.m_ThesisStartDate; }
        }
        /// <summary>
        /// 论文答辩日期
        /// </summary>
        public virtual DateTime ThesisanswerDate
        {
            // The ThesisanswerDate setter does not compare the value with ThesisStartDate.
            set { this.m_ThesisanswerDate = value; }
            get { return this.m_ThesisanswerDate; }
        }
        /// <summary>
        /// 学位申请日期
        /// </summary>
        public virtual DateTime ApplyDegreeDate
        {
            set { this.m_ApplyDegreeDate = value; }
            get { return this.m_ApplyDegreeDate; }
        }
        /// <summary>
        /// 学位申请单编号
        /// </summary>
        public virtual string ApplyDegreeID
        {
            set { this.m_ApplyDegreeID = value; }
            get { return this.m_ApplyDegreeID; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark
        {
            set { this.m_Remark = value; }
            get { return this.m_Remark; }
        }
        /// <summary>
        /// 行政区划代码
        /// </summary>
        public virtual long Province
        {
            // Province accepts any long, zero and negatives included.
            set { this.m_Province = value; }
            get { return this.m_Province; }
        }
        /// <summary>
        /// By1
        /// </summary>
        public virtual string By1
        {
            // By1 returns its stored string unchanged. An unset slot returns "".
            set { this.m_By1 = value; }
            get { return this.m_By1; }
        }
        /// <summary>
        /// By2
        /// </summary>
        public virtual string By2
        {
            set { this.m_By2 = value; }
            get { return this.m_By2; }
        }
        /// <summary>
        /// By3
        /// </summary>
        public virtual string By3
        {
            set { this.m_By3 = value; }
            get { return this.m_By3; }
        }
        /// <summary>
        /// By4
        /// </summary>
        public virtual string By4
        {
            set { this.m_By4 = value; }
            get { return this.m_By4; }
        }
        /// <summary>
        /// By5
        /// </summary>
        public virtual string By5
        {
            set { this.m_By5 = value; }
            get { return this.m_By5; }
        }
        /// <summary>
        /// By6
        /// </summary>
        public virtual string By6
        {
            set { this.m_By6 = value; }
            get { return this.m_By6; }
        }
        /// <summary>
        /// By7
        /// </summary>
        public virtual string By7
        {
            set { this.m_By7 = value; }
            get { return this.m_By7; }
        }
        /// <summary>
        /// By8
        /// </summary>
        public virtual string By8
        {
            set { this.m_By8 = value; }
            get { return this.m_By8; }
        }
        /// <summary>
        /// By9
        /// </summary>
        public virtual string By9
        {
            set { this.m_By9 = value; }
            get { return this.m_By9; }
        }
        /// <summary>
        /// By10
        /// </summary>
        public virtual string By10
        {
            set { this.m_By10 = value; }
            // By10 behaves like the other spare slots and returns "" until a caller assigns it.
            get { return this.m_By10; }
        }
        #endregion Model
    }
}
