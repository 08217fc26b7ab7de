/*
 * Holds a fixed set of Chinese code-catalog titles, covering things like gender, nationality,
 * degree, discipline and administrative division, as private static strings, and exposes each one
 * through a static property. No instance state exists, so callers read the values as CodeSort.Name
 * without creating an object. Every value is shared process-wide. Studyxings and SpecDegree also
 * have public setters, so any caller can replace those two titles for all later readers. Every
 * other title keeps the value from its initialiser.
 */
namespace Degree_Logic
{
    public class CodeSort
    {
        /// <summary>
        /// These fields are static but not readonly, so one copy is shared by every user of the
        /// class. Apart from m_studyxings and m_specDegree, nothing outside this class can change
        /// them, because their properties have no setter.
        /// </summary>
        private static string m_Polity="政治面貌代码";
        private static string m_sex = "人的性别代码";
        private static string m_word = "世界各国和地区名称代码";
        private static string m_degree = "中华人民共和国学位代码";
        private static string m_subject = "授予学位和培养研究生的学科、专业目录";
        private static string m_studymode = "学习方式代码";
        private static string m_nation = "中国各民族名称的罗马字母拼写法和代码";
        private static string m_student = "学生类别代码";
        private static string m_culture = "文化程度代码";
        private static string m_unit = "就业单位性质代码";
        private static string m_school = "高等学校代码";
        private static string m_Peiyang = "培养方式代码";
        private static string m_item = "项目类型代码";
        private static string m_comeitem = "项目来源代码";
        private static string m_language = "语种名称代码";
        private static string m_level = "语种熟练程度代码";
        private static string m_specialty = "高等学校本、专科专业代码";
        private static string m_realm = "专业学位领域代码";
        private static string m_post = "专业技术职务代码";
        private static string m_teacher = "高等学校教师、中等职业学校教师在职攻读硕士学位类别代码";
        private static string m_canton = "中华人民共和国行政区划代码";
        /// <summary>
        /// This field and m_studyxings are the only two values that outside code can overwrite,
        /// through SpecDegree and Studyxings.
        /// </summary>
        private static string m_specDegree = "专业学位类别码";
        private static string m_studyxings = "学习形式代码";

        /// <summary>
        /// 来源学校学习形式代码
        /// </summary>
        public static string Studyxings
        {
            // The getter returns whatever was last stored, which is the initialiser text until a
            // caller assigns through the setter.
            get { return CodeSort.m_studyxings; }
            // The setter does no check, so null or an empty string is stored as given and becomes
            // what every later reader of Studyxings gets.
            set { CodeSort.m_studyxings = value; }
        }

        /// <summary>
        /// 专业类别代码
        /// </summary>
        public static string SpecDegree
        {
            // The getter works like Studyxings: it returns the initialiser text until the setter
            // below replaces it.
            get { return CodeSort.m_specDegree; }
            // Assigning here changes the value for the whole process, not only for the caller,
            // because the field is static.
            set { CodeSort.m_specDegree = value; }
        }

        /// <summary>
        /// 行政区划代码
        /// </summary>
        public static string Canton
        {
            // Canton is read-only, so the administrative-division title can only change by editing
            // the m_canton initialiser.
            get { return CodeSort.m_canton; }
        }

        /// <summary>
        /// 教师类型代码
        /// </summary>
        public static string Teacher
        {
            get { return CodeSort.m_teacher; }
        }

        /// <summary>
        /// 专业技术职务代码
        /// </summary>
        public static string Post
        {
            get { return CodeSort.m_post; }
        }
        /// <summary>
        /// 专业学位领域代码
        /// </summary>
        public static string Realm
        {
            get { return CodeSort.m_realm; }
        }
        /// <summary>
        /// 高等学校代码
        /// </summary>
        public static string School
        {
            get { return CodeSort.m_school; }
        }
        /// <summary>
        /// 政治面貌代码
        /// </summary>
        public static string Polity
        {
            get { return CodeSort.m_Polity; }
        }
        /// <summary>
        /// 性别代码
        /// </summary>
        public static string Sex
        {
            get { return CodeSort.m_sex; }
        }
        /// <summary>
        /// 国籍代码
        /// </summary>
        public static string Word
        {
            // Word returns the full title held in m_word, which covers countries and regions of
            // the world.
            get { return CodeSort.m_word; }
        }
        /// <summary>
        /// 学科代码
        /// </summary>
        public static string SubjectSort
        {
            // The property name SubjectSort differs from its field name m_subject, but it returns
            // that field's title unchanged.
            get { return CodeSort.m_subject; }
        }
        /// <summary>
        /// 学习方式代码
        /// </summary>
        public static string StudyMode
        {
            get { return CodeSort.m_studymode; }
        }
        /// <summary>
        /// 学位类型代码
        /// </summary>
        public static string Degree
        {
            get { return CodeSort.m_degree; }
        }
        /// <summary>
        /// 民族代码
        /// </summary>
        public static string Nation
        {
            get { return CodeSort.m_nation; }
        }
        /// <summary>
        /// 学生类别代码
        /// </summary>
        public static string Student
        {
            get { return CodeSort.m_student; }
        }
        /// <summary>
        /// 文化程度
        /// </summary>
        public static string Culture
        {
            get { return CodeSort.m_culture; }
        }
        /// <summary>
        /// 就业单位性质代码
        /// </summary>
        public static string Unit
        {
            get { return CodeSort.m_unit; }
        }
        /// <summary>
        /// 语种名称代码
        /// </summary>
        public static string Language
        {
            get { return CodeSort.m_language; }
        }
        /// <summary>
        /// 项目来源代码
        /// </summary>
        public static string Comeitem
        {
            get { return CodeSort.m_comeitem; }
        }
        /// <summary>
        /// 项目类型代码
        /// </summary>
        public static string Item
        {
            get { return CodeSort.m_item; }
        }
        /// <summary>
        /// 培养方式代码
        /// </summary>
        public static string Peiyang
        {
            get { return CodeSort.m_Peiyang; }
        }
        /// <summary>
        /// 专业代码
        /// </summary>
        public static string Specialty
        {
            get { return CodeSort.m_specialty; }
        }
        /// <summary>
        /// 语种熟练程度代码
        /// </summary>
        public static string Level
        {
            // Level is the last read-only accessor. It returns m_level, the language-proficiency
            // catalog title, and is separate from Language, which returns the language-name
            // catalog title.
            get { return CodeSort.m_level; }
        }
    }
}
