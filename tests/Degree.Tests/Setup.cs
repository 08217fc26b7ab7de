/*
 * Shared test support. An xUnit collection fixture runs Currency.SystemInit for the "program"
 * collection. Records builds and saves any of the eight degree models by kind through reflection,
 * and Pdf finds files the PDF printer writes into the current user's home. The kind number indexes
 * Records.Models and both method-name arrays in Save, so all three lists must keep the same order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Reflection;
using Degree_Logic;
using Xunit;

namespace Degree.Tests
{
    /// <summary>程序启动时的初始化（Currency.SystemInit），所有测试共用</summary>
    public class ProgramFixture
    {
        /// <summary>
        /// xUnit creates this once, before the first test of the collection, and classes in one
        /// collection do not run in parallel.
        /// </summary>
        public ProgramFixture()
        {
            Currency.SystemInit();
        }
    }

    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

    /// <summary>按学位类别新建记录模型（各模型属性名一致）</summary>
    public static class Records
    {
        /// <summary>
        /// The position in this array is the kind number used by all the tests; for example 1 is
        /// MasterInfo and 7 is XuesInfo.
        /// </summary>
        public static readonly Type[] Models = { typeof(Degree_Model.Doctor), typeof(Degree_Model.MasterInfo),
            typeof(Degree_Model.CoequalitydoctorInfo), typeof(Degree_Model.CoequalitymasterInfo), typeof(Degree_Model.SpecialitydoctorInfo),
            typeof(Degree_Model.SpecialitymasterInfo), typeof(Degree_Model.TeachermasterInfo), typeof(Degree_Model.XuesInfo) };

        public static object New(int kind, string name, string identity)
        {
            // Requires each model type to have a parameterless constructor.
            object m = Activator.CreateInstance(Models[kind]);
            Set(m, "Name", name);
            Set(m, "IdentityID", identity);
            Set(m, "Sex", "男");
            Set(m, "Nation", "汉族");
            Set(m, "Polity", "中共党员");
            Set(m, "Birthday", new DateTime(1990, 3, 7));
            // Nine months after the work year's start date, so the record falls inside the loaded
            // work year and is found by year-filtered queries.
            Set(m, "GetDegreeDate", DateTime.Parse(Currency.StartDate).AddMonths(9));
            return m;
        }

        /// <summary>本工作年度中按姓名找到的记录（经 GetDegreeaData 分页查询的第一页）</summary>
        public static System.Data.DataRow Find(DegreeInfoManager manager, int kind, string name)
        {
            // Builds a "start-end" label from the first four characters of each configured date,
            // which assumes both dates begin with a four-digit year.
            string year = Currency.StartDate.Substring(0, 4) + "-" + Currency.EndDate.Substring(0, 4);
            // Only the result of page argument 0 is scanned, so with a small PageRow a record
            // beyond the first page is not found.
            foreach (System.Data.DataRow row in manager.GetDegreeaData(0, year, kind).Rows)
                if (row["Name"].ToString() == name) return row;
            return null;
        }

        public static void Set(object model, string property, object value)
        {
            PropertyInfo p = model.GetType().GetProperty(property);
            // Convert.ChangeType turns the given value into the property's type, e.g. a string
            // into the type of a numeric property.
            p.SetValue(model, Convert.ChangeType(value, p.PropertyType), null);
        }

        /// <summary>调用 DegreeInfoManager 中该类别的添加（Add…）或修改（Up_…）方法</summary>
        public static bool Save(DegreeInfoManager manager, int kind, object model, bool update)
        {
            // Add methods take the model plus a second argument of 0, while update methods take
            // only the model, as the Invoke call below mirrors.
            string[] add = { "AddDoctorInfo", "AddMaster", "AddTogerDoctor", "AddTogerMaster", "AddSpecDoctor", "AddSpecMaster", "AddTeacherMaster", "AddScholar" };
            string[] up = { "Up_Doctor", "Up_Master", "Up_TogerDoctor", "Up_TogerMaster", "Up_SpecDoctor", "Up_SpecMaster", "Up_TeacherMaster", "Up_Scholar" };
            MethodInfo method = typeof(DegreeInfoManager).GetMethod(update ? up[kind] : add[kind]);
            return (bool)method.Invoke(manager, update ? new object[] { model } : new object[] { model, 0 });
        }
    }

    /// <summary>PDF 打印机（cups-pdf）打印出的文件：存于作业所属用户主目录下的 PDF 目录</summary>
    public static class Pdf
    {
        private static string Folder()
        {
            // Takes the sixth colon-separated field of the user's /etc/passwd entry, which is the
            // home directory.
            foreach (string line in File.ReadAllLines("/etc/passwd"))
                if (line.StartsWith(Environment.UserName + ":")) return Path.Combine(line.Split(':')[5], "PDF");
            return null;
        }

        /// <summary>已有的 PDF 文件</summary>
        public static HashSet<string> Printed()
        {
            Directory.CreateDirectory(Folder());
            return new HashSet<string>(Directory.GetFiles(Folder()));
        }

        /// <summary>等 30 秒内新出现的 PDF 写完（tool 以 arguments 读它，{0} 为文件，输出含 expected），删去它，返回该输出</summary>
        public static string Read(HashSet<string> printed, string tool, string arguments, string expected)
        {
            string output = "";
            // Polls every 500 ms for at most 30 seconds and stops as soon as a tool output
            // contains the expected text.
            for (DateTime end = DateTime.Now.AddSeconds(30); !output.Contains(expected) && DateTime.Now < end; Thread.Sleep(500))
                foreach (string pdf in Directory.GetFiles(Folder(), "*.pdf"))
                {
                    if (printed.Contains(pdf)) continue;
                    // The PDF path is quoted and put into the arguments at {0}.
                    ProcessStartInfo info = new ProcessStartInfo(tool, string.Format(arguments, "\"" + pdf + "\""));
                    info.UseShellExecute = false;
                    info.RedirectStandardOutput = true;
                    using (Process process = Process.Start(info))
                        output = process.StandardOutput.ReadToEnd();
                    // The matching PDF is deleted. If nothing matches, the last tool output is
                    // returned anyway, so the caller's Contains assertion fails.
                    if (output.Contains(expected)) { File.Delete(pdf); break; }
                }
            return output;
        }
    }
}
