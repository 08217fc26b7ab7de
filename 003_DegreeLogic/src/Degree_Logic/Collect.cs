/*
 * Imports degree-record data packages into a MySQL database. A package archive is extracted to a
 * temp folder, and its FileList.txt names XML files. Each file is loaded into a DataTable against
 * a schema and written through a data adapter whose insert command a command builder derives from
 * an empty "where 1=2" select. In the threaded path each file is cut into 100-row chunks with one
 * thread per chunk; per-thread flags in threadRun are cleared by the workers and polled by IsNext,
 * so a file starts only after every chunk of the previous file has finished. Before import,
 * configure.txt inside a package is checked against local settings read through Collocate, and
 * inserted rows are counted per category by GetInfo into collectInfo.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Threading;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using log4net;

namespace Degree_Logic
{	
	public class Collect
	{ 
		/// <summary>
		/// One flag per chunk thread of the file now being imported. It is set true before each
		/// thread starts, the worker clears its own index, and IsNext resets the whole array to
		/// null once every flag is false.
		/// </summary>
		private bool[] threadRun;
        public bool _isUnRar;//判断是不是正在解压
        /// <summary>
        /// Both are set from the FileList line count. With 8 listed files, _allProgress is 8 and
        /// _currentProgress climbs from 0 to 8, each step made once that file's threads have been
        /// started.
        /// </summary>
        public int _allProgress;//总文件数
        public int _currentProgress;//当前文件数
        /// <summary>
        /// Set from column 0 of each row in WriteAllDataFileToDataBase and used only in log
        /// messages.
        /// </summary>
        public string _currentCop;//当前处理的代码库
        /// <summary>
        /// Set true once a package's file list has been read; only WriteAllDataFileToDataBase sets
        /// it back to false, after all packages finish without an exception.
        /// </summary>
        public bool _IsRun;
        /// <summary>
        /// Holds the GetTableCaption result for the file being imported, which is empty when the
        /// table name is not one of the eight known names.
        /// </summary>
        public string _currentTable = "";
        //定义一个计数器记录当前导入了多少条记录
        private int _currentcount = 0;
        /// <summary>
        /// Sum of the elapsed time of every worker thread. It stays zero until the first thread
        /// ends, and the time estimate is built only after that.
        /// </summary>
        private TimeSpan _timespan;

        /// <summary>
        /// The estimate message, built once; after it is non-empty the estimate code never rebuilds
        /// it.
        /// </summary>
        public string _alltime = "";
        /// <summary>
        /// Number of packages in the current batch. It starts at 1 so the estimate still has a
        /// factor when a single package is imported.
        /// </summary>
        public int _allCops = 1;
        public int _CurrentFileCount = 0;
        /// <summary>
        /// Number of chunk threads started for the most recent file.
        /// </summary>
        public int _ThreadCount = 0;
        /// <summary>
        /// Set true on import or write failures; nothing in this class sets it back to false.
        /// </summary>
        public bool _IsErr = false;

        /// <summary>
        /// Used here only for the row-count queries in GetDegreeNumInfo; the threaded writers read
        /// the static Obtatix_SQLHelper.connString instead.
        /// </summary>
        private Obtatix_SQLHelper ysql = new Obtatix_SQLHelper();
        private RARPER zip = new RARPER();//定义解压读取类

        /// <summary>
        /// Reads settings by index through SelectXML and writes them through UpdateXML; indices 0,
        /// 1, 2, 5 and 6 are compared with lines of configure.txt.
        /// </summary>
        Collocate coll = new Collocate();
        //定义一个文件列表
        String FileList = "";

        /// <summary>
        /// Filled by BeginCollect with three columns and one row per category.
        /// </summary>
        public DataTable table = new DataTable();
        /// <summary>
        /// Static, so it is shared by all instances; BeginCollect sets it to the number of files
        /// imported so far.
        /// </summary>
        public static int Nownum = 0;

		private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        //为表名加上反引号,防止拼接到SQL中的表名被篡改
        private static string QuoteName(string name)
        {
            // Every backtick inside the name is doubled and the result is wrapped in backticks:
            // "doctorinfo" becomes `doctorinfo`, and a`b becomes `a``b`.
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>
        /// Builds an 8-by-2 array of a label and a live row count for each table. It assumes
        /// Currency.Chinese has at most eight entries and that EduceDBFName and tableName are at
        /// least as long.
        /// </summary>
        public string[,] GetDegreeNumInfo()
        {
            string[,] CollectInfo = new string[8, 2];
            for (int i = 0; i < Currency.Chinese.Length; i++)
            {
                CollectInfo[i, 0] = Currency.EduceDBFName[i] + "：";
                CollectInfo[i, 1] = ysql.GetSingle("select count(*) from " + Currency.tableName[i] + "").ToString();
            }
            return CollectInfo;
        }
		#region 将xml数据批量导入到数据库中（地方版）
		//把读取的xml文件（xmlPath）中的数据插入到（tabName）表中xml文件(schema,path)定义了表的结构，数据的类型以及约束条件
		public int XMLDataToDataBase(string tabName,string xmlPath,string schemapath)
		{
			try
			{
                DataSet dsdt = new DataSet();
                dsdt.Tables.Add(new DataTable("Table"));
                // The schema is loaded into the table before ReadXml, so the XML values are read
                // with the schema's column types and constraints.
                dsdt.Tables[0].ReadXmlSchema(schemapath);
                dsdt.ReadXml(xmlPath);

                // Chunks of 100 rows: 250 rows give three tables of 100, 100 and 50 rows.
                DataTable[] tabs=GetMidDataTables(dsdt.Tables[0],100);
                //多线程写入，线程的个数为tabs.length
                _ThreadCount = tabs.Length;
                Thread[] ths = new Thread[_ThreadCount];
                // A new flag array replaces the old one, which is why callers wait on IsNext
                // first; replacing it while earlier threads run would lose their flags.
                threadRun = new bool[tabs.Length];
                for (int i = 0; i < tabs.Length; i++)
                {
                    // The thread argument is one object array of table name, chunk and index; the
                    // object overload of UpDataDataSetToDataBase unpacks it in that same order.
                    object[] objTabs = new object[3];
                    objTabs[0] = tabName;
                    objTabs[1] = tabs[i];
                    objTabs[2] = i;
                    ParameterizedThreadStart pts = new ParameterizedThreadStart(UpDataDataSetToDataBase);
                    //修改线程状态为运行状态
                    threadRun[i] = true;
                    //线程i启动立刻返回,虽然线程i在运行
                    ths[i] = new Thread(pts);
                    // Start returns at once. The flag was set true beforehand, so IsNext cannot
                    // report completion before this worker has run.
                    ths[i].Start(objTabs);
                    log.Debug("线程" + i.ToString() + "开始!\r\n");                    
                }  
				return 0;
			}
			catch (Exception ex)
			{
                // On failure the message is shown and 0 returned; any threads already started keep
                // running.
                MessageBox.Show(ex.Message);
                return 0;
			}
		}
        #endregion

        //判断线程是否全部结束
        public bool IsNext()
        {
            // The 1 ms sleep keeps the callers' empty busy-wait loops from spinning without a
            // pause. A null array means no file is pending, and an empty array (a file with no
            // rows) also returns true.
            Thread.Sleep(1);
            if (threadRun != null)
            {
                foreach (bool item in threadRun)
                {
                    if (item == true)
                    {
                        return false;
                    }
                }
                threadRun = null;
                return true;
            }
            return true;
        }

        //生成DataTable[]
        public DataTable[] GetMidDataTables(DataTable dt, int tabSize)
        {
            // Ceiling division: 250 rows with size 100 gives 250 % 100 = 50, so 2 + 1 = 3 tables,
            // while 200 rows gives 2. Zero rows give no tables, and a size of zero throws.
            int tabCount = (dt.Rows.Count % tabSize == 0) ? (dt.Rows.Count / tabSize) : (dt.Rows.Count / tabSize + 1);
            DataTable[] tabs = new DataTable[tabCount];
            for (int i = 0; i < tabCount; i++)
            {
                // Clone copies only the columns and constraints, and ImportRow then copies each
                // row with its values and row state.
                tabs[i] = dt.Clone();
                // Chunk i takes rows 100*i through 100*i+99, stopping at the last row of the
                // source.
                for (int j = tabSize * i; j < tabSize * (i + 1) && j < dt.Rows.Count; j++)
                {
                    tabs[i].ImportRow(dt.Rows[j]);
                }
            }
            return tabs;
        }
        //把DataTable数据添加到数据库中
        public void UpDataDataSetToDataBase(string tabName, DataTable dtOne)
        {
            MySql.Data.MySqlClient.MySqlConnection mycon = new MySql.Data.MySqlClient.MySqlConnection(Obtatix_SQLHelper.connString);
            // "where 1=2" returns no rows, but Fill still reads the target table's columns, which
            // the command builder needs to derive an insert.
            MySql.Data.MySqlClient.MySqlCommand mycomm = new MySql.Data.MySqlClient.MySqlCommand("select * from " + QuoteName(tabName) + " where 1=2",mycon);
            mycon.Open();
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(mycomm);
            System.Data.DataSet ds = new DataSet();
            da.Fill(ds);
            mycon.Close();
            // Columns in dtOne that the database table lacks are dropped. Merged rows keep their
            // added state, so Update turns each of them into an insert.
            ds.Tables[0].Merge(dtOne, true, MissingSchemaAction.Ignore);
            // The builder is never referenced again, but it must exist before Update, because it
            // supplies the adapter's insert command.
            MySql.Data.MySqlClient.MySqlCommandBuilder cb = new MySql.Data.MySqlClient.MySqlCommandBuilder(da);
            // The adapter opens the closed connection for the update itself and returns the number
            // of rows written.
            int b = da.Update(ds);

            GetInfo(tabName, b);

            ds.Dispose();
            
        }
        //把DataTable数据添加到数据库中(Object重载)
        public void UpDataDataSetToDataBase(object obj)
        {
            // Start time, used to add this thread's duration to _timespan.
            DateTime bt = System.DateTime.Now;
            object[] objs = (object[])obj;
            string tabName = objs[0].ToString();
            System.Data.DataTable dtOne = (System.Data.DataTable)objs[1];
            // Index into threadRun that this thread clears when done.
            int n = Convert.ToInt32(objs[2]);
            MySql.Data.MySqlClient.MySqlConnection mycon = new MySql.Data.MySqlClient.MySqlConnection(Obtatix_SQLHelper.connString);
            MySql.Data.MySqlClient.MySqlCommand mycomm = new MySql.Data.MySqlClient.MySqlCommand(
                    "select * from " + QuoteName(tabName) + " where 1=2", mycon);
            mycon.Open();
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(mycomm);
            System.Data.DataSet ds = new DataSet();
            da.Fill(ds);
            mycon.Close();
            ds.Tables[0].Merge(dtOne, true, MissingSchemaAction.Ignore);
            MySql.Data.MySqlClient.MySqlCommandBuilder cb
                       = new MySql.Data.MySqlClient.MySqlCommandBuilder(da);
            int b = 0;
            // An update failure is logged and sets _IsErr. b stays 0, so the category count is
            // unchanged, and the code still goes on to clear this thread's flag below.
            try
            {
                b = da.Update(ds);
            }
            catch (Exception ex)
            {
                log.Error("线程" + n.ToString() + "保存数据出错:" + ex.Message + "\r\n");
                _IsErr = true;
            }

            GetInfo(tabName, b);
            //关闭线程

            threadRun[n] = false;
            // Adds the chunk's row count, not the adapter's result, so a failing 50-row chunk
            // still adds 50.
            _currentcount += ds.Tables[0].Rows.Count;
            log.Debug("线程" + n.ToString() + "运行完成,已经关闭!此线程保存数据量" + ds.Tables[0].Rows.Count.ToString() + "\r\n");
            ds.Dispose();
            DateTime et = System.DateTime.Now;
            // The durations of parallel threads are summed, so the total can exceed the real
            // elapsed time.
            _timespan += et - bt;
        }
        //用来返回数据库中表格的中文说明
        public string GetTableCaption(string tableName)
        {
            string _str = "";
            switch (tableName)
            {
                case "doctorinfo":
                    _str = "学历博士表";
                    break;
                case "coequalitydoctorinfo":
                    _str = "同等学力博士表";
                    break;
                case "specialitydoctor":
                    _str = "专业学位博士表"; 
                    break;
                case "masterinfo":
                    _str = "学历硕士表";
                    break;
                case "coequalitymasterinfo":
                    _str = "同等学力硕士表";
                    break;
                case "specialitymasterinfo":
                    _str = "专业学位硕士表";
                    break;
                case "teachermasterinfo":
                    _str = "高等学校教师、中等职业学校教师在职攻读硕士学位表";
                    break;
                case "xuesinfo": 
                    _str = "学士学位表";
                    break;
            }
            return _str;
        }
        //把文件夹中的数据转到数据库中
        public int WriteDataToDataBase(string updataFilePath,string copid)
        {
            try
            {
                int rows = 0;
                //遍历文件夹下所有的文件,将文件插入到系统数据库中
                if (File.Exists(updataFilePath))
                {
                    // Directory part before the last backslash; a path without one makes Substring
                    // throw, which the catch below handles.
                    string path = updataFilePath.Substring(0, updataFilePath.LastIndexOf('\\'));
                    //解压文件updataFilePath到临时目录下
                    _isUnRar = true;
                    // "historydate" packages are unzipped and use the "lower" schema folder with a
                    // "storage" table prefix; every other id is extracted with unRAR and uses
                    // "uper".
                    if (copid == "historydate")
                    {
                        zip.UnZip(updataFilePath, Application.StartupPath + "/temp/" + copid + "/");
                    }
                    else
                    {
                        zip.unRAR(Application.StartupPath + "/temp/" + copid + "/", path + "\\", updataFilePath);
                    }

                    _isUnRar = false;
                    //获取文件名
                    //从工具包提供的filelist中提出文件名
                    ArrayList fl = new System.Collections.ArrayList();
                    string mystr = "";
                    using (StreamReader SR = new StreamReader(Application.StartupPath + "/temp/" + copid + "/" + "FileList.txt"))
                    {
                        // Reading stops at the first empty line, so any lines after a blank line
                        // are ignored.
                        while ((mystr = SR.ReadLine()) != null)
                        {
                            if (mystr.Length == 0)
                            {
                                break;
                            }
                            fl.Add(mystr);
                        }
                    }
                    _IsRun = true;
                    _allProgress = fl.Count;
                    _CurrentFileCount = fl.Count;
                    _currentProgress = 0;
                    for (int i = 0; i < fl.Count; i++)
                    {
                        //等待上一个文件的线程全部结束
                        while (!IsNext())
                        {
                        }
                        // The table name is the text before the last underscore, so
                        // "masterinfo_2.xml" gives "masterinfo"; a name without an underscore
                        // makes Substring throw.
                        string ss = fl[i].ToString();
                        _currentTable =GetTableCaption(ss.Substring(0, ss.LastIndexOf('_')).ToLower());
                        // With copid "historydate" and "doctorinfo_1.xml" the target table is
                        // "storagedoctorinfo" and the schema is
                        // xmlschema/lower/doctorinfoschema.dat.
                        string lowOrup = (copid == "historydate") ? "lower" : "uper";
                        string currentstr = (copid == "historydate") ? "storage" : "";
                        //xml数据导入数据库表格中
                        rows = rows + XMLDataToDataBase(currentstr+ss.Substring(0, ss.LastIndexOf('_')),
                            Application.StartupPath + "/temp/" + copid + "/" + ss,Application.StartupPath+"/xmlschema/"+lowOrup+"/"+ss.Substring(0, ss.LastIndexOf('_'))+"schema.dat");
                        
                        log.Debug("开始导入 " + _currentCop + " " + ss + " !\r\n");
                        _currentProgress = i + 1;

                        // Built once, after the first thread's time has been recorded, at 0.11
                        // minutes per file per package: 10 files and 3 packages give 3.3 minutes.
                        // Only the file count of the current package is used.
                        if (_alltime.Length == 0 && _timespan.TotalMinutes != 0)
                        {
                            double h = 0.11*_CurrentFileCount*_allCops;
                            _alltime = "全部汇总完毕大约需要"+ h.ToString() +"分钟的时间!";
                        }

                    }
                    // The XML data is already in memory as DataTables, so deleting the folder
                    // while the last file's threads run does not affect their writes.
                    System.IO.Directory.Delete(Application.StartupPath + "/temp/" + copid, true);
                    log.Debug("删除临时目录" + Application.StartupPath + "/temp/" + copid + "\r\n");
                }
                else
                {
                    // A missing archive only shows a warning and returns 0 rows.
                    MessageBox.Show("数据文件不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                }
                return rows;
            }
            catch (Exception ex)
            {
                // Any exception is shown, sets _IsErr and returns 0.
                MessageBox.Show(ex.Message);
                _IsErr = true;
                return 0;
            }
        }
        //把全部被选择的文件上报到数据库中
        public void WriteAllDataFileToDataBase(DataTable dtFiles)
        {
            try
            {
                _allCops = dtFiles.Rows.Count;
                for(int i=0;i < _allCops;i++)
                {
                    _currentCop = dtFiles.Rows[i][0].ToString();
                    WriteDataToDataBase(dtFiles.Rows[i][2].ToString(), dtFiles.Rows[i][1].ToString());
                    //等待最后一个文件的线程全部结束
                    while (!IsNext())
                    {
                    }
                    // Logging only happens after the wait, so the count covers every thread of the
                    // package before it is reset.
                    log.Debug(_currentCop + "的上报数据导入完成,共导入" + _currentcount.ToString() + "条数据!\r\n");
                    _currentcount = 0;
                    // Writes "0" to setting 3 after each package.
                    coll.UpdateXML(3,"0");
                }
                _IsRun = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _IsErr = true;
            }

        }

        /// <summary>
        /// For each selected archive, only configure.txt is extracted and compared with local
        /// settings. Matching archives become rows of code, school name and path; reasons for each
        /// rejection are joined into the returned text. The rows are cleared first, so the table
        /// reflects only this call.
        /// </summary>
        public string dtFileList(string[] filepaths,ref DataTable dtFileList)
        {
            string errmsg = "";
            string path = "";
            string Name = "";
            string configCode = "";
            string configSchoolName = "";
            string codeTemplateVer = "";
            string configctrlVer = "";
            string DegreeSort = "";

            dtFileList.Rows.Clear();

            for (int i = 0; i < filepaths.Length; i++)
            {
                // Splits on the last backslash: C:\data\a.rar gives path C:\data and Name a.rar.
                path = filepaths[i].Substring(0, filepaths[i].LastIndexOf('\\'));
                Name = filepaths[i].Substring(filepaths[i].LastIndexOf('\\') + 1);
                zip.unRARFile(Application.StartupPath + "/temp", path, Name, "configure.txt");
                if (File.Exists(Application.StartupPath + "/temp/" + "configure.txt"))
                {
                    StreamReader SRconfige = new StreamReader(Application.StartupPath + "/temp/" + "configure.txt");
                    // configure.txt is read as five lines in order: code, school name, code
                    // template version, work-year line and degree sort.
                    configCode = SRconfige.ReadLine().Trim();
                    configSchoolName = SRconfige.ReadLine();
                    codeTemplateVer = SRconfige.ReadLine();
                    configctrlVer = SRconfige.ReadLine();
                    DegreeSort = SRconfige.ReadLine();

                    // Both work-year strings are normalised the same way: "A-9-1|B-8-31" loses
                    // "-9-1" and "-8-31" and its pipe becomes a dash, giving "A-B".
                    string tFiledatectrl = configctrlVer.Replace("-9-1", "").Replace("-8-31", "").Replace("|", "-");
                    string localdatectrl = coll.SelectXML(2);
                    string strXLocalcDateCtrl = localdatectrl.Replace("-9-1", "").Replace("-8-31", "").Replace("|", "-");

                    SRconfige.Close();

                    // The checks run in order (setting 0 against the code, then 5, then 6, then
                    // the work year), and only the first mismatch is reported for a file.
                    if (coll.SelectXML(0).Trim() == configCode)
                    {
                        if (codeTemplateVer == coll.SelectXML(5).Trim())
                        {
                            if (DegreeSort == coll.SelectXML(6).Trim())
                            {
                                if (strXLocalcDateCtrl.Trim() == tFiledatectrl.Trim())
                                {
                                    dtFileList.Rows.Add(new object[] { configCode, configSchoolName, filepaths[i] });
                                }
                                else
                                {
                                    errmsg = errmsg + configCode + "的上报文件(" + Name + ")" + "  工作年度与本系统工作年度不一致,此文件工作年度 " + tFiledatectrl + " ,本系统工作年度为 " + strXLocalcDateCtrl + "!不能被加入到列表当中!\n\n";
                                }
                            }
                            else
                            {
                                errmsg = errmsg + configCode + "的上报文件(" + Name + ")" + "  表单模板版本与本系统代码库版本不一致,此文件表单模板为 " + DegreeSort + " 版,本系统表单模板为 " + coll.SelectXML(6) + " 版!不能被加入到列表当中!\n\n";
                            }
                        }
                        else
                        {
                            errmsg = errmsg + configCode + "的上报文件(" + Name + ")" + "  代码库版本与本系统代码库版本不一致,此文件代码库为 " + codeTemplateVer + " 版,本系统代码库为 " + coll.SelectXML(5) + " 版!不能被加入到列表当中!\n\n";
                        }

                    }
                    else
                    {
                        errmsg = errmsg + configCode + "的上报文件(" + Name + ")" + "  不是本单位的数据,不能被加入到列表当中!\n\n";
                    }
                    // Deleting the file here means that, if the next archive holds no
                    // configure.txt, it gets the missing-file message instead of a check against
                    // this one.
                    File.Delete(Application.StartupPath + "/temp/" + "configure.txt");
                }
                else
                {
                    errmsg = errmsg + Name + "  的配置文件不存在,不能被加入到列表当中!\n\n";
                }
            }
            return errmsg;
        } 

        //汇总数据
        public int GetCollectFile(string colllcetPath)
        {
            try
            {
                int rows = 0;
                //遍历文件夹下所有的文件,将文件插入到系统数据库中
                if (File.Exists(colllcetPath))
                {
                    string path = colllcetPath.Substring(0, colllcetPath.LastIndexOf('\\'));
                    //解压文件colllcetPath到临时目录下
                    _isUnRar = true;
                    // Created when absent, so the extraction has a target folder.
                    if (!System.IO.Directory.Exists(Application.StartupPath + "/TempCollect/"))
                    {
                        System.IO.Directory.CreateDirectory(Application.StartupPath + "/TempCollect/");
                    }
                    zip.unRAR(Application.StartupPath + "/TempCollect/", path + "\\", colllcetPath);
                    _isUnRar = false;
                    //获取文件名
                    //从工具包提供的filelist中提出文件名
                    ArrayList fl = new System.Collections.ArrayList();
                    string mystr = "";
                    using (StreamReader SR = new StreamReader(Application.StartupPath + "/TempCollect/FileList.txt"))
                    {
                        while ((mystr = SR.ReadLine()) != null)
                        {
                            if (mystr.Length == 0)
                            {
                                break;
                            }
                            fl.Add(mystr);
                            FileList = FileList + mystr + "|";
                        }
                    }
                    _IsRun = true;
                    _allProgress = fl.Count;
                    _CurrentFileCount = fl.Count;
                    _currentProgress = 0;
                    for (int i = 0; i < fl.Count; i++)
                    {
                        //等待上一个文件的线程全部结束
                        while (!IsNext())
                        {
                        }
                        string ss = fl[i].ToString();
                        _currentTable = GetTableCaption(ss.Substring(0, ss.LastIndexOf('_')).ToLower());
                        log.Debug("开始导入 " + _currentCop + " " + ss + " !\r\n");
                        _currentProgress = i + 1;
                        if (_alltime.Length == 0 && _timespan.TotalMinutes != 0)
                        {
                            double h = 0.11 * _CurrentFileCount * _allCops;
                            _alltime = "全部汇总完毕大约需要" + h.ToString() + "分钟的时间!";
                        }
                    }
                    System.IO.Directory.Delete(Application.StartupPath + "/TempCollect/", true);
                    log.Debug("删除临时目录" + Application.StartupPath + "/TempCollect/\r\n");
                }
                else
                { 
                    MessageBox.Show("数据文件不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return rows;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _IsErr = true;
                return 0;
            }
        }

        /// <summary>
        /// Extracts the archive into TempCollect. It returns true once extraction has been called,
        /// and false if the file is missing or an exception was logged.
        /// </summary>
        private bool UnRarFile(string colllcetPath)
        {
            try
            {
                //检查当前的文件夹
                if (File.Exists(colllcetPath))
                {
                    // Splits on the last forward slash; a path that has only backslashes makes
                    // Substring throw, so false is returned.
                    string path = colllcetPath.Substring(0, colllcetPath.LastIndexOf('/'));

                    _isUnRar = true;
                    if (!System.IO.Directory.Exists(Application.StartupPath + "/TempCollect"))
                    {
                        System.IO.Directory.CreateDirectory(Application.StartupPath + "/TempCollect");
                    }
                    zip.unRAR(Application.StartupPath + "/TempCollect/", path + "/", colllcetPath);

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                log.Error("解压文件出错:" + ex.Message + "\r\n");
                return false;
            }
        }

        /// <summary>
        /// Runs the same four checks as dtFileList against the configure.txt already extracted into
        /// TempCollect, but compares the code with setting 1. An empty string means every check
        /// passed.
        /// </summary>
        private string CheckFile(string selectpath)
        {
            string errmsg = "";
            string Name = "";
            string configCode = "";
            string configSchoolName = "";
            string codeTemplateVer = "";
            string configctrlVer = "";
            string DegreeSort = "";

            Name = selectpath.Substring(selectpath.LastIndexOf("/") + 1);

            if (File.Exists(Application.StartupPath + "/TempCollect/" + "configure.txt"))
            {
                string locCode = coll.SelectXML(1).Trim();
                string locCodeTempVer = coll.SelectXML(5).Trim();
                string locCodeTemDegVer = coll.SelectXML(6).Trim();

                StreamReader SRconfige = new StreamReader(Application.StartupPath + "/TempCollect/" + "configure.txt");
                configCode = SRconfige.ReadLine().Trim();
                configSchoolName = SRconfige.ReadLine();
                codeTemplateVer = SRconfige.ReadLine();
                configctrlVer = SRconfige.ReadLine();
                DegreeSort = SRconfige.ReadLine();

                string tFiledatectrl = configctrlVer.Replace("-9-1", "").Replace("-8-31", "").Replace("|", "-");
                string localdatectrl = coll.SelectXML(2);
                string strXLocalcDateCtrl = localdatectrl.Replace("-9-1", "").Replace("-8-31", "").Replace("|", "-");

                SRconfige.Close();

                if (locCode == configCode)
                {
                    if (codeTemplateVer == locCodeTempVer)
                    {
                        if (DegreeSort == locCodeTemDegVer)
                        {
                            // Every check matched, so nothing is added to the message.
                            if (strXLocalcDateCtrl.Trim() == tFiledatectrl.Trim())
                            {
                            }
                            else
                            {
                                errmsg = errmsg + configCode + "的上报文件(" + Name + ")" + "  工作年度与本系统工作年度不一致,此文件工作年度 " + tFiledatectrl + " ,本系统工作年度为 " + strXLocalcDateCtrl + "!不能被加入到列表当中!\n\n";
                            }
                        }
                        else
                        {
                            errmsg = errmsg + configCode + "的上报文件(" + Name + ")" + "  表单模板版本与本系统代码库版本不一致,此文件表单模板为 " + DegreeSort + " 版,本系统表单模板为 " + locCodeTemDegVer + " 版!不能被加入到列表当中!\n\n";
                        }
                    }
                    else
                    {
                        errmsg = errmsg + configCode + "的上报文件(" + Name + ")" + "  代码库版本与本系统代码库版本不一致,此文件代码库为 " + codeTemplateVer + " 版,本系统代码库为 " + locCodeTempVer + " 版!不能被加入到列表当中!\n\n";
                    }

                }
                else
                {
                    errmsg = errmsg + configCode + "的上报文件(" + Name + ")" + "  不是本单位的数据,不能被加入到列表当中!\n\n";
                }
                // Removed after reading so a later check cannot see this package's file.
                File.Delete(Application.StartupPath + "/TempCollect/configure.txt");
            }
            else
            {
                errmsg = errmsg + Name + "  的配置文件不存在,不能被加入到列表当中!\n\n";
            }
            return errmsg;
        }

        /// <summary>
        /// Row i holds the caption and count string for category i, matched by position in
        /// Currency.tableName through GetInfo.
        /// </summary>
        private string[,] collectInfo = new string[8, 2];//保存分类博士，硕士，学士 的数量
        //通过工作包的地址压缩包的地址，解压，调用其他函数导入数据，返回导入信息
        public string BeginCollect(string _colllcetPath)
        {
            for (int i = 0; i < collectInfo.GetLength(0); i++)
            {      
                collectInfo[i, 0] = Currency.Chinese[i]; //中文的名称 
                collectInfo[i, 1] = "0";                 //每类总共的数量
            }
            string backMsg = "";
            if (UnRarFile(_colllcetPath))
            {
                backMsg = backMsg + CheckFile(_colllcetPath);
                // Any non-blank check text aborts the collect, and the extracted files are removed
                // first.
                if (backMsg.Trim() != "")//判断是否符合条件
                {
                    //删除临时目录
                    if (System.IO.Directory.Exists(Application.StartupPath + "/TempCollect"))
                    {
                        System.IO.Directory.Delete(Application.StartupPath + "/TempCollect", true);
                    }
                    return backMsg;
                }
            }
            else
            {
                return "数据文件不存在或解压失败!";
            }
            //获取文件名
            //从工具包提供的filelist中提出文件名
            ArrayList fl = new System.Collections.ArrayList();
            string mystr = "";
            using (StreamReader SR = new StreamReader(Application.StartupPath + "/TempCollect/FileList.txt"))
            {
                while ((mystr = SR.ReadLine()) != null)
                {
                    // As above, a blank line ends the list.
                    if (mystr.Length == 0)
                    {
                        break;
                    }
                    fl.Add(mystr);
                    FileList = FileList + mystr + "|";
                }
            }
            //目的：生成一个新的表包含字段
            /*
             * 学校名称 类型   数量
             * BOU10512 博士    100
             * BOU25616 硕士    300
             * BOU51513 学士    200
             * BOU10512 博士    100
            */

            try
            {
                #region 创建一个dataTable
                table.Columns.Add(new DataColumn("SchoolName"));
                table.Columns.Add(new DataColumn("DegreeSort"));
                table.Columns.Add(new DataColumn("CollectNum"));
                #endregion
                //调用函数把导入数据库，返回一个导入情况的字符
                int rows = 0;
                for (int i = 0; i < fl.Count; i++)
                {
                    string filename = fl[i].ToString();
                    string tableName = filename.Substring(0, filename.LastIndexOf('_'));
                    // For "xuesinfo_1.xml" the table is "xuesinfo" and the schema is
                    // XmlSchema/XmlSchema_xuesinfo.xml.
                    rows = rows + XMLToDataBase(tableName,Application.StartupPath + "/TempCollect/" + filename, Application.StartupPath + "/XmlSchema/XmlSchema_" + tableName + ".xml");
                    Nownum = i + 1;
                }
                string[] strCollectInfo = new string[3];
                string localCodeNumber = coll.SelectXML(0).Trim();
                // Always eight rows, one per category, including categories with a count of zero.
                for (int i = 0; i < 8; i++)//共8类
                {
                    strCollectInfo[0] = localCodeNumber;
                    strCollectInfo[1] = collectInfo[i,0];
                    strCollectInfo[2] = collectInfo[i,1];
                    //解决重复问题，如果存在这见类型正式设置为已经存在
                    if (Convert.ToInt32(collectInfo[i,1]) > 0)
                    {
                        Currency.SetCheckVal(i, 0);
                    }
                    // Rows.Add copies the array's values into a new row, so reusing strCollectInfo
                    // on the next pass does not change this one.
                    table.Rows.Add(strCollectInfo);
                }
                

                //删除临时目录
                if (System.IO.Directory.Exists(Application.StartupPath + "/TempCollect"))
                {
                    System.IO.Directory.Delete(Application.StartupPath + "/TempCollect", true);
                }
                // The total is the sum of the adapter update counts from XMLToDataBase.
                backMsg = "共汇总出：" + rows + "条数据";
                return backMsg; 
            }
            catch (Exception ex)
            {
                // On failure the exception text is returned after any earlier message.
                backMsg = backMsg+ex.Message;
                return backMsg;
            }
                        
        }
        /// <summary>
        /// Adds n to every category whose Currency.tableName entry equals the trimmed name,
        /// treating a null or blank count as zero: "120" plus 100 becomes "220".
        /// </summary>
        public void GetInfo(string tableName, int  n)
        {
            for (int i = 0; i < Currency.tableName.Length; i++)
            {
                if (tableName.Trim() == Currency.tableName[i])
                {
                    collectInfo[i, 0] = Currency.Chinese[i];
                    if (collectInfo[i,1] == null || collectInfo[i, 1].Trim() == "")
                    {
                        collectInfo[i, 1] = "0";
                    }
                    int allnum=Convert.ToInt32(collectInfo[i, 1]) +n;
                    collectInfo[i, 1] = allnum.ToString();
                }
            }
        }
        
        #region 将xml的数据转到表格中
        /// <summary>
        /// Synchronous whole-file insert that uses the same empty-select, merge and command-builder
        /// steps as the threaded writer. It returns the adapter's count, or shows the error and
        /// returns 0.
        /// </summary>
        private int XMLToDataBase(string tableName,string xmlPath, string schemaxmlPath)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                int t = 0;
                //生成一个datatable
                ds.Tables.Add(new System.Data.DataTable("Table"));
                ds.Tables[0].ReadXmlSchema(schemaxmlPath);
                ds.ReadXml(xmlPath);
               
                MySql.Data.MySqlClient.MySqlConnection mycon = new MySql.Data.MySqlClient.MySqlConnection(Obtatix_SQLHelper.connString);
                MySql.Data.MySqlClient.MySqlCommand mycomm = new MySql.Data.MySqlClient.MySqlCommand(
                    "select * from " + QuoteName(tableName) + " where 1=2", mycon);
                mycon.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(mycomm);
                System.Data.DataSet myds = new System.Data.DataSet();
                da.Fill(myds);
                mycon.Close();
                // Columns missing from the database table are ignored, and the rows stay in added
                // state so Update inserts them.
                myds.Tables[0].Merge(ds.Tables[0], true, System.Data.MissingSchemaAction.Ignore);
                MySql.Data.MySqlClient.MySqlCommandBuilder cb= new MySql.Data.MySqlClient.MySqlCommandBuilder(da);
                t = da.Update(myds);
                myds.Dispose();
                ds.Dispose();

                // The count is credited to its category only after the update succeeds.
                GetInfo(tableName, t);
                ds.Clear();
                return t;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("XMLToDataBase" + ex.Message, "提示");
                return 0;
            }
        }
        #endregion

	}
}
