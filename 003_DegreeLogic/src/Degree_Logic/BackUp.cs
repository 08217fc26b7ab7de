/*
 * Backs up and restores the MySQL database degreeconfer by starting a hidden cmd.exe and typing a
 * mysqldump or mysql command into it; both tools are taken from the application's OperaMySql/bin
 * folder. The password comes from the connection string and is passed through the MYSQL_PWD
 * environment variable. Lines the shell prints are relayed to ShowMessage subscribers, and timeout
 * notices go to ShowError. An XML config file holds the last backup date and the backup interval.
 * TisBack reads them to measure how overdue a backup is, BackSet stamps today's date, and a static
 * helper sums a folder's size recursively.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Xml;
using log4net;

namespace Degree_Logic
{
    public class BackUp
    {
        /// <summary>
        /// Private backing delegate; the public ShowMessage accessors forward to it, so only this
        /// class can raise it.
        /// </summary>
        private event ShowMessageDel showMessage;
        public event ShowMessageDel ShowMessage
        {
            add
            {
                showMessage += value;
            }
            remove
            {
                showMessage -= value;
            }
        }

        /// <summary>
        /// Same pattern as showMessage, used for error and timeout text.
        /// </summary>
        private event ShowMessageDel showError;
        public event ShowMessageDel ShowError
        {
            add
            {
                showError += value;
            }
            remove
            {
                showError -= value;
            }
        }

        MemoryStream outstream;

        public BackUp()
        {
            outstream = new MemoryStream();
        }

        /// <summary>
        /// Sums the byte length of every file under dirPath, recursing into each subfolder; a
        /// missing path gives 0. For example, a 100-byte file plus a subfolder holding a 50-byte
        /// file gives 150.
        /// </summary>
        public static long GetDirectoryLength(string dirPath)
        {
            //判断给定的路径是否存在,如果不存在则退出
            if (!Directory.Exists(dirPath))
                return 0;
            long len = 0;

            //定义一个DirectoryInfo对象
            DirectoryInfo di = new DirectoryInfo(dirPath);

            //通过GetFiles方法,获取di目录中的所有文件的大小
            foreach (FileInfo fi in di.GetFiles())
            {
                len += fi.Length;
            }

            //获取di中所有的文件夹,并存到一个新的对象数组中,以进行递归
            DirectoryInfo[] dis = di.GetDirectories();
            if (dis.Length > 0)
            {
                for (int i = 0; i < dis.Length; i++)
                {
                    len += GetDirectoryLength(dis[i].FullName);
                }
            }

            return len;
        }

        /// <summary>
        /// Returns the days since the last backup minus (interval − 1). With the last backup 6 days
        /// ago and an interval of 7, that is 6 − 6 = 0, so the value reaches 0 one day before a
        /// full interval has passed.
        /// </summary>
        public double TisBack()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(Currency.SystemConfigFullName);
            // Convert.ToDateTime parses with the current culture, which matches the
            // ToShortDateString format BackSet writes, so the round trip holds only while that
            // culture stays the same.
            DateTime lastBackDate = Convert.ToDateTime(xmldoc.SelectSingleNode("SystemInfo/BackLastDateTime").InnerText.ToString());
            double TimeInterval = Convert.ToDouble(xmldoc.SelectSingleNode("SystemInfo/BackAlternationTime").InnerText.ToString()) - 1;
            TimeSpan subDays = DateTime.Today - lastBackDate;
            double TotalDays = subDays.TotalDays;
            double result = TotalDays - TimeInterval; //上次备份时间与备份时间间隔比较
            return result;
        }

        public void BackSet()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(Currency.SystemConfigFullName);
            // Overwrites the stored date with today's date in the current culture's short date
            // format, which TisBack later parses back.
            xmldoc.SelectSingleNode("SystemInfo/BackLastDateTime").InnerText = System.DateTime.Today.ToShortDateString();
            xmldoc.Save(Currency.SystemConfigFullName);
        }

        public bool BackDatabase(string path)
        {

            try
            {
                // An empty path falls back to backdatabase/bak.sql under the startup folder. The
                // folder is created first so the shell redirect can open the file.
                if (path == "")
                {
                    if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "/backdatabase/"))//如果文件夹不存在    
                    {
                        Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "/backdatabase/");                      
                    }
                    path = System.Windows.Forms.Application.StartupPath + "/backdatabase/bak.sql";
                }
                // Quotes are stripped because the path is wrapped in double quotes in the command
                // line below.
                path = path.Replace("\"", "");
                ProcessStartInfo start = new ProcessStartInfo("cmd.exe");
                start.RedirectStandardOutput = true;
                start.RedirectStandardInput = true;
                start.CreateNoWindow = true;
                start.WindowStyle = ProcessWindowStyle.Hidden;
                start.UseShellExecute = false;
                // The password comes from the connection string, but the command's user name is
                // fixed to root.
                start.EnvironmentVariables["MYSQL_PWD"] = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder(Obtatix_SQLHelper.connString).Password;//密码不出现在命令行中
                Process p = Process.Start(start);
                StreamWriter log = p.StandardInput;
                // -R also dumps stored routines. The dump goes into the file through cmd's
                // redirect, so standard output carries only what cmd itself prints.
                log.WriteLine("\"" + System.Windows.Forms.Application.StartupPath + "/OperaMySql/bin/mysqldump\" -uroot --default-character-set=gbk -R degreeconfer> \"" + path + "\"");
                StreamReader r_Output = p.StandardOutput;
                DateTime bbb = DateTime.Now;
                // Relays each line to ShowMessage until an empty line or the end of the stream.
                // The 60-second limit is checked only after a line arrives; when it is exceeded,
                // the loop reports on ShowError and stops reading.
                while (true)
                {
                    string s = r_Output.ReadLine();
                    if (s == null || s == "")
                    {
                        break;
                    }
                    int cccc = (int)(DateTime.Now - bbb).TotalMilliseconds;
                    if (cccc > 60000)
                    {
                        if (showError != null)
                        {
                            showError("数据备份超时......");
                        }
                        break;
                    }
                    else
                    {
                        if (showMessage != null)
                        {
                            showMessage(s);
                        }
                    }
                }
                // Makes cmd exit with the last command's errorlevel, so an ExitCode of 0 reflects
                // the dump tool's result.
                p.StandardInput.WriteLine("exit %errorlevel%");
                p.WaitForExit();
                return p.ExitCode == 0;
            }
            catch (Exception ex)
            {
                // Any exception shows a message box and returns false instead of propagating.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }

        }

        private void p_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (showMessage != null)
            {
                showMessage(e.Data);
            }
        }

        private void p_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (showError != null)
            {
                showError(e.Data);
            }

        }


        /// <summary>
        /// Restores by feeding the file into mysql for degreeconfer, using the same shell setup as
        /// BackDatabase. An empty path uses the same default file, but its folder is not created
        /// here.
        /// </summary>
        public bool ComeBack(string path)
        {
            try
            {
                if (path == "")
                {
                    path = System.Windows.Forms.Application.StartupPath + "/backdatabase/bak.sql";
                }
                path = path.Replace("\"", "");

                ProcessStartInfo start = new ProcessStartInfo("cmd.exe");
                start.RedirectStandardOutput = true;
                start.RedirectStandardInput = true;
                start.CreateNoWindow = true;
                start.WindowStyle = ProcessWindowStyle.Hidden;
                start.UseShellExecute = false;
                start.EnvironmentVariables["MYSQL_PWD"] = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder(Obtatix_SQLHelper.connString).Password;//密码不出现在命令行中
                Process p = Process.Start(start);
                string s = "\"" + System.Windows.Forms.Application.StartupPath + "/OperaMySql/bin/mysql\" -uroot  degreeconfer < \"" + path + "\"";
                p.StandardInput.WriteLine(s);
                StreamReader r_Output = p.StandardOutput;
                DateTime bbb = DateTime.Now;
                while (true)
                {
                    string ss = r_Output.ReadLine();
                    if (ss == null || ss == "")
                    {
                        break;
                    }
                    int cccc = (int)(DateTime.Now - bbb).TotalMilliseconds;
                    if (cccc > 60000)
                    {
                        if (showError != null)
                        {
                            showError("数据恢复超时......");
                        }
                        break;
                    }
                    else
                    {
                        if (showMessage != null)
                        {
                            showMessage(ss);
                        }
                    }
                }
                // As in BackDatabase, the errorlevel of mysql becomes the process exit code
                // checked below.
                p.StandardInput.WriteLine("exit %errorlevel%");
                p.WaitForExit();
                return p.ExitCode == 0;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
