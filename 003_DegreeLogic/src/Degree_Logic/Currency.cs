/*
 * Holds shared settings and XML-driven helpers for eight degree record tables. Each table is
 * picked by an index n from 0 to 7 that is used in parallel across the static name arrays.
 * SystemInit fills the static settings through Collocate and reads certificate lengths from each
 * table's validator config; until it runs, CertificateLength holds zeros and the settings keep
 * their initial values. Most cell methods load ValadatorConfigs/<tableName[n]>.xml and scan its
 * Confgs/Singles entries, whose children are read by position: 0 is the field key, 1 the display
 * label, 4 an "x,y" cell position, 5 a length limit and 6 an input type code. SetX returns a
 * column and leaves the matching row in the y field, so callers read y or Y right after calling
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;
using System.Text;
using Degree_Model;

namespace Degree_Logic
{
    /// <summary>
    /// Instances carry per-form state (y, CheckDate, colDan, rowDan) between calls, while the table
    /// arrays and settings are static and shared by every instance.
    /// </summary>
    public class Currency
    {
        private CodeManager cmr = new CodeManager();
        private PhotoManager photo = new PhotoManager();
        /// <summary>
        /// One static Collocate serves both SetCheckVal and SystemInit for all instances, so every
        /// settings read and write goes through the same object.
        /// </summary>
        private static Collocate coll = new Collocate();

        /// <summary>
        /// Sheet names, indexed by the same n as tableName, Chinese and EduceDBFName; these arrays
        /// must keep the same order and a length of eight.
        /// </summary>
        public static string[] CellName = new string[] { "博士学位表", "硕士学位表", "同等博士学位表", "同等硕士学位表", "专业博士学位表", "专业硕士学位表", "高等学校教师、中等职业学校教师在职攻读硕士学位表", "学士学位表" };
        //Excel工作表名
        public static string[] tableName = new string[] { "doctorinfo", "masterinfo", "coequalitydoctorinfo", "coequalitymasterinfo", "specialitydoctor", "specialitymasterinfo", "Teachermasterinfo", "Xuesinfo" };
        //表格中名称
        public static string[] Chinese = new string[] { "学历教育博士", "学历教育硕士", "同等学力博士", "同等学力硕士", "专业学位博士", "专业学位硕士", "高校、中职教师硕士", "学士" };
        //转换DBF文件名
        public static string[] EduceDBFName = new string[] { "XLBS", "XLSS", "TDXLBS", "TDXLSS", "ZYXWBS", "ZYXWSS", "GZJSZZSS", "XS" };
        //学位证书号长度
        public static int[] CertificateLength = new int[8];
        //查询中学位证书号检查
        public static string[] CertificateType = new string[4] { "普通高等教育本科毕业生学士学位", "成人高等教育本科毕业生学士学位", "外国留学生本科毕业生学士学位", "专业学位本科毕业生学士学位" };
        /// <summary>
        /// StartDate and EndDate are filled by SystemInit from the two halves of
        /// DataCheck.WorkYears.
        /// </summary>
        public static string StartDate = "";
        public static string EndDate = "";
        public static string ConferUnitCode = "";
        public static string ConferUnit = "";
        public static int PageRow = 100;
        public static int EveryReportRow = 1000;
        /// <summary>
        /// Held in bytes: SystemInit multiplies the configured value by 1024, so 200 becomes
        /// 204800.
        /// </summary>
        public static int PhotoSize = 0;
        public static int PrintMode = 0;
        public static int UserType = -1;
        public static string shengName = "";
        public static string SystemConfigFullName = Application.StartupPath + "/SystemConfig.xml";

        /// <summary>
        /// Set by SetCellMouseLClick when the clicked cell is the GetDegreeDate field, and reset to
        /// false on every such call.
        /// </summary>
        public bool CheckDate = false;
        /// <summary>
        /// Static, unlike CheckDate, so the MentorPost flag set by SetCellMouseLClick is seen by
        /// every instance; each click resets it.
        /// </summary>
        public static bool teacherPost = false;
        /// <summary>
        /// colDan and rowDan hold the position of the partner unit field that SetCellMouseLClick
        /// finds; both stay 0 when no partner is found.
        /// </summary>
        public int colDan = 0;
        public int rowDan = 0;
        /// <summary>
        /// Row of the last field found by SetX. The local y variables in other methods shadow this
        /// field and do not change it.
        /// </summary>
        private int y = 0;

        /// <summary>
        /// Exposes the row left by the last SetX call.
        /// </summary>
        public int Y
        {
            set
            {
                y = value;
            }
            get
            {
                return y;
            }
        }

        #region 通用
        /// <summary>
        /// 读取XML文件中的数据为DataTable
        /// </summary>
        public DataTable GetDataTableFromXML(string xmlpath)
        {
            // Returns null only when the file is missing; an existing file whose XML yields no
            // tables makes Tables[0] throw.
            if (File.Exists(xmlpath))
            {
                DataSet d = new DataSet();
                d.ReadXml(xmlpath);
                return d.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// First clears value 3 through UpdateXML, then clears one check attribute chosen from n.
        /// The batch path (flag 1) passes n unchanged, while any other flag remaps it.
        /// </summary>
        public static void SetCheckVal(int n, int flag)
        {
            //tag =1学位管理系统配置、2学位表格导出、3学位管理模块、4学位证书管理
            coll.UpdateXML(3, "0");//清除在线核验
            //flag=0 管理中处理  

            //flag=1 导入批量处理 
            if (flag == 1)
            {
                coll.SetCheckValAttributes(n, "0");
            }
            else
            {
                // Remaps the form index to an attribute index: 1 goes to 3, 2 to 1, 3 to 4 and 4
                // to 2, while 0, 5, 6 and 7 stay the same. An n outside 0 to 7 clears no
                // attribute.
                switch (n)
                {
                    case 0:
                        coll.SetCheckValAttributes(0, "0");
                        break;
                    case 1:
                        coll.SetCheckValAttributes(3, "0");
                        break;
                    case 2:
                        coll.SetCheckValAttributes(1, "0");
                        break;
                    case 3:
                        coll.SetCheckValAttributes(4, "0");
                        break;
                    case 4:
                        coll.SetCheckValAttributes(2, "0");
                        break;
                    case 5:
                        coll.SetCheckValAttributes(5, "0");
                        break;
                    case 6:
                        coll.SetCheckValAttributes(6, "0");
                        break;
                    case 7:
                        coll.SetCheckValAttributes(7, "0");
                        break;
                }
            }

        }

        public static void SystemInit()
        {
            // Settings are read by position through coll.SelectXML. A non-numeric value in any
            // Convert.ToInt32 call throws and leaves the later settings unset.
            shengName = coll.SelectXML(17);
            ConferUnit = coll.SelectXML(0);
            ConferUnitCode = coll.SelectXML(1);
            PageRow = Convert.ToInt32(coll.SelectXML(10));
            // WorkYears must contain a '|'. For "A | B", StartDate gets "A" and EndDate gets "B";
            // without the separator, index 1 throws.
            StartDate = DataCheck.WorkYears.Split('|')[0].Trim();
            EndDate = DataCheck.WorkYears.Split('|')[1].Trim();
            EveryReportRow = Convert.ToInt32(coll.SelectXML(12));
            PhotoSize = Convert.ToInt32(coll.SelectXML(14)) * 1024;
            PrintMode = Convert.ToInt32(coll.SelectXML(15));
            UserType = Convert.ToInt32(coll.SelectXML(16));
            // Runs last and reads the validator configs of all eight tables.
            SetCertificateLength();
        }
        /// <summary>
        /// For each table, stores the length limit (child 5) of the entry whose key, ignoring case,
        /// is certificateid. Tables with no such entry keep 0, and a missing config file throws.
        /// </summary>
        private static void SetCertificateLength()
        {
            for (int i = 0; i < tableName.Length; i++)
            {
                string xmlpath = Application.StartupPath + "/ValadatorConfigs/" + tableName[i] + ".xml";
                XmlDocument xd = new XmlDocument();
                xd.Load(xmlpath);
                XmlNode massterNode = xd.SelectSingleNode("Confgs/Singles");
                for (int j = 0; j < massterNode.ChildNodes.Count; j++)
                {
                    string index = massterNode.ChildNodes[j].ChildNodes[0].InnerText.Trim().ToLower();
                    if (index == "certificateid")
                    {
                        CertificateLength[i] = Convert.ToInt32(massterNode.ChildNodes[j].ChildNodes[5].InnerText.Trim());
                    }
                }
            }

            // Overwrites CertificateType from the second child of each DegreeZsType.xml entry. The
            // array holds four items, so a fifth entry throws IndexOutOfRangeException.
            XmlDocument config = new XmlDocument();
            config.Load(Application.StartupPath + "/xmlData/DegreeZsType.xml");
            XmlNode temp = config.SelectSingleNode("CertificateInfo");
            for (int i = 0; i < temp.ChildNodes.Count; i++)
            {
                CertificateType[i] = temp.ChildNodes[i].ChildNodes[1].InnerText.Trim();
            }
        }
        /// <summary>
        /// 处理错误日志信息,并写入磁盘，注意写入的磁盘文件不用修改
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="text"></param>
        public static string SaveErrorMessage(string filepath, string text)
        {
            StreamWriter sw;

            // Creates the file when it is absent. The writer below opens without append, so
            // afterwards the file holds only this text.
            if (!File.Exists(filepath))
            {
                sw = File.CreateText(filepath);
                sw.Flush();
                sw.Close();
            }
            sw = new StreamWriter(filepath);
            sw.Write(text);
            sw.Flush();
            sw.Close();
            return filepath;
        }
        #endregion 通用

        #region Excel表格加载存数据
        /// <summary>
        /// 加载初始数据
        /// </summary>
        public void LoadInit(AxCELL50LibU.AxCell objaxCell, DataTable table, int col, int row)
        {
            // Builds one newline-separated list from column 1 of each row, which is then attached
            // as the cell's drop-down.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (table.Rows[i][0] != null)
                {
                    string temp = table.Rows[i][1].ToString().Trim();
                    // Strips a leading code up to the last full-width colon unless a full-width
                    // left parenthesis is present, so "01：党员" becomes "党员". A colon at position 0
                    // is kept because LastIndexOf must be greater than 0.
                    if (temp.LastIndexOf("：") > 0 && temp.LastIndexOf("（") < 0)
                    {
                        temp = temp.Substring(temp.LastIndexOf("：") + 1, temp.Length - temp.LastIndexOf("：") - 1);
                    }
                    sb.Append(temp);
                    sb.Append("\r\n");
                }
            }
            objaxCell.SetDroplistCell(col, row, 0, sb.ToString(), 4);
        }
        /// <summary>
        /// Fills default text and drop-down lists for form n. Each position comes from SetX, which
        /// also sets the y field used as the row argument. C# evaluates arguments left to right, so
        /// in every call SetX runs before y is read and the row matches the field just looked up.
        /// </summary>
        public void TableInit(AxCELL50LibU.AxCell axl, int n)
        {
            // All code tables are fetched on every call, including those that form n never uses.
            DataTable polity = cmr.GetCodeName(CodeSort.Polity);//政治面貌
            DataTable world = cmr.GetCountryName(CodeSort.Word);//国家及地区
            DataTable nation = cmr.GetCodeName(CodeSort.Nation);//民族
            DataTable subjectall = cmr.GetSubjectSortName();//学科门类
            DataTable unit = cmr.GetCodeName(CodeSort.Unit);
            DataTable studymode = cmr.GetCodeName(CodeSort.StudyMode);//求学方式
            DataTable degreeXs = cmr.GetDegreeSort(0);//获学类型
            DataTable thesistype = cmr.GetCodeName(CodeSort.Item);
            DataTable comeItem = cmr.GetCodeName(CodeSort.Comeitem);
            DataTable sharp = cmr.GetCodeName(CodeSort.Realm);
            DataTable degreess = cmr.GetDegreeSort(2);
            DataTable degrees = cmr.GetDegreeSort(1);
            DataTable lang = cmr.GetCodeName(CodeSort.Language);
            DataTable sex = cmr.GetSex();
            DataTable unitwork = cmr.GetMasterDegreeSort();
            // Country, ConferUnit and Nation get a default text; for Country and Nation the
            // drop-down list is then attached to the same cell.
            axl.SetCellString(SetX("Country", n), y, 0, "中华人民共和国");
            axl.SetCellString(SetX("ConferUnit", n), y, 0, ConferUnit);
            axl.SetCellString(SetX("Nation", n), y, 0, "汉族");
            LoadInit(axl, polity, SetX("Polity", n), y);
            LoadInit(axl, world, SetX("Country", n), y);
            LoadInit(axl, nation, SetX("Nation", n), y);
            LoadInit(axl, thesistype, SetX("ThesisType", n), y);
            LoadInit(axl, comeItem, SetX("ThesisOrigin", n), y);
            LoadInit(axl, sex, SetX("Sex", n), y);
            // Per-form extras. A key missing from the form's config makes SetX return column 0 and
            // leaves y at the previous row.
            switch (n)
            {
                case 0:
                    LoadInit(axl, studymode, SetX("Studymode", n), y);
                    axl.SetCellString(SetX("CultivateUnit", n), y, 0, ConferUnit);
                    LoadInit(axl, degreeXs, SetX("GetDegreeSort", 0), y);
                    LoadInit(axl, subjectall, SetX("SubjectSort", 0), y);
                    LoadInit(axl, cmr.GetSubjectSortScholar(), SetX("GetScholarSort", 0), y);
                    LoadInit(axl, unitwork, SetX("GetMasterSort", 0), y);
                    LoadInit(axl, cmr.GetStudentSort(0), SetX("StudentSort", 0), y);
                    LoadInit(axl, unit, SetX("UnitSoft", n), y);
                    break;
                case 1:
                    LoadInit(axl, studymode, SetX("Studymode", n), y);
                    axl.SetCellString(SetX("CultivateUnit", n), y, 0, ConferUnit);
                    LoadInit(axl, cmr.GetDegreeSort(1), SetX("GetDegreeSort", 1), y);
                    LoadInit(axl, degrees, SetX("GetMasterSort", 1), y);
                    LoadInit(axl, subjectall, SetX("SubjectSort", 1), y);
                    LoadInit(axl, cmr.GetSubjectSortScholar(), SetX("GetScholarSort", 1), y);
                    LoadInit(axl, cmr.GetStudentSort(1), SetX("StudentSort", 1), y);
                    LoadInit(axl, unit, SetX("UnitSort", n), y);
                    break;
                case 2:
                    LoadInit(axl, studymode, SetX("Studymode", n), y);
                    LoadInit(axl, degreeXs, SetX("GetDegreeSort", 2), y);
                    LoadInit(axl, subjectall, SetX("SubjectSort", 2), y);
                    LoadInit(axl, cmr.GetSubjectSortScholar(), SetX("GetScholarSort", 2), y);
                    LoadInit(axl, unitwork, SetX("GetMasterSort", 2), y);
                    break;
                case 3:
                    LoadInit(axl, studymode, SetX("Studymode", n), y);
                    LoadInit(axl, degrees, SetX("GetDegreeSort", 3), y);
                    LoadInit(axl, subjectall, SetX("SubjectSort", 3), y);
                    LoadInit(axl, cmr.GetSubjectSortScholar(), SetX("GetScholarSort", 3), y);
                    LoadInit(axl, lang, SetX("TogLangSort", 3), y);//等效外语语种
                    // The default language is written after the list is attached to the same cell.
                    axl.SetCellString(SetX("TogLangSort", 3), y, 0, "英语");
                    break;
                case 4:
                    LoadInit(axl, cmr.GetDegreeSpec(0), SetX("GetDegreeSort", 4), y);
                    LoadInit(axl, cmr.GetSubjectSortScholar(), SetX("GetScholarSort", 4), y);
                    LoadInit(axl, unitwork, SetX("GetMasterSort", 4), y);
                    LoadInit(axl, studymode, SetX("Studymode", 4), y);
                    // Forms 4 and 5 get a fixed student category text instead of a list.
                    axl.SetCellString(SetX("StudentSort", 4), y, 0, "博士专业学位研究生");
                    break;
                case 5:
                    axl.SetCellString(SetX("StudentSort", 5), y, 0, "硕士专业学位研究生");
                    LoadInit(axl, studymode, SetX("Studymode", n), y);
                    LoadInit(axl, cmr.GetSubjectSortScholar(), SetX("GetScholarSort", 5), y);
                    LoadInit(axl, cmr.GetDegreeSpec(1), SetX("GetDegreeSort", 5), y);
                    break;
                case 6:
                    LoadInit(axl, studymode, SetX("Studymode", n), y);
                    LoadInit(axl, cmr.GetDegreeSort(1), SetX("GetDegreeSort", 6), y);
                    LoadInit(axl, cmr.GetteacherDegree(), SetX("by2", 6), y);
                    LoadInit(axl, subjectall, SetX("SubjectSort", 6), y);
                    LoadInit(axl, cmr.GetSubjectSortScholar(), SetX("GetScholarSort", 6), y);
                    LoadInit(axl, cmr.GetStudentSort(1), SetX("StudentSort", 6), y);
                    break;
                case 7:
                    LoadInit(axl, degreess, SetX("GetDegreeSort", 7), y);
                    LoadInit(axl, cmr.GetSubjectSortScholar(), SetX("SubjectSort", 7), y);
                    LoadInit(axl, lang, SetX("MajorLangSort", 7), y);
                    axl.SetCellString(SetX("MajorLangSort", 7), y, 0, "英语");
                    LoadInit(axl, cmr.GetCodeName(CodeSort.Level), SetX("LanguageLevel", 7), y);//外语水平
                    LoadInit(axl, unit, SetX("UnitSort", n), y);
                    axl.SetCellString(SetX("FinishSchool", 7), y, 0, ConferUnit);
                    LoadInit(axl, cmr.GetCodeName(CodeSort.Studyxings), SetX("Studymode", 7), y);
                    // The certificate type list comes from DegreeZsType.xml, the same file
                    // SetCertificateLength reads.
                    LoadInit(axl, GetDataTableFromXML(Application.StartupPath + "/xmlData/DegreeZsType.xml"), SetX("by1", 7), y);

                    break;
            }
        }
        /// <summary>
        /// 获取bath文件存储的字段信息
        /// </summary>
        /// <param name="n"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public string Bath_ColInfo(int n, int index)
        {
            string info = "";

            // Reads BathData/Bath_<tableName[n]>.xml. Only ColMaster entries whose third child is
            // "0" are used.
            string xmlName = Application.StartupPath + "/BathData/Bath_" + tableName[n] + ".xml";
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(xmlName);
            XmlNode root = xdoc.SelectSingleNode("ColMaster");
            XmlNodeList rootNode = root.ChildNodes;
            for (int i = 0; i < rootNode.Count; i++)
            {
                if (root.ChildNodes[i].ChildNodes[2].InnerText.Trim() == "0")
                {
                    // index selects which child of each entry is collected; two qualifying entries
                    // with texts A and B give "A|B".
                    info = info + root.ChildNodes[i].ChildNodes[index].InnerText.Trim() + "|";
                }
            }
            // Drops the trailing separator. With no qualifying entries, the result stays empty.
            if (info.Trim() != "")
            {
                info = info.Remove(info.LastIndexOf("|"));
            }
            return info;
        }
        /// <summary>
        /// 获取bath文件例名
        /// </summary>
        /// <param name="n"></param>
        /// <param name="desp"></param>
        /// <returns></returns>
        public string Bath_GetColName(int n, string desp)
        {
            // An empty description returns at once, without loading the file.
            if (desp == "")
            {
                return "";
            }
            else
            {
                string colName = "";
                string xmlName = Application.StartupPath + "/BathData/Bath_" + tableName[n] + ".xml";
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(xmlName);
                XmlNode root = xdoc.SelectSingleNode("ColMaster");
                XmlNodeList rootNode = root.ChildNodes;
                for (int i = 0; i < rootNode.Count; i++)
                {
                    // Reverse lookup: the first qualifying entry whose second child equals desp
                    // yields its first child. No match returns an empty string.
                    if (root.ChildNodes[i].ChildNodes[2].InnerText.Trim() == "0" && root.ChildNodes[i].ChildNodes[1].InnerText.Trim() == desp)
                    {
                        colName = root.ChildNodes[i].ChildNodes[0].InnerText.Trim();
                        return colName;
                    }
                }
                return colName;
            }
        }
        /// <summary>
        /// 自定义学校数据字段的格式，特别需要的格式（DBF导入）
        /// </summary>
        /// <returns></returns>
        public string GetXMLColumn(int n)
        {
            string info = "";

            // Lists each column of FileTransfer/<EduceDBFName[n]>.xml as its fifth child passed
            // through GetSin, followed by its second child in brackets, joined with '|'.
            string xmlName = Application.StartupPath + "/FileTransfer/" + EduceDBFName[n] + ".xml";
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(xmlName);
            XmlNode root = xdoc.SelectSingleNode("ColumnsInfo");
            XmlNodeList rootNode = root.ChildNodes;
            for (int i = 0; i < rootNode.Count; i++)
            {
                // For example, an entry with fifth child L and second child C gives "* L [C]" when
                // GetSin marks L with one star.
                info = info + GetSin(n, root.ChildNodes[i].ChildNodes[4].InnerText.Trim()) + " [" + root.ChildNodes[i].ChildNodes[1].InnerText.Trim() + "]" + "|";
            }
            if (info.Trim() != "")
            {
                info = info.Remove(info.LastIndexOf("|"));
            }
            return info;
        }
        /// <summary>
        /// Marks a label with "* " or "** " using the validator entry whose display label matches
        /// it exactly or with 码 or 代码 appended, so a label X代码 matches entry X. The label 授学位单位
        /// always gets two stars. Otherwise child 3 "0" gives one star and "1" gives two, and any
        /// other value keeps scanning.
        /// </summary>
        private string GetSin(int n, string colChinaName)
        {
            try
            {
                string xmlName = Application.StartupPath + "/ValadatorConfigs/" + tableName[n] + ".xml";
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(xmlName);
                XmlNode massterNode = xdoc.SelectSingleNode("Confgs/Singles");
                for (int i = 0; i < massterNode.ChildNodes.Count; i++)
                {
                    string cName = massterNode.ChildNodes[i].ChildNodes[1].InnerText.Trim();
                    if (cName == colChinaName || cName + "码" == colChinaName || cName + "代码" == colChinaName)
                    {
                        if (cName == "授学位单位")
                            return "** " + colChinaName;
                        if (massterNode.ChildNodes[i].ChildNodes[3].InnerText.Trim() == "0")
                            return "* " + colChinaName;
                        if (massterNode.ChildNodes[i].ChildNodes[3].InnerText.Trim() == "1")
                            return "** " + colChinaName;
                    }
                }
                return colChinaName;
            }
            catch
            {
                // Any load or parse error returns the label unmarked.
                return colChinaName;
            }
        }
        /// <summary>
        /// 解析XML文件中的字段，转化为导入dbf的数据格式要求
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public string GetXMLDBFColumn(int n)
        {
            // Reads the same file and joins the same way as GetXMLColumn, but takes only the
            // second child of each column, without marks.
            string info = "";

            string xmlName = Application.StartupPath + "/FileTransfer/" + EduceDBFName[n] + ".xml";
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(xmlName);
            XmlNode root = xdoc.SelectSingleNode("ColumnsInfo");
            XmlNodeList rootNode = root.ChildNodes;
            for (int i = 0; i < rootNode.Count; i++)
            {
                info = info + root.ChildNodes[i].ChildNodes[1].InnerText.Trim() + "|";
            }
            if (info.Trim() != "")
            {
                info = info.Remove(info.LastIndexOf("|"));
            }
            return info;
        }

        /// <summary>
        /// 列的位置
        /// </summary>
        public int SetX(string temp, int n)
        {
            // Finds the entry whose key matches temp, ignoring case, and splits its fifth child
            // "x,y": for "3,5" it returns 3 and stores 5 in y. No match returns 0 and leaves y
            // unchanged.
            int x = 0;
            try
            {
                string xmlName = Application.StartupPath + "/ValadatorConfigs/" + tableName[n] + ".xml";
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(xmlName);
                XmlNode massterNode = xdoc.SelectSingleNode("Confgs/Singles");
                for (int i = 0; i < massterNode.ChildNodes.Count; i++)
                {
                    string index = massterNode.ChildNodes[i].ChildNodes[0].InnerText.ToString().Trim().ToLower();
                    if (index == temp.Trim().ToLower())
                    {
                        string attribute = massterNode.ChildNodes[i].ChildNodes[4].InnerText.ToString().Trim();
                        string[] att = attribute.Split(',');
                        x = int.Parse(att[0]);
                        y = int.Parse(att[1]);
                        return x;
                    }
                }
                return x;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of being thrown, so TableInit carries on
                // with the next field.
                MessageBox.Show(ex.Message, "提示");
                return x;
            }
        }
        /// <summary>
        /// XML配置文件对应Cell赋值
        /// </summary>
        /// <param name="axCell">Cell对象</param>
        /// <param name="n"></param>
        /// <param name="Row"></param>
        public void SetCellValues(AxCELL50LibU.AxCell axCell, int n, DataRow Row)
        {
            // A null row leaves the form untouched.
            if (Row == null)
            {
                return;
            }
            try
            {
                // Writes each configured field from the row column with the same key. A key with
                // no matching column throws, which ends the loop and skips Refresh.
                string xmlName = Application.StartupPath + "/ValadatorConfigs/" + tableName[n] + ".xml";
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(xmlName);
                XmlNode massterNode = xdoc.SelectSingleNode("Confgs/Singles");
                for (int i = 0; i < massterNode.ChildNodes.Count; i++)
                {
                    string index = massterNode.ChildNodes[i].ChildNodes[0].InnerText.ToString().Trim().ToLower();
                    string attribute = massterNode.ChildNodes[i].ChildNodes[4].InnerText.ToString().Trim();
                    string[] att = attribute.Split(',');
                    int x = int.Parse(att[0]);
                    // This local y shadows the field, so Y does not change here.
                    int y = int.Parse(att[1]);
                    // The photo button entries have no data column and are skipped.
                    if (index == "selectphoto" || index == "deletephoto")
                    { }
                    else if (index == "photo")
                    {
                        // The old image is removed even when the row has no photo. DBNull gives an
                        // empty string, so no new image is added in that case.
                        axCell.DeleteImage(0);
                        if (Row[index].ToString().Length != 0)
                        {
                            // Saves the bytes through PhotoManager, then loads photos/1.jpg into
                            // the cell at the field's position.
                            photo.SavePhotoAddress((byte[])Row[index]);
                            axCell.AddImage(Application.StartupPath + "/photos/1.jpg");
                            axCell.SetCellImage(x, y, 0, 0, 1, 1, 1);
                        }

                    }
                    else if (index == "isconfet" || index == "secondxues")
                    {
                        // A stored "1" shows 是; any other value, including an empty one, shows 否.
                        if (Row[index].ToString() == "1")
                            axCell.SetCellString(x, y, 0, "是");
                        else axCell.SetCellString(x, y, 0, "否");
                    }
                    else if (index == "collexamdate")
                    {
                        // Only the year is shown: "2010-01-18 0:00:00" becomes "2010". A value
                        // shorter than four characters leaves the cell as it was.
                        string temp = LeachString(Row[index].ToString());
                        if (temp.Length >= 4)
                        {
                            axCell.SetCellString(x, y, 0, temp.Substring(0, 4));
                        }

                    }
                    else if (index == "toglangdate")
                    {
                        string temp = LeachString(Row[index].ToString());
                        if (temp.Length >= 4)
                        {
                            axCell.SetCellString(x, y, 0, temp.Substring(0, 4));
                        }
                    }
                    else axCell.SetCellString(x, y, 0, LeachString(Row[index].ToString()));
                }
                axCell.Refresh();
            }
            catch (Exception e)
            {
                MessageBox.Show("SetCellValues：" + e.Message, "提示");
            }
        }

        /// <summary>
        /// 去除Datatable表中时间数据中的时分秒数据
        /// </summary>
        public string LeachString(string tempStr)//"2010-01-18 0:00:00" "2010/1/18"
        {
            // Cuts from the last "0:00:00" onward, so "2010-01-18 0:00:00" becomes "2010-01-18"
            // after the final Trim. A match at position 0 is not cut.
            if (tempStr.LastIndexOf("0:00:00") > 0)
            {
                tempStr = tempStr.Remove(tempStr.LastIndexOf("0:00:00"));
            }
            // The minimum date in any of these three spellings becomes an empty string.
            if (tempStr.Trim() == "0001-01-01" || tempStr.Trim() == "0001-1-1" || tempStr.Trim() == "0001/1/1")
            {
                tempStr = "";
            }
            return tempStr.Trim();
        }
        #endregion

        #region 清空表格
        /// <summary>
        /// 为了添加删除按钮新添加的方法.一键删除
        /// </summary>
        /// <param name="axCell"></param>
        /// <param name="n"></param>
        public void ClearCellText(AxCELL50LibU.AxCell axCell, int n)
        {
            // Clears only name, birthday, place and identity number and removes the photo; every
            // other field stays for the next entry.
            string xmlName = Application.StartupPath + "/ValadatorConfigs/" + tableName[n] + ".xml";
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(xmlName);
            XmlNode massterNode = xdoc.SelectSingleNode("Confgs/Singles");
            for (int i = 0; i < massterNode.ChildNodes.Count; i++)
            {
                string index = massterNode.ChildNodes[i].ChildNodes[0].InnerText.ToString().Trim().ToLower();
                string attribute = massterNode.ChildNodes[i].ChildNodes[4].InnerText.ToString().Trim();
                string[] att = attribute.Split(',');
                int x = int.Parse(att[0]);
                int y = int.Parse(att[1]);
                if (index == "name" || index == "birthday" || index == "place" || index == "identityid")
                {
                    axCell.SetCellString(x, y, 0, "");
                }
                else if (index == "photo")
                {
                    axCell.DeleteImage(0);
                }
            }
        }
        /// <summary>
        /// Blanks Sex, ISConfet and SecondXues. Keys are not lowered here, so the config keys must
        /// match this exact spelling. Any error is ignored.
        /// </summary>
        public void ClearDefault(AxCELL50LibU.AxCell axCell, int n)
        {
            try
            {
                string xmlName = Application.StartupPath + "/ValadatorConfigs/" + tableName[n] + ".xml";
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(xmlName);
                XmlNode massterNode = xdoc.SelectSingleNode("Confgs/Singles");
                for (int i = 0; i < massterNode.ChildNodes.Count; i++)
                {
                    string index = massterNode.ChildNodes[i].ChildNodes[0].InnerText.ToString().Trim();
                    string attribute = massterNode.ChildNodes[i].ChildNodes[4].InnerText.ToString().Trim();
                    string[] att = attribute.Split(',');
                    int x = int.Parse(att[0]);
                    int y = int.Parse(att[1]);
                    if (index == "Sex" || index == "ISConfet" || index == "SecondXues")
                    {
                        axCell.SetCellString(x, y, 0, "");
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 清空表格
        /// </summary>
        public void ClearText(AxCELL50LibU.AxCell axCell, int n)
        {
            // Resets the whole form: the photo is removed, the two yes/no fields go back to 是, and
            // the unit, country and nation fields keep the defaults TableInit wrote. Unlike
            // ClearDefault, a load or parse error here reaches the caller.
            string xmlName = Application.StartupPath + "/ValadatorConfigs/" + tableName[n] + ".xml";
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(xmlName);
            XmlNode massterNode = xdoc.SelectSingleNode("Confgs/Singles");
            for (int i = 0; i < massterNode.ChildNodes.Count; i++)
            {
                string index = massterNode.ChildNodes[i].ChildNodes[0].InnerText.ToString().Trim().ToLower();
                string attribute = massterNode.ChildNodes[i].ChildNodes[4].InnerText.ToString().Trim();
                string[] att = attribute.Split(',');
                int x = int.Parse(att[0]);
                int y = int.Parse(att[1]);
                if (index == "selectphoto" || index == "deletephoto")
                { }
                else if (index == "photo")
                {
                    axCell.DeleteImage(0);
                }
                else if (index == "isconfet" || index == "secondxues")
                {
                    axCell.SetCellString(x, y, 0, "是");
                }
                else
                {
                    if (index.Equals("conferunit") || index == "cultivateunit" || index == "country" || index == "nation")
                    { }
                    else axCell.SetCellString(x, y, 0, "");
                }

            }
        }
        #endregion

        #region //双击列弹出DataGridView 点击单元格时对字符串的判定
        /// <summary>
        /// 点击多列数据时的处理
        /// </summary>
        public int SetCellMouseLClick(AxCELL50LibU.AxCell axCell, int n, int col, int row)
        {
            // Resets the state fields on every call, so values from an earlier click never carry
            // over.
            CheckDate = false;
            teacherPost = false;
            colDan = 0;
            rowDan = 0;
            string dan = "";
            int flag = 0;
            try
            {
                string xmlName = Application.StartupPath + "/ValadatorConfigs/" + tableName[n] + ".xml";
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(xmlName);
                XmlNode massterNode = xdoc.SelectSingleNode("Confgs/Singles");
                for (int i = 0; i < massterNode.ChildNodes.Count; i++)
                {
                    string index = massterNode.ChildNodes[i].ChildNodes[0].InnerText.ToString().Trim();
                    string attribute = massterNode.ChildNodes[i].ChildNodes[4].InnerText.ToString().Trim();
                    string[] att = attribute.Split(',');
                    int x = int.Parse(att[0]);
                    int y = int.Parse(att[1]);
                    // At the clicked cell, flag takes the entry's input type code from child 6.
                    // Some keys also set a state flag or name a partner unit field in dan.
                    if (x == col && y == row)
                    {
                        flag = Convert.ToInt32(massterNode.ChildNodes[i].ChildNodes[6].InnerText.ToString().Trim());
                        if (index == "GetDegreeDate")//******学位内容，日期判定处理
                            CheckDate = true;
                        if (index == "BenKeacademy")
                            dan = "ConferScholarUnit";
                        if (index == "Masteracademy")
                            dan = "ConferMasterUnit";
                        if (index == "MentorPost")
                            teacherPost = true;
                    }
                    // The partner is searched in the same pass, so it must come after the clicked
                    // entry in the config. A partner listed earlier is never matched, and colDan
                    // and rowDan stay 0.
                    if (index == dan)
                    {
                        colDan = x;
                        rowDan = y;
                        return flag;
                    }
                }
                // Returns 0 when no entry sits at (col, row).
                return flag;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示");
                return flag;
            }
        }
        #endregion

        #region //对所有列的字符串的判定并弹出提示框
        /// <summary>
        /// 对所有列的字符串的判定并弹出提示框
        /// </summary>
        public void MessageInfo(int n, AxCELL50LibU.AxCell axCell, int col, int row, string str)
        {
            // Finds the entry at (col, row) and checks str against its limit in child 5. The limit
            // is parsed for every entry scanned, so one non-numeric limit ends the check without a
            // message.
            try
            {
                string xmlName = Application.StartupPath + "/ValadatorConfigs/" + tableName[n] + ".xml";
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(xmlName);
                XmlNode massterNode = xdoc.SelectSingleNode("Confgs/Singles");
                string[] attribute = new string[] { "0", "0" };
                for (int i = 0; i < massterNode.ChildNodes.Count; i++)
                {
                    string attribut = massterNode.ChildNodes[i].ChildNodes[4].InnerText.ToString().Trim();
                    int tempInt = Convert.ToInt32(massterNode.ChildNodes[i].ChildNodes[5].InnerText.ToString().Trim());
                    attribute = attribut.Split(',');
                    int x = int.Parse(attribute[0]);
                    int y = int.Parse(attribute[1]);
                    if (col == x && row == y)
                    {
                        // Certificate numbers are checked by character count. After the warning,
                        // the cell is cut only when the text is longer than 20 characters.
                        if (massterNode.ChildNodes[i].ChildNodes[0].InnerText.ToString().Trim() == "CertificateID")
                        {
                            if (str.Length > tempInt)
                            {
                                MessageBox.Show("您输入的" +
                                    massterNode.ChildNodes[i].ChildNodes[1].InnerText.ToString().Trim() + "过长,学位证书号长度应为："
                                    + tempInt + "位", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (str.Length > 20)
                                {
                                    axCell.SetCellString(x, y, 0, str.Substring(0, 20));
                                }
                            }
                        }
                        else
                        {
                            // Other fields are checked by byte count in the system default
                            // encoding, where a Chinese character can take two bytes.
                            int templength = Encoding.Default.GetBytes(str).Length;
                            if (templength > tempInt)
                            {
                                MessageBox.Show("您输入的" +
                                   massterNode.ChildNodes[i].ChildNodes[1].InnerText.ToString().Trim() + "过长", "提示",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // If the first character is one byte, tempInt characters are kept;
                                // otherwise tempInt/2 are kept. For example, a limit of 10 keeps 5
                                // characters of a Chinese name.
                                if (str.Substring(0, 1).Length
                                   == Encoding.Default.GetBytes(str.Substring(0, 1).Trim()).Length)
                                {
                                    axCell.SetCellString(x, y, 0, str.Substring(0, tempInt));
                                }
                                else
                                {
                                    axCell.SetCellString(x, y, 0, str.Substring(0, tempInt / 2));
                                }
                            }
                        }
                        // Only the first entry at this cell is checked.
                        break;
                    }
                }
            }
            catch
            { }
        }
        #endregion

        #region //文本框 点击后离开时对信息做出检查
        /// <summary>
        /// 判断列单元格的字符 
        /// </summary>
        public void ListCheck(int n, AxCELL50LibU.AxCell axCell, int col, int row, string str)
        {
            try
            {
                string xmlName = Application.StartupPath + "/ValadatorConfigs/" + tableName[n] + ".xml";
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(xmlName);
                XmlNode massterNode = xdoc.SelectSingleNode("Confgs/Singles");
                string[] attribute = new string[] { "0", "0" };
                for (int i = 0; i < massterNode.ChildNodes.Count; i++)
                {
                    string attribut = massterNode.ChildNodes[i].ChildNodes[4].InnerText.ToString().Trim();
                    int Combo = Convert.ToInt32(massterNode.ChildNodes[i].ChildNodes[6].InnerText.ToString().Trim());
                    if (Combo == 8)//Combo为8时表明为禁止输入Datagridview数据表
                    {
                        attribute = attribut.Split(',');
                        int x = int.Parse(attribute[0]);
                        int y = int.Parse(attribute[1]);
                        // Typed text in a select-only cell is rejected and cleared, while an empty
                        // cell is accepted. The method returns at the first matching entry.
                        if (col == x && row == y)
                        {
                            if (str.Trim().Length > 0)
                            {
                                MessageBox.Show("请下拉选择数据", "提示");
                                axCell.SetCellString(x, y, 0, "");
                            }
                            return;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示");
            }
        }
        #endregion

        /// <summary>
        /// 把字符串由全角转为半角
        /// </summary>
        /// <param name="source">source</param>
        /// <returns></returns>
        public static string CharConverter(string source)
        {
            // Full-width forms 65281 to 65373 map back by subtracting 65248, so 'Ａ' (65313)
            // becomes 'A' (65). The output is never longer than the input, so the builder's
            // maximum capacity can equal the input length. A null source throws on Length.
            if (source.Length > 0)
            {
                StringBuilder sb = new StringBuilder(source.Length, source.Length);
                for (int i = 0; i < source.Length; i++)
                {
                    if (source[i] >= 65281 && source[i] <= 65373)
                    {
                        sb.Append((char)(source[i] - 65248));
                    }
                    else if (source[i] == 12288)
                    {
                        sb.Append("");
                    }
                    else
                    {
                        sb.Append((char)source[i]);
                    }
                }
                return sb.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 选择排序方法 返回排序后的数组
        /// </summary>
        /// <param name="list">待排序的数组</param>
        /// <returns></returns>
        public static int[] ChooseSort(int[] list)// 选择排序算法 
        {
            // Sorts in place by selection and returns the same array, so the caller's array is
            // reordered too. Each pass swaps the smallest remaining value into position outer, so
            // {3,1,2} becomes {1,2,3} after two passes.
            int hold, index;
            for (int outer = 0; outer < list.Length - 1; outer++)
            {
                index = outer;
                for (int inner = outer + 1; inner < list.Length; inner++)
                {
                    if (list[inner] < list[index])
                        index = inner;
                }
                hold = list[index];
                list[index] = list[outer];
                list[outer] = hold;
            }
            return list;
        }
        /// <summary>
        /// 获取数据数据库中证书最早日期
        /// </summary>
        /// <returns></returns>
        public static int GetMinDate()
        {
            // Every slot starts at the current year, so the result is never later than this year.
            int minYear = System.DateTime.Now.Year;
            int[] dates = new int[8];
            int m = -1;
            Obtatix_SQLHelper mm = new Obtatix_SQLHelper();
            for (int j = 0; j < tableName.Length; j++)
            {
                dates[j] = minYear;
                string dateString = "";
                try
                { dateString = mm.GetSingle("select min(getdegreedate) from storage" + tableName[j] + "").ToString(); }
                catch (Exception e)
                {
                    MessageBox.Show("storage" + tableName[j] + "\n" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A failed query uses a fixed fallback date string, and its year takes part in
                    // the minimum.
                    dateString = "2005-8-2";
                }
                // An empty result, such as a table with no dates, is skipped. Found years are
                // packed from slot 0 using m, and m never passes j, so a packed year is never
                // overwritten later.
                if (dateString.Trim() != "")
                {
                    m++;
                    // Takes the first four characters as the year, so the date text must start
                    // with a four-digit year.
                    dates[m] = Convert.ToInt32(dateString.Substring(0, 4).Trim());//"2014-04-03"
                }
            }
            // For example, years 2012 and 2009 with six empty tables give {2012, 2009, current
            // year...}, and sorting puts 2009 first.
            dates = ChooseSort(dates);
            return dates[0];
        }
        /// <summary>
        /// 获取文件头结构
        /// </summary>
        public DataTable GetDataStructs(int n)
        {
            // Reads Transfer/<EduceDBFName[n]>.xml. Unlike GetDataTableFromXML, there is no
            // existence check, so a missing file throws.
            string xmlName = Application.StartupPath + "/Transfer/" + EduceDBFName[n] + ".xml";

            DataSet ds = new DataSet();
            ds.ReadXml(xmlName);
            return ds.Tables[0];
        }

        #region 判断并转化字符串
        //汉字正则表达式 
        private static Regex RegCHZN = new Regex("[\u4e00-\u9fa5]");
        /// <summary>
        /// 判断字符串是否包含汉字
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public static bool IsHasCHZN(string inputData)
        {
            // Succeeds if any character falls in the CJK range 4E00 to 9FA5.
            Match m = RegCHZN.Match(inputData);
            return m.Success;
        }

        /// <summary>
        /// 把不在GB2312常用汉字区内的汉字替换为"?"
        /// </summary>
        /// <param name="value">需要校验的字符串</param>
        /// <returns></returns>
        public static string ISGB2312(string value)
        {
            string returnstr = "";
            try
            {
                // Strings without such characters are returned unchanged.
                if (!IsHasCHZN(value)) { return value; }
                char[] cr = value.ToCharArray();
                for (int i = 0; i < cr.Length; i++)
                {
                    if (IsHasCHZN(cr[i].ToString()))
                    {
                        // Keeps a character whose GB2312 lead byte is 0xB0 to 0xF7 and trail byte
                        // is 0xA0 to 0xFE, the level 1 and 2 Hanzi area; other characters in the
                        // CJK range become "?".
                        byte[] charByteArray = Encoding.GetEncoding("gb2312").GetBytes(cr[i].ToString());
                        int charint = Convert.ToInt32(charByteArray[0]);
                        int charcode = Convert.ToInt32(charByteArray[1]);
                        if (charint >= 0xB0 && charint <= 0xF7 && (charcode >= 0xA0 && charcode <= 0xFE))
                        {
                            returnstr += cr[i];
                        }
                        else
                        {
                            returnstr += "?";
                        }
                    }
                    else returnstr += cr[i];
                }
                return returnstr;
            }
            catch
            {
                // On any exception, the characters collected so far are returned.
                return returnstr;
            }
        }
        #endregion

    }
}
