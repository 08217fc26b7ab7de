/*
 * Drives an external Rar.exe in the application's startup folder to create archives, extract whole
 * archives or single files, and read archive comments. It also unpacks zip files in-process with
 * SharpZipLib. Each rar method builds a command line, runs the program with a hidden window in a
 * chosen working directory, and blocks until it exits. Success is judged only by whether starting
 * and waiting threw an exception; the exit code is never read. The methods report errors through
 * MessageBox popups, except the four-argument RARsave, which rethrows.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
namespace Degree_Logic
{
    /// <summary>
    /// RAR文件操作
    /// </summary>
    public class RARPER
    {
        public RARPER()
        {
        }
        //这种方式就是winrar不弹出错误框
        public void RARsave(string patch, string rarPatch, string rarName, string zhus)
        {
            //创建Rar.exe程序所在路径
            string _Rar = Application.StartupPath + "/Rar.exe";

            // Archives patch into rarName with "a". -z reads the archive comment from the file
            // named by zhus, and -df deletes the source files after archiving. Relative names
            // resolve against rarPatch, the working directory.
            try
            {
                //创建压缩包所在的文件夹
                System.IO.Directory.CreateDirectory(rarPatch);
                //确定winrar压缩参数　　
                string _rarArguments = " a    \"-z" + zhus + "\" \"" + rarName + "\"  \"" + patch + "\"  -df";
                 //初始化进程参数实例
                ProcessStartInfo _processStartInfo = new ProcessStartInfo();
                //设置运行的外部程序
                _processStartInfo.FileName = _Rar;
                //设置运行外部程序的命令行参数
                _processStartInfo.Arguments = _rarArguments;
                //设置外部程序窗体样式隐藏
                _processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                //设置外部程序工作目录
                _processStartInfo.WorkingDirectory = rarPatch;
                //创建独立进程实例
                Process process = new Process();
                //设置独立进程参数
                process.StartInfo = _processStartInfo;
                //启动独立进程
                process.Start();
                //等待独立进程处理完毕
                process.WaitForExit();
                //关闭独立进程并释放资源
                process.Close();
            }
            catch (Exception)
            {
                // Rethrowing leaves error handling to the caller, unlike the other methods here,
                // which show a popup.
                throw;
            }
        }
        /// <summary>
        /// The command names no files to add and rarName is not quoted, so rar decides what to
        /// archive relative to the working directory patch. -df then deletes what was archived.
        /// </summary>
        public void RARsave(string patch, string rarPatch, string rarName)
        {
            string _Rar = Application.StartupPath + "/Rar.exe";
            try
            {
                if (!Directory.Exists(rarPatch))
                {
                    //创建压缩文件放置的路径
                    System.IO.Directory.CreateDirectory(rarPatch);
                }
                //确定winrar压缩参数
                string _rarArguments = "a    " + rarName + " -df";
                //初始化进程参数实例
                ProcessStartInfo _processStartInfo = new ProcessStartInfo();
                //设置运行的外部程序
                _processStartInfo.FileName = _Rar;
                //设置运行外部程序的命令行参数
                _processStartInfo.Arguments = _rarArguments;
                //设置外部程序窗体样式隐藏
                _processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                //设置外部程序工作目录 
                _processStartInfo.WorkingDirectory = patch;
                //创建独立进程实例
                Process process = new Process();
                //设置独立进程参数
                process.StartInfo = _processStartInfo;
                //启动独立进程
                process.Start();
                //等待独立进程处理完毕
                process.WaitForExit();
                //关闭独立进程并释放资源
                process.Close();
            }
            catch (Exception ex)
            {
                // Failures are only shown, not returned; the caller cannot tell success from
                // failure.
                MessageBox.Show("错误:" + ex.Message);
            }
        }
        /// <summary>
        /// 把包含名称的rar文件解压到指定目录
        /// </summary>
        /// <param name="unRarPatch">解压的目标路径返回给调用者</param>
        /// <param name="rarPatch">rar路径</param>
        /// <param name="rarName">路径包含压缩包的名称</param>
        /// <returns>解压的目标路径返回给调用者</returns>
        public string unRAR(string unRarPatch, string rarPatch, string rarName)
        {
            //初始化Rar.exe程序所在的路径　　
            string _Rar = Application.StartupPath + "/Rar.exe";　　
            // Runs "x" to extract with stored folder paths into unRarPatch, which is created first
            // if needed.
            try
            {
                if(!Directory.Exists(unRarPatch))
                {
                    //如果没有存在路径的话，就创建
                    Directory.CreateDirectory(unRarPatch);
                }
                　//确定winrar解压参数
                string _rarArguments = "x   \"" + rarName + "\"  \"" + unRarPatch + "\"";
                //初始化进程参数实例
                ProcessStartInfo _processStartInfo = new ProcessStartInfo();
                //设置运行的外部程序
                _processStartInfo.FileName = _Rar;
                //设置运行外部程序的命令行参数
                _processStartInfo.Arguments = _rarArguments;
                //设置外部程序窗体样式隐藏
                _processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                //设置外部程序工作目录 
                _processStartInfo.WorkingDirectory = rarPatch;
                //创建独立进程实例
                Process process = new Process();
                //设置独立进程参数
                process.StartInfo = _processStartInfo;
                //启动独立进程
                process.Start();
                //等待独立进程处理完毕
                process.WaitForExit();
                //关闭独立进程并释放资源
                process.Close();
            }
            catch (Exception ex)
            {
                // Execution continues to return unRarPatch even after an error, so the returned
                // path does not confirm that anything was extracted.
                MessageBox.Show("错误:" + ex.Message, "信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            //返回给调用者
            return unRarPatch;
        }
        /// <summary>
        /// 解压文件到指定路径
        /// </summary>
        /// <param name="zipedFile">zip类型文件</param>
        /// <param name="filespath">保存文件的路径</param>
        public void UnZip(string zipedFile, string filespath)
        {
            // Reads entries one at a time from the zip stream and writes each file's bytes under
            // filespath, creating directories as needed.
            try
            {
                //　创建输入流
                ICSharpCode.SharpZipLib.Zip.ZipInputStream s = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(zipedFile));
                //此类表示zip内部档案
                ICSharpCode.SharpZipLib.Zip.ZipEntry theEntry;
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    //获取文件路径
                    string filePath = Path.GetFullPath(Path.Combine(filespath, theEntry.Name));
                    // Appending one separator stops a sibling folder from passing the prefix test.
                    // With root "C:\out", rootPath is "C:\out\", so "C:\out2\a.txt" does not
                    // match.
                    string rootPath = Path.GetFullPath(filespath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    // Entries whose resolved path falls outside filespath, for example a name
                    // starting with "..\", are skipped without writing anything.
                    if (!filePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    string directoryName = Path.GetDirectoryName(filePath);
                    //获取文件名
                    string fileName = Path.GetFileName(theEntry.Name);
                    //创建目录
                    Directory.CreateDirectory(directoryName);
                    // A directory entry such as "docs/" has an empty file name, so only its folder
                    // is created.
                    if (fileName != String.Empty)
                    {
                        //创建输出流
                        FileStream streamWriter = File.Create(filePath);
                        //缓冲区大小
                        int size = 2048;
                        // Copies in 2048-byte chunks; Read returns 0 at the end of the current
                        // entry, which ends the loop.
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            //读取大小
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                //写入数据
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        //关闭输出流
                        streamWriter.Close();

                    }
                }
                //关闭输入流　
                s.Close();
            }
            catch (Exception ex)
            {
                // An error stops the whole unzip; files already written stay on disk.
                MessageBox.Show("对文件进行解压时产生错误,错误信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 从rar文件中解压指定文件到指定路径
        /// </summary>
        /// <param name="unRarPatch">解压的目标路径</param>
        /// <param name="rarPatch">rar路径</param>
        /// <param name="rarName">路径包含压缩包的名称</param>
        /// <param name="fileName">要解压的文件名</param>
        /// <returns>解压的目标路径返回给调用者</returns>
        public string unRARFile(string unRarPatch, string rarPatch, string rarName,string fileName)
        {
            //初始化RAR.exe程序所在的路径　　
            string _Rar = Application.StartupPath + "/RAR.exe";
            // Extracts only the entry named fileName from rarName into unRarPatch. As in unRAR,
            // the target path is returned whether or not extraction succeeded.
            try
            {
                if (!Directory.Exists(unRarPatch))
                {
                    //如果没有存在路径的话，就创建
                    Directory.CreateDirectory(unRarPatch);
                }
                //确定winrar解压参数
                string _rarArguments = "x \"" + rarName + "\" \"" + fileName + "\" \"" + unRarPatch + "\"";
                //初始化进程参数实例
                ProcessStartInfo _processStartInfo = new ProcessStartInfo();
                //设置运行的外部程序
                _processStartInfo.FileName = _Rar;
                //设置运行外部程序的命令行参数
                _processStartInfo.Arguments = _rarArguments;
                //设置外部程序窗体样式隐藏
                _processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                //设置外部程序工作目录 
                _processStartInfo.WorkingDirectory = rarPatch;
                //创建独立进程实例
                Process process = new Process();
                //设置独立进程参数
                process.StartInfo = _processStartInfo;
                //启动独立进程
                process.Start();
                //等待独立进程处理完毕
                process.WaitForExit();
                //关闭独立进程并释放资源
                process.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误:" + ex.Message);
            }
            //返回给调用者
            return unRarPatch;
        }
        /// <summary>
        /// 获取rar文件中的说明文件
        /// </summary>
        /// <param name="unRarPatch">解压目录</param>
        /// <param name="rarPatch">rar路径</param>
        /// <param name="rarName">包含完整路径的文件名</param>
        /// <returns></returns>
        public string ReadRarFileInfo(string unRarPatch, string rarPatch, string rarName)
        {
            string _Rar = Application.StartupPath + "/Rar.exe";
            // "cw" writes the archive comment to conment.txt inside unRarPatch. That file is read
            // into a string and then deleted, so unRarPatch must be writable.
            try
            {
                if (!Directory.Exists(unRarPatch))
                {
                    Directory.CreateDirectory(unRarPatch);
                }
                //确定winrar解压参数
                string _rarArguments = "cw \"" + rarName + "\" \"" + unRarPatch + "\\conment.txt\"";
                //初始化进程参数实例
                ProcessStartInfo _processStartInfo = new ProcessStartInfo();
                //设置运行的外部程序
                _processStartInfo.FileName = _Rar;
                //设置运行外部程序的命令行参数
                _processStartInfo.Arguments = _rarArguments;
                //设置外部程序窗体样式隐藏
                _processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                //设置外部程序工作目录 
                _processStartInfo.WorkingDirectory = rarPatch;
                //创建独立进程实例
                Process process = new Process();
                //设置独立进程参数
                process.StartInfo = _processStartInfo;
                //启动独立进程
                process.Start();
                //等待独立进程处理完毕
                process.WaitForExit();
                //关闭独立进程并释放资源
                process.Close();
                // If rar produced no file, ReadAllText throws and the method falls through to the
                // catch and returns "".
                string info=File.ReadAllText(unRarPatch+"\\conment.txt");
                File.Delete(unRarPatch+"\\conment.txt");
                return info;
            }
            catch (Exception ex)
            {
                // After the popup the method returns "", the same value as an archive whose
                // comment is empty.
                MessageBox.Show("错误:" + ex.Message);
            }
            //返回给调用者
            return "";
        }
    }
}
