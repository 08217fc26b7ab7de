using System;
namespace Degree_Model
{
	/// <summary>
	/// Specialitymaster 的摘要说明。
	/// </summary>
	public class SpecialitymasterInfo
    { 
	
	    /// <summary>
		/// 构造函数
		/// </summary>
		public SpecialitymasterInfo()
		{}
		
		#region Model
		/// <summary>
		/// Data holder for one master's degree applicant, with no logic beyond the field defaults.
		/// The constructor body is empty, so every starting value comes from the field initializers
		/// below, which run before it.
		/// </summary>
		private int _id;
		/// <summary>
		/// The province is an int with no initializer, so it starts at 0. A value of 0 therefore
		/// also marks a record whose province was never set.
		/// </summary>
		private int _province;
		
		/// <summary>
		/// All string fields start as "", so a getter on a new record never returns null. The
		/// setters do no checks, so a field becomes null only through an explicit null assignment.
		/// </summary>
		private string _name="";//学位申请人姓名
		/// <summary>
		/// Each ...Code field sits next to a matching text field, for example SexCode with Sex and
		/// NationCode with Nation. The two are stored independently. Setting one never updates the
		/// other, so the caller has to keep each pair in step.
		/// </summary>
		private string _sexcode="";//学位申请人性别代码
		private string _sex="";//学位申请人性别
		private string _nationcode="";//学位申请人民族代码
		private string _nation="";//学位申请人民族
		private string _countrycode="";//学位申请人国别代码
		private string _country="";//学位申请人国别
		private string _placecode="";//学位申请人籍贯代码
		private string _place="";//学位申请人籍贯
		private string _politycode="";//学位申请人政治面貌代码
		private string _polity="";//学位申请人政治面貌
		/// <summary>
		/// Parsing "0001-1-1" gives midnight on 1 January of year 1, the same value as
		/// DateTime.MinValue and default(DateTime). Every date field in this class starts there, so
		/// comparing with DateTime.MinValue is the way to tell an unset date. The string is parsed
		/// again for each new instance.
		/// </summary>
		private DateTime _birthday=Convert.ToDateTime("0001-1-1");//学位申请人出生年月
		private string _identityid="";//学位申请人身份证(军官证)号码
		private string _topdegreecode="";	//学位申请人学历代码
		private string _topdegree="";	//学位申请人学历
		/// <summary>
		/// The default photo is the bytes of the four-character text "0x01". Every character is
		/// ASCII, so it comes out as four bytes, one per character, under any common default
		/// encoding. A new record therefore always holds a non-null, non-empty Photo. A test for
		/// "no photo" cannot rely on null or zero length and has to recognise this exact content.
		/// The array is created afresh for each instance because field initializers run on every
		/// construction.
		/// </summary>
		private byte[] _photo=System.Text.Encoding.Default.GetBytes("0x01");//学位申请人相片
		private string _conferunitcode="";//学位授予单位代码
		private string _conferunit="";//学位授予单位
		private string _cultivateunitcode="";//学位申请人履行学业的培养单位代码
		private string _cultivateunit="";//学位申请人履行学业的培养单位
		private string _getdegreesortcode="";	//学位申请人申请授予学位类别代码	
		private string _getdegreesort="";	//学位申请人申请授予学位类别
		/// <summary>
		/// The domain code starts as "X" rather than empty, unlike every other code field. A record
		/// that never had its domain set therefore carries "X" with the text in the next field, and
		/// a test for an empty DomainCode will not find it.
		/// </summary>
		private string  _domaincode="X";	//学位专业领域代码
		/// <summary>
		/// Display text matching the "X" default above. Changing one of these two defaults without
		/// the other gives new records a code and a name that disagree.
		/// </summary>
		private string  _domain="无专业领域";	//学位专业领域
		private string _studyid="";	//学位申请人学号
		/// <summary>
		/// Starts at DateTime.MinValue like the birthday. Nothing here keeps enrollment, graduation
		/// and application dates in any order relative to each other.
		/// </summary>
		private DateTime _enrollmentdate=Convert.ToDateTime("0001-1-1");	//学位申请人入学时间
		private DateTime _graduatedate=Convert.ToDateTime("0001-1-1");	//学位申请人毕业日期
		private DateTime _getdegreedate=Convert.ToDateTime("0001-1-1");	//学位申请人学位申请日期
		private string _studymodecode="";	//学位申请人学习形式代码
		private string _studymode="";	//学位申请人学习形式
		private string _studentsortcode="";	//学位申请人学生类别代码
		private string _studentsort="";	//学位申请人学生类别
		private string _mentorname="";	//学位申请人导师
		private string _mentorpostcode="";	//学位申请人电话号码
		private string _mentorpost="";	//学位申请人原始学历证明
		private string _diplomaid="";	//文凭编号
		private string _certificateid="";	//学生证编号
		private string _benkeacademycode="";	//学位申请人本科所在院系代码
		private string _benkeacademy="";	//学位申请人本科所在院系
		private string _benkespecialtycode="";	//学位申请人本科所学专业代码
		private string _benkespecialty="";	//学位申请人本科所学专业
		private string _conferscholarunitcode="";	//学位申请人本科授予学位单位代码
		private string _conferscholarunit="";	//学位申请人本科授予学位单位
		private string _getscholarsortcode="";	//学位申请人本科授予学位类别代码
		private string _getscholarsort="";	//学位申请人本科授予学位类别
		private DateTime _getscholardate=Convert.ToDateTime("0001-1-1");	//学位申请人本科学位获得时间
		private string _workunit="";	//学位申请人现工作单位
		private string _messageaddress="";	//学位申请人通讯地址
		private string _mailid="";	//邮政编码
		private string _duty="";	//学位申请人现任职务
		private string _titlenamecode="";	//学位申请人现职称代码
		private string _titlename="";	//学位申请人现职称
		/// <summary>
		/// The years of work are text, not a number. The "" default and any non-numeric value pass
		/// through unchecked.
		/// </summary>
		private string _workyear="";	//学位申请人本学科工作年限
		private string _thesissubject="";	//学位申请人学位论文题目
		private string _thesismotif="";	//学位申请人学位论文摘要
		private string _thesistypecode="";	//学位申请人学位论文类型代码
		private string _thesistype="";	//学位申请人学位论文类型
		private string _thesisorigincode="";	//学位申请人论文来源代码
		private string _thesisorigin="";	//学位申请人论文来源
		/// <summary>
		/// The word count is also text. Convert it before doing arithmetic, and expect "" when it
		/// was never filled.
		/// </summary>
		private string _thesiswordcount="";	//学位申请人论文字数
		/// <summary>
		/// The thesis start and defence dates both start at DateTime.MinValue, and they are not
		/// checked against each other when set.
		/// </summary>
		private DateTime _thesisstartdate=Convert.ToDateTime("0001-1-1");	//学位申请人论文开始时间
		private DateTime _thesisanswerdate=Convert.ToDateTime("0001-1-1");	//学位申请人论文答辩日期
		private string _remark="";	//备注
		/// <summary>
		/// Ten extra string slots, each starting as "" like the named fields.
		/// </summary>
		private string _by1="";
		private string _by2="";
		private string _by3="";
		private string _by4="";
		private string _by5="";
		private string _by6="";
		private string _by7="";
		private string _by8="";
		private string _by9="";
		private string _by10="";
		#endregion
		#region Default Property Value
		/// <summary>
		/// ID 的默认值
		/// </summary>
		/// <returns></returns>
		public int ID
		{
			// The ID starts at 0 and the setter accepts any int. A record whose ID was never
			// assigned therefore reads as 0.
			get{return _id;}
			set{_id = value;}
		}
		
		/// <summary>
		/// Name 学位申请人姓名 默认值
		/// </summary>
		/// <returns></returns>
		public string Name
		{
			// The setter stores exactly what it is given, with no trimming, no length limit and no
			// null check. The same holds for every string property in both classes.
			get{return _name;}
			set{_name = value;}
		}
		
		
		/// <summary>
		/// SexCode 学位申请人性别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string SexCode
		{
			get{return _sexcode;}
			set{_sexcode = value;}
		}
		
		/// <summary>
		/// Sex 学位申请人性别 默认值
		/// </summary>
		/// <returns></returns>
		public string Sex
		{
			get{return _sex;}
			set{_sex = value;}
		}
		
		
		/// <summary>
		/// NationCode 学位申请人民族代码 默认值
		/// </summary>
		/// <returns></returns>
		public string NationCode
		{
			get{return _nationcode;}
			set{_nationcode = value;}
		}
		
		/// <summary>
		/// Nation 学位申请人民族 默认值
		/// </summary>
		/// <returns></returns>
		public string Nation
		{
			get{return _nation;}
			set{_nation = value;}
		}
		
		
		/// <summary>
		/// CountryCode 学位申请人国别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string CountryCode
		{
			get{return _countrycode;}
			set{_countrycode = value;}
		}
		
		/// <summary>
		/// Country 学位申请人国别 默认值
		/// </summary>
		/// <returns></returns>
		public string Country
		{
			get{return _country;}
			set{_country = value;}
		}
		
		
		/// <summary>
		/// PlaceCode 学位申请人籍贯代码 默认值
		/// </summary>
		/// <returns></returns>
		public string PlaceCode
		{
			get{return _placecode;}
			set{_placecode = value;}
		}
		
		/// <summary>
		/// Place 学位申请人籍贯 默认值
		/// </summary>
		/// <returns></returns>
		public string Place
		{
			get{return _place;}
			set{_place = value;}
		}
		
		
		/// <summary>
		/// PolityCode 学位申请人政治面貌代码 默认值
		/// </summary>
		/// <returns></returns>
		public string PolityCode
		{
			get{return _politycode;}
			set{_politycode = value;}
		}
		
		/// <summary>
		/// Polity 学位申请人政治面貌 默认值
		/// </summary>
		/// <returns></returns>
		public string Polity
		{
			get{return _polity;}
			set{_polity = value;}
		}
		
		/// <summary>
		/// 学位申请人出生年月 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime Birthday
		{
			get{return _birthday;}
			set{_birthday = value;}
		}
		
		
		/// <summary>
		/// IdentityID 学位申请人身份证(军官证)号码 默认值
		/// </summary>
		/// <returns></returns>
		public string IdentityID
		{
			get{return _identityid;}
			set{_identityid = value;}
		}
		
		/// <summary>
		/// 学位申请人学历代码 默认值
		/// </summary>
		/// <returns></returns>
		public string TopDegreeCode
		{
			get{return _topdegreecode;}
			set{_topdegreecode = value;}
		}
		
		
		/// <summary>
		/// TopDegree 学位申请人学历 默认值
		/// </summary>
		/// <returns></returns>
		public string TopDegree
		{
			get{return _topdegree;}
			set{_topdegree = value;}
		}
		
		/// <summary>
		/// Photo 学位申请人相片 默认值
		/// </summary>
		/// <returns></returns>
		public byte[] Photo
		{
			// The getter returns the stored array itself, not a copy. Writing into the returned
			// array changes this record's photo directly.
			get{return _photo;}
			// The setter keeps the caller's array reference and accepts null or an empty array.
			// After such an assignment Photo no longer carries the non-empty default, so readers
			// must then handle null and zero length as well.
			set{_photo = value;}
		}
		
		/// <summary>
		/// ConferUnitCode 学位授予单位代码 默认值
		/// </summary>
		/// <returns></returns>
		public string ConferUnitCode
		{
			get{return _conferunitcode;}
			set{_conferunitcode = value;}
		}
		
		
		/// <summary>
		/// ConferUnit 学位授予单位 默认值
		/// </summary>
		/// <returns></returns>
		public string ConferUnit
		{
			get{return _conferunit;}
			set{_conferunit = value;}
		}
		
		
		/// <summary>
		/// CultivateUnitCode 学位申请人履行学业的培养单位代码 默认值
		/// </summary>
		/// <returns></returns>
		public string CultivateUnitCode
		{
			get{return _cultivateunitcode;}
			set{_cultivateunitcode = value;}
		}
		
		/// <summary>
		/// CultivateUnit 学位申请人履行学业的培养单位 默认值
		/// </summary>
		/// <returns></returns>
		public string CultivateUnit
		{
			get{return _cultivateunit;}
			set{_cultivateunit = value;}
		}
		
		
		/// <summary>
		/// 学位申请人申请授予学位类别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string GetDegreeSortCode
		{
			get{return _getdegreesortcode;}
			set{_getdegreesortcode = value;}
		}
		
		
		/// <summary>
		/// GetDegreeSort 学位申请人申请授予学位类别 默认值
		/// </summary>
		/// <returns></returns>
		public string GetDegreeSort
		{
			get{return _getdegreesort;}
			set{_getdegreesort = value;}
		}
		
		/// <summary>
		/// 学位专业领域代码 默认值
		/// </summary>
		/// <returns></returns>
		public string DomainCode
		{
			get{return _domaincode;}
			set{_domaincode = value;}
		}
		
		
		/// <summary>
		/// Domain 学位专业领域 默认值
		/// </summary>
		/// <returns></returns>
		public string Domain
		{
			get{return _domain;}
			set{_domain = value;}
		}
		
		
		/// <summary>
		/// StudyID 学位申请人学号 默认值
		/// </summary>
		/// <returns></returns>
		public string StudyID
		{
			get{return _studyid;}
			set{_studyid = value;}
		}
		
		/// <summary>
		/// 学位申请人入学时间 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime EnrollmentDate
		{
			get{return _enrollmentdate;}
			set{_enrollmentdate = value;}
		}
		
		
		/// <summary>
		/// 学位申请人毕业日期 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime GraduateDate
		{
			get{return _graduatedate;}
			set{_graduatedate = value;}
		}
		
		
		/// <summary>
		/// 学位申请人申请学位日期 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime GetDegreeDate
		{
			get{return _getdegreedate;}
			set{_getdegreedate = value;}
		}
		
		/// <summary>
		/// StudymodeCode 学位申请人学习形式代码 默认值
		/// </summary>
		/// <returns></returns>
		public string StudymodeCode
		{
			get{return _studymodecode;}
			set{_studymodecode = value;}
		}
		
		
		/// <summary>
		/// Studymode 学位申请人学习形式 默认值
		/// </summary>
		/// <returns></returns>
		public string Studymode
		{
			get{return _studymode;}
			set{_studymode = value;}
		}
		
		
		/// <summary>
		/// StudentSortCode 学位申请人学生类别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string StudentSortCode
		{
			get{return _studentsortcode;}
			set{_studentsortcode = value;}
		}
		
		/// <summary>
		/// StudentSort 学位申请人学生类别 默认值
		/// </summary>
		/// <returns></returns>
		public string StudentSort
		{
			get{return _studentsort;}
			set{_studentsort = value;}
		}
		
		/// <summary>
		/// 学位申请人导师 默认值
		/// </summary>
		/// <returns></returns>
		public string MentorName
		{
			get{return _mentorname;}
			set{_mentorname = value;}
		}
		
		
		/// <summary>
		/// 学位申请人电话号码 默认值
		/// </summary>
		/// <returns></returns>
		public string MentorPostCode
		{
			get{return _mentorpostcode;}
			set{_mentorpostcode = value;}
		}
		
		
		/// <summary>
		/// 学位申请人原始学历证明 默认值
		/// </summary>
		/// <returns></returns>
		public string MentorPost
		{
			get{return _mentorpost;}
			set{_mentorpost = value;}
		}
		
		/// <summary>
		/// DiplomaID 文凭编号 默认值
		/// </summary>
		/// <returns></returns>
		public string DiplomaID
		{
			get{return _diplomaid;}
			set{_diplomaid = value;}
		}
		
		
		/// <summary>
		/// CertificateID 学生证编号 默认值
		/// </summary>
		/// <returns></returns>
		public string CertificateID
		{
			get{return _certificateid;}
			set{_certificateid = value;}
		}
		
		
		/// <summary>
		/// BenKeacademyCode 学位申请人本科所在院系代码 默认值
		/// </summary>
		/// <returns></returns>
		public string BenKeacademyCode
		{
			get{return _benkeacademycode;}
			set{_benkeacademycode = value;}
		}
		
		/// <summary>
		/// BenKeacademy 学位申请人本科所在院系 默认值
		/// </summary>
		/// <returns></returns>
		public string BenKeacademy
		{
			get{return _benkeacademy;}
			set{_benkeacademy = value;}
		}
		
		
		/// <summary>
		/// BenkespecialtyCode 学位申请人本科所学专业代码 默认值
		/// </summary>
		/// <returns></returns>
		public string BenkespecialtyCode
		{
			get{return _benkespecialtycode;}
			set{_benkespecialtycode = value;}
		}
		
		/// <summary>
		/// Benkespecialty 学位申请人本科所学专业 默认值
		/// </summary>
		/// <returns></returns>
		public string Benkespecialty
		{
			get{return _benkespecialty;}
			set{_benkespecialty = value;}
		}
		
		
		/// <summary>
		/// 学位申请人本科授予学位单位代码 默认值
		/// </summary>
		/// <returns></returns>
		public string ConferScholarUnitCode
		{
			get{return _conferscholarunitcode;}
			set{_conferscholarunitcode = value;}
		}
		
		
		/// <summary>
		/// ConferScholarUnit 学位申请人本科授予学位单位 默认值
		/// </summary>
		/// <returns></returns>
		public string ConferScholarUnit
		{
			get{return _conferscholarunit;}
			set{_conferscholarunit = value;}
		}
		
		
		/// <summary>
		/// GetScholarSortCode 学位申请人本科授予学位类别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string GetScholarSortCode
		{
			get{return _getscholarsortcode;}
			set{_getscholarsortcode = value;}
		}
		
		/// <summary>
		/// GetScholarSort 学位申请人本科授予学位类别 默认值
		/// </summary>
		/// <returns></returns>
		public string GetScholarSort
		{
			get{return _getscholarsort;}
			set{_getscholarsort = value;}
		}
		
		/// <summary>
		/// 学位申请人本科学位获得时间 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime GetScholarDate
		{
			get{return _getscholardate;}
			set{_getscholardate = value;}
		}
		
		
		/// <summary>
		/// WorkUnit 学位申请人现工作单位 默认值
		/// </summary>
		/// <returns></returns>
		public string WorkUnit
		{
			get{return _workunit;}
			set{_workunit = value;}
		}
		
		
		/// <summary>
		/// MessageAddress 学位申请人通讯地址 默认值
		/// </summary>
		/// <returns></returns>
		public string MessageAddress
		{
			get{return _messageaddress;}
			set{_messageaddress = value;}
		}
		
		/// <summary>
		/// MailId 邮政编码 默认值
		/// </summary>
		/// <returns></returns>
		public string MailID
		{
			get{return _mailid;}
			set{_mailid = value;}
		}
		
		
		/// <summary>
		/// Duty 学位申请人现任职务 默认值
		/// </summary>
		/// <returns></returns>
		public string Duty
		{
			get{return _duty;}
			set{_duty = value;}
		}
		
		/// <summary>
		/// TitleNameCode 学位申请人现职称代码 默认值
		/// </summary>
		/// <returns></returns>
		public string TitleNameCode
		{
			get{return _titlenamecode;}
			set{_titlenamecode = value;}
		}
		
		
		/// <summary>
		/// TitleName 学位申请人现职称 默认值
		/// </summary>
		/// <returns></returns>
		public string TitleName
		{
			get{return _titlename;}
			set{_titlename = value;}
		}
		
		
		/// <summary>
		/// WorkYear 学位申请人本学科工作年限 默认值
		/// </summary>
		/// <returns></returns>
		public string WorkYear
		{
			get{return _workyear;}
			set{_workyear = value;}
		}
		
		
		/// <summary>
		/// ThesisSubject 学位申请人学位论文题目 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisSubject
		{
			get{return _thesissubject;}
			set{_thesissubject = value;}
		}
		
		/// <summary>
		/// ThesisMotif 学位申请人学位论文摘要 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisMotif
		{
			get{return _thesismotif;}
			set{_thesismotif = value;}
		}
		
		
		/// <summary>
		/// ThesisTypeCode 学位申请人学位论文类型代码 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisTypeCode
		{
			get{return _thesistypecode;}
			set{_thesistypecode = value;}
		}
		
		
		/// <summary>
		/// ThesisType 学位申请人学位论文类型 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisType
		{
			get{return _thesistype;}
			set{_thesistype = value;}
		}
		
		
		/// <summary>
		/// ThesisOriginCode 学位申请人论文来源代码 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisOriginCode
		{
			get{return _thesisorigincode;}
			set{_thesisorigincode = value;}
		}
		
		
		/// <summary>
		/// ThesisOrigin 学位申请人论文来源 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisOrigin
		{
			get{return _thesisorigin;}
			set{_thesisorigin = value;}
		}
		
		/// <summary>
		/// ThesisWordCount 学位申请人论文字数 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisWordCount
		{
			get{return _thesiswordcount;}
			set{_thesiswordcount = value;}
		}
		
		
		/// <summary>
		/// ThesisStartDate 学位申请人论文开始时间 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime ThesisStartDate
		{
			get{return _thesisstartdate;}
			set{_thesisstartdate = value;}
		}
		
		
		/// <summary>
		/// ThesisanswerDate 学位申请人论文答辩日期 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime ThesisanswerDate
		{
			get{return _thesisanswerdate;}
			set{_thesisanswerdate = value;}
		}
		
		/// <summary>
		/// Remark 备注 默认值
		/// </summary>
		/// <returns></returns>
		public string Remark
		{
			get{return _remark;}
			set{_remark = value;}
		}
		
		
		/// <summary>
		/// province 省份默认值
		/// </summary>
		/// <returns></returns>
		public int province
		{
			// The property name is lowercase, unlike the other members. Renaming it changes the
			// public name that callers compile against.
			get{return _province;}
			set{_province = value;}
		
		}
		/// <summary>
		/// by1 through by10 are plain pass-through properties with no checks. A null assigned to
		/// one comes back as null.
		/// </summary>
		public string by1
		{
			get{return _by1;}
			set{_by1 = value;}
		}
		public string by2
		{
			get{return _by2;}
			set{_by2 = value;}
		}
		public string by3
		{
			get{return _by3;}
			set{_by3 = value;}
		}
		public string by4
		{
			get{return _by4;}
			set{_by4 = value;}
		}
		public string by5
		{
			get{return _by5;}
			set{_by5 = value;}
		}
		public string by6
		{
			get{return _by6;}
			set{_by6 = value;}
		}
		public string by7
		{
			get{return _by7;}
			set{_by7 = value;}
		}
		public string by8
		{
			get{return _by8;}
			set{_by8 = value;}
		}
		public string by9
		{
			get{return _by9;}
			set{_by9 = value;}
		}
		public string by10
		{
			get{return _by10;}
			set{_by10 = value;}
		}
		#endregion
		
    }
    
    	
	/// <summary>
	/// Specialitydoctor 的摘要说明。
	/// </summary>
	public class SpecialitydoctorInfo
    { 
	
	    /// <summary>
		/// 构造函数
		/// </summary>
		public SpecialitydoctorInfo()
		{}
		
		#region Model
		/// <summary>
		/// Data holder for one doctoral applicant. It repeats every field of SpecialitymasterInfo
		/// with the same defaults, and adds a master-stage block and the publication and award
		/// counts. The two classes share no base type. A shared field or default changed in one
		/// must therefore be changed by hand in the other.
		/// </summary>
		private int _id;
		
		private string _name="";//学位申请人姓名
		private string _sexcode="";//学位申请人性别代码
		private string _sex="";//学位申请人性别
		private string _nationcode="";//学位申请人民族代码
		private string _nation="";//学位申请人民族
		private string _countrycode="";//学位申请人国别代码
		private string _country="";//学位申请人国别
		private string _placecode="";//学位申请人籍贯代码
		private string _place="";//学位申请人籍贯
		/// <summary>
		/// Every date field here starts at DateTime.MinValue, parsed from "0001-1-1". That value is
		/// the marker for a date that was never filled in.
		/// </summary>
		private DateTime _birthday=Convert.ToDateTime("0001-1-1");//学位申请人出生年月
		private string _politycode="";//学位申请人政治面貌代码
		private string _polity="";//学位申请人政治面貌
		private string _identityid="";//学位申请人身份证(军官证)号码
		private string _topdegreecode="";	//学位申请人学历代码
		private string _topdegree="";	//学位申请人学历
		/// <summary>
		/// Same default as the master class: the encoded text "0x01", four bytes long. Every new
		/// doctoral record therefore starts with a non-null, non-empty Photo, and "no photo" has to
		/// be recognised by content.
		/// </summary>
		private byte[] _photo=System.Text.Encoding.Default.GetBytes("0x01");//学位申请人相片
		private string _conferunitcode="";//学位授予单位代码
		private string _conferunit="";//学位授予单位
		private string _cultivateunitcode="";//学位申请人履行学业的培养单位代码
		private string _cultivateunit="";//学位申请人履行学业的培养单位
		private string _getdegreesortcode="";	//学位申请人申请授予学位类别代码	
		private string _getdegreesort="";	//学位申请人申请授予学位类别
		/// <summary>
		/// As in the master class, the domain code defaults to "X", not "". An unset domain is
		/// recognised by this value, not by an empty string.
		/// </summary>
		private string  _domaincode="X";	//学位专业领域代码
		/// <summary>
		/// Text paired with the "X" default above; keep the two defaults changed together.
		/// </summary>
		private string  _domain="无专业领域";	//学位专业领域
		private string _studyid="";	//学位申请人学号
		/// <summary>
		/// Enrollment, graduation and application dates start at DateTime.MinValue and carry no
		/// ordering check.
		/// </summary>
		private DateTime _enrollmentdate=Convert.ToDateTime("0001-1-1");	//学位申请人入学时间
		private DateTime _graduatedate=Convert.ToDateTime("0001-1-1");	//学位申请人毕业日期
		private DateTime _getdegreedate=Convert.ToDateTime("0001-1-1");	//学位申请人学位申请日期
		private string _studymodecode="";	//学位申请人学习形式代码
		private string _studymode="";	//学位申请人学习形式
		private string _studentsortcode="";	//学位申请人学生类别代码
		private string _studentsort="";	//学位申请人学生类别
		private string _mentorname="";	//学位申请人导师
		private string _mentorpostcode="";	//学位申请人电话号码
		private string _mentorpost="";	//学位申请人原始学历证明
		private string _diplomaid="";	//文凭编号
		private string _certificateid="";	//学生证编号
		/// <summary>
		/// This master-stage block exists only in the doctor class. It has the same shape as the
		/// undergraduate block after it: department, specialty, conferring unit and degree
		/// category, each as a code and text pair, followed by the date the degree was obtained.
		/// </summary>
		private string _masteracademycode="";	//学位申请人硕士阶段所在院系代码
		private string _masteracademy="";	//学位申请人硕士阶段所在院系
		private string _masterspecialtycode="";	//学位申请人硕士阶段所学专业代码
		private string _masterspecialty="";	//学位申请人硕士阶段所学专业
		private string _confermasterunitcode="";	//学位申请人硕士授予学位单位代码
		private string _confermasterunit="";	//学位申请人硕士授予学位单位
		private string _getmastersortcode="";	//学位申请人硕士授予学位类别代码
		private string _getmastersort="";	//学位申请人硕士授予学位类别
		/// <summary>
		/// The master's degree date defaults to DateTime.MinValue, like every other date in the
		/// class.
		/// </summary>
		private DateTime _getmasterdate=Convert.ToDateTime("0001-1-1");	//学位申请人硕士学位获得时间
		private string _benkeacademycode="";	//学位申请人本科所在院系代码
		private string _benkeacademy="";	//学位申请人本科所在院系
		private string _benkespecialtycode="";	//学位申请人本科所学专业代码
		private string _benkespecialty="";	//学位申请人本科所学专业
		private string _conferscholarunitcode="";	//学位申请人本科授予学位单位代码
		private string _conferscholarunit="";	//学位申请人本科授予学位单位
		private string _getscholarsortcode="";	//学位申请人本科授予学位类别代码
		private string _getscholarsort="";	//学位申请人本科授予学位类别
		/// <summary>
		/// The undergraduate degree date also starts at DateTime.MinValue; it is not compared with
		/// the master's date above.
		/// </summary>
		private DateTime _getscholardate=Convert.ToDateTime("0001-1-1");	//学位申请人本科学位获得时间
		private string _workunit="";	//学位申请人现工作单位
		private string _messageaddress="";	//学位申请人通讯地址
		private string _mailid="";	//学位申请人邮政编码
		private string _duty="";	//学位申请人现任职务
		private string _titlenamecode="";	//学位申请人现职称代码
		private string _titlename="";	//学位申请人现职称
		/// <summary>
		/// Years of work held as text; "" when never set.
		/// </summary>
		private string _workyear="";	//学位申请人本学科工作年限
		private string _thesissubject="";	//学位申请人学位论文题目
		private string _thesismotif="";	//学位申请人学位论文摘要
		private string _thesistypecode="";	//学位申请人学位论文类型代码
		private string _thesistype="";	//学位申请人学位论文类型
		private string _thesisorigincode="";	//学位申请人论文来源代码
		private string _thesisorigin="";	//学位申请人论文来源
		/// <summary>
		/// Word count held as text; "" when never set.
		/// </summary>
		private string _thesiswordcount="";	//学位申请人论文字数
		/// <summary>
		/// The start and defence dates default to DateTime.MinValue and are set independently.
		/// </summary>
		private DateTime _thesisstartdate=Convert.ToDateTime("0001-1-1");	//学位申请人论文开始时间
		private DateTime _thesisanswerdate=Convert.ToDateTime("0001-1-1");	//学位申请人论文答辩日期
		/// <summary>
		/// The publication, citation-index and award counts in this block are all held as text and
		/// default to "". Anything that sums or compares them has to convert first. int.Parse on
		/// the empty default throws a FormatException, so "" must be handled as zero or as not
		/// filled.
		/// </summary>
		private string _internalcount="";	//学位申请人国内外学术期刊上发表论文次数
		private string _overseascount="";	//学位申请人国内学术期刊上发表论文次数
		private string _internalconferencecount="";	//学位申请人国内学术会议上宣读论文次数
		private string _overseasconferencecount="";	//学位申请人国外学术会议上宣读论文次数
		private string _publishcount="";	//学位申请人出版物次数
		private string _scicount="";	//学位申请人发表文章被SCI检索次数
		private string _eicount="";	//学位申请人发表文章被EI检索次数
		private string _istpcount="";	//学位申请人发表文章被ISTP检索次数
		private string _sscicount="";	//学位申请人发表文章被SSCI检索次数
		private string _ahcicount="";	//学位申请人发表文章被A&HCI检索次数
		private string _csscicount="";	//学位申请人发表文章被CSSCI检索次数
		private string _cscdcount="";	//学位申请人发表文章被CSCD检索次数
		/// <summary>
		/// Award counts follow the same rule: text, empty by default, and no numeric check when
		/// set. National awards run to a fourth grade, while provincial ones stop at the third.
		/// </summary>
		private string _getnationalfristcount="";	//学位申请人获国家级一等奖次数
		private string _getnationalsecondcount="";	//学位申请人获国家级二等奖次数
		private string _getnationalthirdcount="";	//学位申请人获国家级三等奖次数
		private string _getnationalfourcount="";	//学位申请人获国家级四等奖次数
		private string _getprovincefristcount="";	//学位申请人获省级一等奖次数
		private string _getprovincesecondcount="";	//学位申请人获省级二等奖次数
		private string _getprovincethirdcount="";	//学位申请人获省级三等奖次数
		private string _patent="";	//学位申请人专利
		private string _remark="";	//备注
		/// <summary>
		/// Set explicitly to 0, the same starting value the master class gets implicitly for its
		/// province.
		/// </summary>
		private int _province=0;	//省份
		
		/// <summary>
		/// Ten extra string slots, each defaulting to "" as in the master class.
		/// </summary>
		private string _by1="";
		private string _by2="";
		private string _by3="";
		private string _by4="";
		private string _by5="";
		private string _by6="";
		private string _by7="";
		private string _by8="";
		private string _by9="";
		private string _by10="";
		#endregion
		#region Default Property Value
		/// <summary>
		/// ID 学位申请人 默认值
		/// </summary>
		/// <returns></returns>
		public int ID
		{
			// Starts at 0 until assigned; the setter takes any int without checks.
			get{return _id;}
			set{_id = value;}
		}
		
		/// <summary>
		/// Name 学位申请人姓名 默认值
		/// </summary>
		/// <returns></returns>
		public string Name
		{
			get{return _name;}
			set{_name = value;}
		}
		
		
		/// <summary>
		/// SexCode 学位申请人性别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string SexCode
		{
			get{return _sexcode;}
			set{_sexcode = value;}
		}
		
		/// <summary>
		/// Sex 学位申请人性别 默认值
		/// </summary>
		/// <returns></returns>
		public string Sex
		{
			get{return _sex;}
			set{_sex = value;}
		}
		
		
		/// <summary>
		/// NationCode 学位申请人民族代码 默认值
		/// </summary>
		/// <returns></returns>
		public string NationCode
		{
			get{return _nationcode;}
			set{_nationcode = value;}
		}
		
		
		/// <summary>
		/// Nation 学位申请人民族 默认值
		/// </summary>
		/// <returns></returns>
		public string Nation
		{
			get{return _nation;}
			set{_nation = value;}
		}
		
		
		/// <summary>
		/// CountryCode 学位申请人国别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string CountryCode
		{
			get{return _countrycode;}
			set{_countrycode = value;}
		}
		
		
		/// <summary>
		/// Country 学位申请人国别 默认值
		/// </summary>
		/// <returns></returns>
		public string Country
		{
			get{return _country;}
			set{_country = value;}
		}
		
		
		/// <summary>
		/// PlaceCode 学位申请人籍贯代码 默认值
		/// </summary>
		/// <returns></returns>
		public string PlaceCode
		{
			get{return _placecode;}
			set{_placecode = value;}
		}
		
		
		/// <summary>
		/// Place 学位申请人籍贯 默认值
		/// </summary>
		/// <returns></returns>
		public string Place
		{
			get{return _place;}
			set{_place = value;}
		}
		
		/// <summary>
		/// 学位申请人出生年月 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime Birthday
		{
			get{return _birthday;}
			set{_birthday = value;}
		}
		
		
		/// <summary>
		/// PolityCode 学位申请人政治面貌代码 默认值
		/// </summary>
		/// <returns></returns>
		public string PolityCode
		{
			get{return _politycode;}
			set{_politycode = value;}
		}
		
		
		/// <summary>
		/// Polity 学位申请人政治面貌 默认值
		/// </summary>
		/// <returns></returns>
		public string Polity
		{
			get{return _polity;}
			set{_polity = value;}
		}
		
		
		/// <summary>
		/// IdentityID 学位申请人身份证(军官证)号码 默认值
		/// </summary>
		/// <returns></returns>
		public string IdentityID
		{
			get{return _identityid;}
			set{_identityid = value;}
		}
		
		
		/// <summary>
		/// 学位申请人学位代码 默认值
		/// </summary>
		/// <returns></returns>
		public string TopDegreeCode
		{
			get{return _topdegreecode;}
			set{_topdegreecode = value;}
		}
		
		
		/// <summary>
		/// TopDegree 学位申请人学位 默认值
		/// </summary>
		/// <returns></returns>
		public string TopDegree
		{
			get{return _topdegree;}
			set{_topdegree = value;}
		}
		
		
		/// <summary>
		/// Photo 学位申请人相片 默认值
		/// </summary>
		/// <returns></returns>
		public byte[] Photo
		{
			// Returns the stored array itself. Changes made through the returned reference alter
			// this record's photo.
			get{return _photo;}
			// Keeps the caller's reference as given, including null or an empty array, which
			// replaces the four-byte default.
			set{_photo = value;}
		}
		
		/// <summary>
		/// ConferUnitCode 学位授予单位代码 默认值
		/// </summary>
		/// <returns></returns>
		public string ConferUnitCode
		{
			get{return _conferunitcode;}
			set{_conferunitcode = value;}
		}
		
		
		/// <summary>
		/// ConferUnit 学位授予单位 默认值
		/// </summary>
		/// <returns></returns>
		public string ConferUnit
		{
			get{return _conferunit;}
			set{_conferunit = value;}
		}
		
		
		/// <summary>
		/// CultivateUnitCode 学位申请人履行学业的培养单位代码 默认值
		/// </summary>
		/// <returns></returns>
		public string CultivateUnitCode
		{
			get{return _cultivateunitcode;}
			set{_cultivateunitcode = value;}
		}
		
		
		/// <summary>
		/// CultivateUnit 学位申请人履行学业的培养单位 默认值
		/// </summary>
		/// <returns></returns>
		public string CultivateUnit
		{
			get{return _cultivateunit;}
			set{_cultivateunit = value;}
		}
		
		
		/// <summary>
		/// 学位申请人申请授予学位类别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string GetDegreeSortCode
		{
			get{return _getdegreesortcode;}
			set{_getdegreesortcode = value;}
		}
		
		
		/// <summary>
		/// GetDegreeSort 学位申请人申请授予学位类别 默认值
		/// </summary>
		/// <returns></returns>
		public string GetDegreeSort
		{
			get{return _getdegreesort;}
			set{_getdegreesort = value;}
		}
		
		
		/// <summary>
		/// 学位专业领域代码 默认值
		/// </summary>
		/// <returns></returns>
		public string DomainCode
		{
			get{return _domaincode;}
			set{_domaincode = value;}
		}
		
		
		/// <summary>
		/// Domain 学位专业领域 默认值
		/// </summary>
		/// <returns></returns>
		public string Domain
		{
			get{return _domain;}
			set{_domain = value;}
		}
		
		
		/// <summary>
		/// StudyID 学位申请人学号 默认值
		/// </summary>
		/// <returns></returns>
		public string StudyID
		{
			get{return _studyid;}
			set{_studyid = value;}
		}
		
		/// <summary>
		/// 学位申请人入学时间 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime EnrollmentDate
		{
			get{return _enrollmentdate;}
			set{_enrollmentdate = value;}
		}
		
		
		/// <summary>
		/// 学位申请人毕业日期 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime GraduateDate
		{
			get{return _graduatedate;}
			set{_graduatedate = value;}
		}
		
		/// <summary>
		/// 学位申请人申请学位日期 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime GetDegreeDate
		{
			get{return _getdegreedate;}
			set{_getdegreedate = value;}
		}
		
		/// <summary>
		/// StudymodeCode 学位申请人学习形式代码 默认值
		/// </summary>
		/// <returns></returns>
		public string StudymodeCode
		{
			get{return _studymodecode;}
			set{_studymodecode = value;}
		}
		
		
		/// <summary>
		/// Studymode 学位申请人学习形式 默认值
		/// </summary>
		/// <returns></returns>
		public string Studymode
		{
			get{return _studymode;}
			set{_studymode = value;}
		}
		
		
		/// <summary>
		/// StudentSortCode 学位申请人学生类别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string StudentSortCode
		{
			get{return _studentsortcode;}
			set{_studentsortcode = value;}
		}
		
		
		/// <summary>
		/// StudentSort 学位申请人学生类别 默认值
		/// </summary>
		/// <returns></returns>
		public string StudentSort
		{
			get{return _studentsort;}
			set{_studentsort = value;}
		}
		
		
		/// <summary>
		/// 学位申请人导师 默认值
		/// </summary>
		/// <returns></returns>
		public string MentorName
		{
			get{return _mentorname;}
			set{_mentorname = value;}
		}
		
		
		/// <summary>
		/// 学位申请人电话号码 默认值
		/// </summary>
		/// <returns></returns>
		public string MentorPostCode
		{
			get{return _mentorpostcode;}
			set{_mentorpostcode = value;}
		}
		
		
		/// <summary>
		/// 学位申请人原始学历证明 默认值
		/// </summary>
		/// <returns></returns>
		public string MentorPost
		{
			get{return _mentorpost;}
			set{_mentorpost = value;}
		}
		
		
		/// <summary>
		/// DiplomaID 文凭编号 默认值
		/// </summary>
		/// <returns></returns>
		public string DiplomaID
		{
			get{return _diplomaid;}
			set{_diplomaid = value;}
		}
		
		
		/// <summary>
		/// CertificateID 学生证编号 默认值
		/// </summary>
		/// <returns></returns>
		public string CertificateID
		{
			get{return _certificateid;}
			set{_certificateid = value;}
		}
		
		
		/// <summary>
		/// MasteracademyCode 学位申请人硕士阶段所在院系代码 默认值
		/// </summary>
		/// <returns></returns>
		public string MasteracademyCode
		{
			get{return _masteracademycode;}
			set{_masteracademycode = value;}
		}
		
		
		/// <summary>
		/// Masteracademy 学位申请人硕士阶段所在院系 默认值
		/// </summary>
		/// <returns></returns>
		public string Masteracademy
		{
			get{return _masteracademy;}
			set{_masteracademy = value;}
		}
		
		
		/// <summary>
		/// MasterspecialtyCode 学位申请人硕士阶段所学专业代码 默认值
		/// </summary>
		/// <returns></returns>
		public string MasterspecialtyCode
		{
			get{return _masterspecialtycode;}
			set{_masterspecialtycode = value;}
		}
		
		/// <summary>
		/// Masterspecialty 学位申请人硕士阶段所学专业 默认值
		/// </summary>
		/// <returns></returns>
		public string Masterspecialty
		{
			get{return _masterspecialty;}
			set{_masterspecialty = value;}
		}
		
		
		/// <summary>
		/// 学位申请人硕士授予学位单位代码 默认值
		/// </summary>
		/// <returns></returns>
		public string ConferMasterUnitCode
		{
			get{return _confermasterunitcode;}
			set{_confermasterunitcode = value;}
		}
		
		
		/// <summary>
		/// ConferMasterUnit 学位申请人硕士授予学位单位 默认值
		/// </summary>
		/// <returns></returns>
		public string ConferMasterUnit
		{
			get{return _confermasterunit;}
			set{_confermasterunit = value;}
		}
		
		
		/// <summary>
		/// GetMasterSortCode 学位申请人硕士授予学位类别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string GetMasterSortCode
		{
			get{return _getmastersortcode;}
			set{_getmastersortcode = value;}
		}
		
		
		/// <summary>
		/// GetMasterSort 学位申请人硕士授予学位类别 默认值
		/// </summary>
		/// <returns></returns>
		public string GetMasterSort
		{
			get{return _getmastersort;}
			set{_getmastersort = value;}
		}
		
		
		/// <summary>
		/// 学位申请人硕士学位获得时间 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime GetMasterDate
		{
			get{return _getmasterdate;}
			set{_getmasterdate = value;}
		}
		
		
		/// <summary>
		/// BenKeacademyCode 学位申请人本科所在院系代码 默认值
		/// </summary>
		/// <returns></returns>
		public string BenKeacademyCode
		{
			get{return _benkeacademycode;}
			set{_benkeacademycode = value;}
		}
		
		
		/// <summary>
		/// BenKeacademy 学位申请人本科所在院系 默认值
		/// </summary>
		/// <returns></returns>
		public string BenKeacademy
		{
			get{return _benkeacademy;}
			set{_benkeacademy = value;}
		}
		
		/// <summary>
		/// BenkespecialtyCode 学位申请人本科所学专业代码 默认值
		/// </summary>
		/// <returns></returns>
		public string BenkespecialtyCode
		{
			get{return _benkespecialtycode;}
			set{_benkespecialtycode = value;}
		}
		
		/// <summary>
		/// Benkespecialty 学位申请人本科所学专业 默认值
		/// </summary>
		/// <returns></returns>
		public string Benkespecialty
		{
			get{return _benkespecialty;}
			set{_benkespecialty = value;}
		}
		
		
		/// <summary>
		/// 学位申请人本科授予学位单位代码 默认值
		/// </summary>
		/// <returns></returns>
		public string ConferScholarUnitCode
		{
			get{return _conferscholarunitcode;}
			set{_conferscholarunitcode = value;}
		}
		
		
		/// <summary>
		/// ConferScholarUnit 学位申请人本科授予学位单位 默认值
		/// </summary>
		/// <returns></returns>
		public string ConferScholarUnit
		{
			get{return _conferscholarunit;}
			set{_conferscholarunit = value;}
		}
		
		
		/// <summary>
		/// GetScholarSortCode 学位申请人本科授予学位类别代码 默认值
		/// </summary>
		/// <returns></returns>
		public string GetScholarSortCode
		{
			get{return _getscholarsortcode;}
			set{_getscholarsortcode = value;}
		}
		
		/// <summary>
		/// GetScholarSort 学位申请人本科授予学位类别 默认值
		/// </summary>
		/// <returns></returns>
		public string GetScholarSort
		{
			get{return _getscholarsort;}
			set{_getscholarsort = value;}
		}
		
		
		/// <summary>
		/// 学位申请人本科学位获得时间 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime GetScholarDate
		{
			get{return _getscholardate;}
			set{_getscholardate = value;}
		}
		
		
		/// <summary>
		/// WorkUnit 学位申请人现工作单位 默认值
		/// </summary>
		/// <returns></returns>
		public string WorkUnit
		{
			get{return _workunit;}
			set{_workunit = value;}
		}
		
		
		/// <summary>
		/// MessageAddress 学位申请人通讯地址 默认值
		/// </summary>
		/// <returns></returns>
		public string MessageAddress
		{
			get{return _messageaddress;}
			set{_messageaddress = value;}
		}
		
		/// <summary>
		/// MailID 学位申请人邮政编码 默认值
		/// </summary>
		/// <returns></returns>
		public string MailID
		{
			get{return _mailid;}
			set{_mailid = value;}
		}
		
		/// <summary>
		/// Duty 学位申请人现任职务 默认值
		/// </summary>
		/// <returns></returns>
		public string Duty
		{
			get{return _duty;}
			set{_duty = value;}
		}
		
		
		/// <summary>
		/// TitleNameCode 学位申请人现职称代码 默认值
		/// </summary>
		/// <returns></returns>
		public string TitleNameCode
		{
			get{return _titlenamecode;}
			set{_titlenamecode = value;}
		}
		
		
		/// <summary>
		/// TitleName 学位申请人现职称 默认值
		/// </summary>
		/// <returns></returns>
		public string TitleName
		{
			get{return _titlename;}
			set{_titlename = value;}
		}
		
		/// <summary>
		/// WorkYear 学位申请人本学科工作年限 默认值
		/// </summary>
		/// <returns></returns>
		public string WorkYear
		{
			get{return _workyear;}
			set{_workyear = value;}
		}
		
		
		/// <summary>
		/// ThesisSubject 学位申请人学位论文题目 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisSubject
		{
			get{return _thesissubject;}
			set{_thesissubject = value;}
		}
		
		
		/// <summary>
		/// ThesisMotif 学位申请人学位论文摘要 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisMotif
		{
			get{return _thesismotif;}
			set{_thesismotif = value;}
		}
		
		/// <summary>
		/// ThesisTypeCode 学位申请人学位论文类型代码 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisTypeCode
		{
			get{return _thesistypecode;}
			set{_thesistypecode = value;}
		}
		
		
		/// <summary>
		/// ThesisType 学位申请人学位论文类型 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisType
		{
			get{return _thesistype;}
			set{_thesistype = value;}
		}
		
		
		/// <summary>
		/// ThesisOriginCode 学位申请人论文来源代码 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisOriginCode
		{
			get{return _thesisorigincode;}
			set{_thesisorigincode = value;}
		}
		
		
		/// <summary>
		/// ThesisOrigin 学位申请人论文来源 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisOrigin
		{
			get{return _thesisorigin;}
			set{_thesisorigin = value;}
		}
		
		
		/// <summary>
		/// ThesisWordCount 学位申请人论文字数 默认值
		/// </summary>
		/// <returns></returns>
		public string ThesisWordCount
		{
			get{return _thesiswordcount;}
			set{_thesiswordcount = value;}
		}
		
		/// <summary>
		/// ThesisStartDate 学位申请人论文开始时间 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime ThesisStartDate
		{
			get{return _thesisstartdate;}
			set{_thesisstartdate = value;}
		}
		
		
		/// <summary>
		/// ThesisanswerDate 学位申请人论文答辩日期 默认值
		/// </summary>
		/// <returns></returns>
		public DateTime ThesisanswerDate
		{
			get{return _thesisanswerdate;}
			set{_thesisanswerdate = value;}
		}
		
		
		/// <summary>
		/// InternalCount 学位申请人国内外学术期刊上发表论文次数 默认值
		/// </summary>
		/// <returns></returns>
		public string InternalCount
		{
			// Returns the stored text unchanged. A caller expecting a number gets "" for a count
			// that was never set.
			get{return _internalcount;}
			set{_internalcount = value;}
		}
		
		
		/// <summary>
		/// OverseasCount 学位申请人国内学术期刊上发表论文次数 默认值
		/// </summary>
		/// <returns></returns>
		public string OverseasCount
		{
			get{return _overseascount;}
			set{_overseascount = value;}
		}
		
		
		/// <summary>
		/// InternalconferenceCount 学位申请人国内学术会议上宣读论文次数 默认值
		/// </summary>
		/// <returns></returns>
		public string InternalconferenceCount
		{
			get{return _internalconferencecount;}
			set{_internalconferencecount = value;}
		}
		
		
		/// <summary>
		/// OverseasconferenceCount 学位申请人国外学术会议上宣读论文次数 默认值
		/// </summary>
		/// <returns></returns>
		public string OverseasconferenceCount
		{
			get{return _overseasconferencecount;}
			set{_overseasconferencecount = value;}
		}
		
		
		/// <summary>
		/// PublishCount 学位申请人出版物次数 默认值
		/// </summary>
		/// <returns></returns>
		public string PublishCount
		{
			get{return _publishcount;}
			set{_publishcount = value;}
		}
		
		
		/// <summary>
		/// SCICount 学位申请人发表文章被SCI检索次数 默认值
		/// </summary>
		/// <returns></returns>
		public string SCICount
		{
			get{return _scicount;}
			set{_scicount = value;}
		}
		
		
		/// <summary>
		/// EICount 学位申请人发表文章被EI检索次数 默认值
		/// </summary>
		/// <returns></returns>
		public string EICount
		{
			get{return _eicount;}
			set{_eicount = value;}
		}
		
		
		/// <summary>
		/// ISTPCount 学位申请人发表文章被ISTP检索次数 默认值
		/// </summary>
		/// <returns></returns>
		public string ISTPCount
		{
			get{return _istpcount;}
			set{_istpcount = value;}
		}
		
		
		/// <summary>
		/// SSCICount 学位申请人发表文章被SSCI检索次数 默认值
		/// </summary>
		/// <returns></returns>
		public string SSCICount
		{
			get{return _sscicount;}
			set{_sscicount = value;}
		}
		
		
		/// <summary>
		/// AHCICount 学位申请人发表文章被A&HCI检索次数 默认值
		/// </summary>
		/// <returns></returns>
		public string AHCICount
		{
			get{return _ahcicount;}
			set{_ahcicount = value;}
		}
		
		
		/// <summary>
		/// CSSCICount 学位申请人发表文章被CSSCI检索次数 默认值
		/// </summary>
		/// <returns></returns>
		public string CSSCICount
		{
			get{return _csscicount;}
			set{_csscicount = value;}
		}
		
		
		/// <summary>
		/// CSCDCount 学位申请人发表文章被CSCD检索次数 默认值
		/// </summary>
		/// <returns></returns>
		public string CSCDCount
		{
			get{return _cscdcount;}
			set{_cscdcount = value;}
		}
		
		
		/// <summary>
		/// GetNationalFristCount 学位申请人获国家级一等奖次数 默认值
		/// </summary>
		/// <returns></returns>
		public string GetNationalFristCount
		{
			get{return _getnationalfristcount;}
			set{_getnationalfristcount = value;}
		}
		
		
		/// <summary>
		/// GetNationalSecondCount 学位申请人获国家级二等奖次数 默认值
		/// </summary>
		/// <returns></returns>
		public string GetNationalSecondCount
		{
			get{return _getnationalsecondcount;}
			set{_getnationalsecondcount = value;}
		}
		
		
		/// <summary>
		/// GetNationalThirdCount 学位申请人获国家级三等奖次数 默认值
		/// </summary>
		/// <returns></returns>
		public string GetNationalThirdCount
		{
			get{return _getnationalthirdcount;}
			set{_getnationalthirdcount = value;}
		}
		
		/// <summary>
		/// GetNationalFourCount 学位申请人获国家级四等奖次数 默认值
		/// </summary>
		/// <returns></returns>
		public string GetNationalFourCount
		{
			get{return _getnationalfourcount;}
			set{_getnationalfourcount = value;}
		}
		
		
		/// <summary>
		/// GetProvinceFristCount 学位申请人获省级一等奖次数 默认值
		/// </summary>
		/// <returns></returns>
		public string GetProvinceFristCount
		{
			get{return _getprovincefristcount;}
			set{_getprovincefristcount = value;}
		}
		
		
		/// <summary>
		/// GetProvinceSecondCount 学位申请人获省级二等奖次数 默认值
		/// </summary>
		/// <returns></returns>
		public string GetProvinceSecondCount
		{
			get{return _getprovincesecondcount;}
			set{_getprovincesecondcount = value;}
		}
		
		/// <summary>
		/// GetProvinceThirdCount 学位申请人获省级三等奖次数 默认值
		/// </summary>
		/// <returns></returns>
		public string GetProvinceThirdCount
		{
			get{return _getprovincethirdcount;}
			set{_getprovincethirdcount = value;}
		}
		
		/// <summary>
		/// Patent 学位申请人专利 默认值
		/// </summary>
		/// <returns></returns>
		public string Patent
		{
			get{return _patent;}
			set{_patent = value;}
		}
		
		/// <summary>
		/// Remark 备注 默认值
		/// </summary>
		/// <returns></returns>
		public string Remark
		{
			get{return _remark;}
			set{_remark = value;}
		}
		
		
		/// <summary>
		/// province 省份 默认值
		/// </summary>
		/// <returns></returns>
		public int province
		{
			// Lowercase name as in the master class. The setter accepts any int, including 0 and
			// negative values.
			get{return _province;}
			set{_province = value;}
		}
		
	/// <summary>
	/// Same pass-through behaviour as the master class: any value, including null, is stored and
	/// returned as given.
	/// </summary>
	public string by1
		{
			get{return _by1;}
			set{_by1 = value;}
		}
		public string by2
		{
			get{return _by2;}
			set{_by2 = value;}
		}
		public string by3
		{
			get{return _by3;}
			set{_by3 = value;}
		}
		public string by4
		{
			get{return _by4;}
			set{_by4 = value;}
		}
		public string by5
		{
			get{return _by5;}
			set{_by5 = value;}
		}
		public string by6
		{
			get{return _by6;}
			set{_by6 = value;}
		}
		public string by7
		{
			get{return _by7;}
			set{_by7 = value;}
		}
		public string by8
		{
			get{return _by8;}
			set{_by8 = value;}
		}
		public string by9
		{
			get{return _by9;}
			set{_by9 = value;}
		}
		public string by10
		{
			get{return _by10;}
			set{_by10 = value;}
		}
		#endregion
	}
}
