/*
 * Bulk-loads photos from a folder into MySQL tables. A caller fills the public fields (table
 * captions, photo folder and naming rule) and then calls runMain. runMain maps each caption to a
 * table with getTableName, reads every row, and picks a file name either from the row's by10
 * column or by building one from row values through the naming rule (getPhotoRule, getRuleName,
 * getPhotoNameByRule). A file that exists and fits Currency.PhotoSize is written into Photo, with
 * its name in by10, through a parameterised update. Every outcome is appended as a line to
 * PhtotLog.txt beside the executable, while the progress fields and _isCancel let the driving code
 * watch or stop the run.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Data;

namespace Degree_Logic
{
    public delegate void ShowMessageDel(string msg);

    /// <summary>
    /// State lives in public fields so the code driving runMain can set inputs beforehand and read
    /// progress or set the cancel flag while it runs.
    /// </summary>
    public class PhotoInput
    {
        /// <summary>
        /// 批量更新图片规则
        /// </summary>
        public  string _photoRule;
       
        /// <summary>
        /// sql数据库操作
        /// </summary>
        private Obtatix_SQLHelper ysql = new Obtatix_SQLHelper();
        /// <summary>
        /// 上传 _photo图片 转换成 sql的 image格式
        /// </summary>
        private PhotoManager photo = new PhotoManager();

        /// <summary>
        /// tabpage caption 以验证批量更新哪些表的照片
        /// </summary>
        public string[] _tableName;

        /// <summary>
        /// 当前界面 要批量更新的tableName
        /// </summary>
        public string _currentTableName;

        /// <summary>
        /// 当前操作 全部条件数
        /// </summary>
        public int _currentAllProgres;
        /// <summary>
        /// 当前操作 所处位置
        /// </summary>
        public   int _currentProgress;





        /// <summary>
        /// 图片文件所在目录 _photoDir
        /// </summary>
        public  string _photoDir;

        /// <summary>
        /// 是否取消操作
        /// </summary>
        public bool _isCancel;

        /// <summary>
        /// 批量更新图片 线程主调用体
        /// </summary>
        public void runMain()
        {
            // The log is cleared once per run; each table then reopens it in append mode, so lines
            // from all tables collect in one file.
            File.Delete(Application.StartupPath + "/PhtotLog.txt");
            for (int i = 0; i < _tableName.Length; i++)
            {
                _currentTableName = _tableName[i];
                // Progress restarts at zero for every table, but the total is set only once a
                // table turns out to have rows.
                _currentProgress = 0;
                // Reads every row of the table, since each row needs its photo file resolved.
                DataTable dtStu = ysql.SelectDataBase("Select * from " + getTableName(_currentTableName));
                if (dtStu.Rows.Count>0)
                {
                    using (StreamWriter sw = new StreamWriter(Application .StartupPath +"/PhtotLog.txt", true))
                    {
                        this._currentAllProgres = dtStu.Rows.Count;
                        for (int j = 0; j < dtStu.Rows.Count; j++)
                        {
                            // Cancel stops the current table. Later tables are still queried, but
                            // each stops at its first row, so no more photos are processed.
                            if (_isCancel)
                            {
                                break;
                            }
                            string fileName = "";

                            // An empty by10 means no file name is stored yet, so the name is built
                            // from the naming rule. A stored name is kept only while that file
                            // still exists in _photoDir; otherwise the rule decides again.
                            if (dtStu.Rows[j]["by10"].ToString().Length == 0)
                            {
                                fileName = getPhotoNameByRule(dtStu.Rows[j]);
                            }
                            else
                            {
                                fileName = dtStu.Rows[j]["by10"].ToString();
                                if (!File.Exists(_photoDir + "/" + fileName))
                                {
                                    fileName = getPhotoNameByRule(dtStu.Rows[j]);
                                }
                            }
                            //根据照片不同命名规则得到 每条数据与之相对应的文件名
                            FileInfo file = new FileInfo(_photoDir + "/" + fileName);

                            if (file.Exists)
                            {
                                // Files larger than Currency.PhotoSize bytes are logged and
                                // skipped.
                                if (file.Length <= Currency.PhotoSize)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append("update " + getTableName(_currentTableName));
                                    // Photo bytes, file name and row ID are bound as the
                                    // parameters ?xby, ?xby10 and ?xID, so only the table name is
                                    // concatenated into the statement.
                                    sb.Append(" set Photo=?xby");
                                    sb.Append(",by10=?xby10");
                                    sb.Append(" where ID=?xID");
                                    MySqlParameter[] oraParams =
                                     {
                                    new MySqlParameter("?xby", MySql.Data.MySqlClient.MySqlDbType.LongBlob),
                                     new MySqlParameter("?xby10",MySql.Data.MySqlClient.MySqlDbType.VarChar),
                                      new MySqlParameter("?xID",MySql.Data.MySqlClient.MySqlDbType.Int32)
                                    };

                                    //转换图片成sql 需要的格式
                                    byte[] oleB = photo.ConvertImage(_photoDir + "/" + fileName);
                                    oraParams[0].Value = oleB;
                                    // Storing the file name in by10 lets a later run reuse it
                                    // through the existence check above.
                                    oraParams[1].Value = fileName;
                                    oraParams[2].Value = dtStu.Rows[j]["ID"];
                                    ysql.ExecuteSql(sb.ToString(), oraParams);
                                    sw.WriteLine("图片 " + fileName + " 更新成功!");

                                }
                                else
                                {
                                    sw.WriteLine("图片 " + fileName + " 大小已经超过10K,不符合要求,图片更新失败!");
                                }


                            }
                            else
                            {
                                sw.WriteLine("图片 " + fileName + " 不存在,图片更新失败!");
                            }
                            // Progress counts every attempted row, whether it was updated, too
                            // large or missing.
                            this._currentProgress++;
                        }

                        
                        
                    }

                }
            }
        }
        /// <summary>
        ///  利用Tag 来返回相应的tableName
        /// </summary>
        /// <param name="tabCaption"></param>
        /// <returns></returns>
        public string getTableName(string tabCaption)
        {
            string tableName = "";
            // Each caption maps to exactly one table name, and any other caption returns an empty
            // string.
            switch (tabCaption)
            {
                case "学历教育博士":
                    tableName = "doctorinfo";
                    break;
                case "学历教育硕士":
                    tableName = "masterinfo";
                    break;
                case "同等学力博士":
                    tableName = "coequalitydoctorinfo";
                    break;
                case "同等学力硕士":
                    tableName = "coequalitymasterinfo";
                    break;
                case "专业学位博士":
                    tableName = "specialitydoctor";
                    break;
                case "专业学位硕士":
                    tableName = "specialitymasterinfo";
                    break;
                case "高校、中职教师硕士":
                    tableName = "teachermasterinfo";
                    break;
                case "学士":
                    tableName = "xuesinfo";
                    break;
            }
            return tableName;
        }
        /// <summary>
        /// 得到照片命名规则对应的字段名
        /// </summary>
        /// <returns></returns>
        public string[] getPhotoRule()
        {
            // An empty rule returns null.
            if (_photoRule.Length != 0)
            {
                // Only the part before the first dot is the field pattern: rule A_B.jpg gives A_B,
                // which then splits into A and B.
                string temp = _photoRule.Substring(0, _photoRule.IndexOf('.'));
                // Any of the three separators splits the pattern, so a rule may mix them.
                char[] cTemp = {'_','-','$'};
                string[] ruleTemp = temp.Split(cTemp);
                string[] ruleName = new string[ruleTemp.Length];

                for (int i = 0; i < ruleTemp.Length; i++)
                {
                    // Each piece is a caption that is looked up in RuleFields.xml to find the
                    // column to read.
                    ruleName[i] = getRuleName(ruleTemp[i]);
                   
                }
                return ruleName;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据Caption返回真实Name
        /// </summary>
        /// <param name="ruleCaption"></param>
        /// <returns></returns>
        private string getRuleName(string ruleCaption)
        { 
            string result = "";
            XmlDocument doc = new XmlDocument();

            // The XML file is loaded again on every call, once per rule piece for each row
            // processed.
            doc.Load(Application.StartupPath + "/xmlData/RuleFields.xml");
            XmlNode X1 = doc.DocumentElement;

            // Each child of the root is a pair: its first child holds the caption and its second
            // the column name. The first match wins, and no match returns an empty string.
            foreach (XmlNode item in X1.ChildNodes)
            {
                 if (item.ChildNodes[0].InnerText == ruleCaption)
                {
                    result =item .ChildNodes[1].InnerText ;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// 根据照片规则来命名记录相对应的图片文件名
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private string getPhotoNameByRule(DataRow dr)
        {
            string[] ruleName = this.getPhotoRule();

            string lineTemp = "";
            string strTemp = "";

            // Only one separator is used to rebuild the name, chosen in the order _, -, $, even if
            // the rule mixes them.
            if (_photoRule.IndexOf('_') != -1)
            {
                lineTemp = "_";
            }
            else if (_photoRule.IndexOf('-') != -1)
            {
                 lineTemp = "-";
            }
            else if (_photoRule.IndexOf('$') != -1)
            {
                lineTemp = "$";
            }
            else
            {
                lineTemp = "";
            }
            for (int i = 0; i < ruleName.Length; i++)
            {
                // Each column value is followed by the separator.
                strTemp = strTemp + dr[ruleName[i]].ToString() + lineTemp;
            }
            // The trailing separator is cut off and the rule's extension appended: with A = 1001
            // and B = Li, rule A_B.jpg builds 1001_Li_ and returns 1001_Li.jpg.
            return strTemp.Substring(0, strTemp.Length - lineTemp.Length) + _photoRule.Substring(_photoRule.IndexOf('.'));

        }

    }
}
