/*
 * xUnit tests in the "program" collection drive the system-maintenance features against the real
 * database and configuration: backup and restore, collecting RAR data packages, upgrading codes,
 * exporting DBF layouts, and changing the login. Each test records the state it touches and puts
 * it back in a finally block, so the next test sees the same data. The Package and Codes helpers
 * build input files in the temp folder for the collect and upgrade tests.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Degree_Logic;
using Xunit;

namespace Degree.Tests
{
    /// <summary>系统维护：备份与恢复、数据汇总（RAR 包）、代码升级、修改用户名及密码</summary>
    [Collection("program")]
    public class ExchangeTests
    {
        private readonly DegreeInfoManager manager = new DegreeInfoManager();
        private readonly Obtatix_SQLHelper helper = new Obtatix_SQLHelper();
        private readonly Collocate coll = new Collocate();
        private static readonly string Temp = Path.GetTempPath();

        [Fact]
        public void RestoreBringsBackTheRecordAsItWasBackedUp()
        {
            // The configuration file's text is kept so the finally block can write it back
            // unchanged.
            string config = File.ReadAllText(Currency.SystemConfigFullName);
            string bak = Path.Combine(Temp, "degree8bak.sql");
            object model = Records.New(0, "备份者", "110101199003070018");
            Assert.True(Records.Save(manager, 0, model, false));
            int id = Convert.ToInt32(helper.GetSingle("select ID from doctorinfo where Name='备份者'"));
            try
            {
                BackUp back = new BackUp();
                System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
                // Every line the backup tool reports is collected so that, at the end, the test
                // can require a mysqldump command and make sure the connection password never
                // appears.
                back.ShowMessage += delegate (string line) { lines.Add(line); };   // cmd 回显的命令行
                bool ok = false;
                Ui.Run(delegate { ok = back.BackDatabase(bak); });
                Assert.True(ok);
                back.BackSet();
                Assert.True(back.TisBack() < 0);
                // The name is changed after the backup, so only a real restore can bring back the
                // original name checked below.
                Records.Set(model, "ID", id);
                Records.Set(model, "Name", "改名者");
                Assert.True(Records.Save(manager, 0, model, true));
                Ui.Run(delegate { ok = back.ComeBack(bak); });
                Assert.True(ok);
                Assert.Equal("备份者", manager.QueryDegreeInfo(0, id)["Name"].ToString());
                // Restoring from a file that does not exist must report failure.
                Ui.Run(delegate { ok = back.ComeBack(Path.Combine(Temp, "没有此备份.sql")); });
                Assert.False(ok);
                Assert.Contains(lines, line => line.Contains("mysqldump"));
                Assert.DoesNotContain(lines, line => line.Contains(new MySql.Data.MySqlClient.MySqlConnectionStringBuilder(Obtatix_SQLHelper.connString).Password));
            }
            finally
            {
                manager.DeleteInfo("doctorinfo", id);
                File.Delete(bak);
                File.WriteAllText(Currency.SystemConfigFullName, config);
            }
        }

        /// <summary>上报单位的数据包：表的 XML、FileList.txt、configure.txt，由 RARsave 压缩</summary>
        private string Package(DataTable rows, string unitCode)
        {
            // The folder is removed by the caller's finally block, which deletes the whole degree8
            // tree.
            string dir = Path.Combine(Temp, "degree8/pkg"), pkg = Path.Combine(Temp, "degree8/" + unitCode + ".rar");
            Directory.CreateDirectory(dir);
            DataSet ds = new DataSet();
            ds.Tables.Add(rows.Copy());
            // The table is renamed to "Table" so the XML uses the element name that the collecting
            // side reads.
            ds.Tables[0].TableName = "Table";
            ds.WriteXml(Path.Combine(dir, "masterinfo_1.xml"));
            File.WriteAllText(Path.Combine(dir, "FileList.txt"), "masterinfo_1.xml\r\n");
            // The unit code is written first, followed by Collocate slots 0, 5, 2 and 6 in that
            // order.
            File.WriteAllLines(Path.Combine(dir, "configure.txt"), new string[] { unitCode, coll.SelectXML(0), coll.SelectXML(5), coll.SelectXML(2), coll.SelectXML(6) });
            new RARPER().RARsave(dir, Path.Combine(Temp, "degree8"), pkg);
            return pkg;
        }

        [Fact]
        public void PackageOfThisUnitIsCollectedAndAnotherUnitsIsRefused()
        {
            Assert.True(Records.Save(manager, 1, Records.New(1, "汇总者", "110101199003070026"), false));
            string sql = "from masterinfo where Name='汇总者'";
            DataTable rows = helper.SelectDataBase("select * " + sql);
            string own = "", other = "";
            try
            {
                Ui.Run(delegate
                {
                    string pkg = Package(rows, coll.SelectXML(1));
                    // The record is deleted before collecting, so the count of 1 afterwards must
                    // come from the package.
                    helper.ExecDataWork("delete " + sql);
                    own = new Collect().BeginCollect(pkg);
                    // The same rows packaged under unit "99999" must be refused with a message
                    // naming that package.
                    other = new Collect().BeginCollect(Package(rows, "99999"));
                });
                Assert.Equal("共汇总出：1条数据", own);
                Assert.Equal(1, Convert.ToInt32(helper.GetSingle("select count(*) " + sql)));
                Assert.Contains("99999的上报文件(99999.rar)  不是本单位的数据", other);
                string comment = null;
                // Reading the comment of a missing archive is expected to give an empty string
                // rather than throw.
                Ui.Run(delegate { comment = new RARPER().ReadRarFileInfo(Path.Combine(Temp, "degree8/comment"), Temp, Path.Combine(Temp, "degree8/没有此包.rar")); });
                Assert.Equal("", comment);
            }
            finally
            {
                helper.ExecDataWork("delete " + sql);
                Directory.Delete(Path.Combine(Temp, "degree8"), true);
            }
        }

        private static string Codes(string version, string secondDate)
        {
            // The child order ID, code, codename, description, codesort puts the four names that
            // CheckXML checks at positions 1 to 4.
            string row = "<Table><ID>{0}</ID><code>9{0}</code><codename>升级{0}</codename><description /><codesort>测试</codesort><WriteDate>{1}</WriteDate>"
                + "<departmentCode /><department /><propertyCode /><property /><provinceCode /><province /></Table>";
            // Codes("3", "") gives version="3" and rows with codes 91 and 92, where the second row
            // has an empty WriteDate and so keeps the model's default date.
            return "<NewDataSet version=\"" + version + "\">" + string.Format(row, 1, "2001-02-03") + string.Format(row, 2, secondDate) + "</NewDataSet>";
        }

        [Fact]
        public void UpgradeFileReplacesTheCodesAndAnOlderOneIsRefused()
        {
            string version = coll.SelectXML(5), file = Path.Combine(Temp, "degree8code.xml");
            // A copy of the current codes lets the finally block restore the table exactly.
            helper.ExecDataWork("create table codetable8 as select * from codetable");
            try
            {
                File.WriteAllText(file, Codes(version, ""));
                // The same version as the stored one passes Edition's >= check.
                Assert.True(new Upgrade(file).BeginUpgrade(new ProgressBar()));
                DataTable codes = helper.SelectDataBase("select WriteDate from codetable order by Code");
                Assert.Equal(2, codes.Rows.Count);
                Assert.Equal(new DateTime(2001, 2, 3), Convert.ToDateTime(codes.Rows[0][0]).Date);
                Assert.NotEqual(new DateTime(2001, 2, 3), Convert.ToDateTime(codes.Rows[1][0]).Date);

                // Lowering the stored version by 1 must make Edition fail, leaving the two rows
                // from the first upgrade in place.
                File.WriteAllText(file, Codes((Convert.ToDouble(version) - 1).ToString(), "2001-02-04"));
                Upgrade older = new Upgrade(file);
                Assert.False(older.BeginUpgrade(new ProgressBar()));
                Assert.Equal("当前代码库版本号大于升级的代码库版本号", older.Msg);
                Assert.Equal(2, Convert.ToInt32(helper.GetSingle("select count(*) from codetable where CodeSort='测试'")));

                // Month 13 makes DateTime.Parse throw on row 2 after row 1 has been inserted; the
                // rollback deletes row 1 and keeps the previous two rows.
                File.WriteAllText(file, Codes(version, "2001-13-45"));   // 第二行的日期有误：原有代码不变
                Upgrade bad = new Upgrade(file);
                Assert.False(bad.BeginUpgrade(new ProgressBar()));
                Assert.StartsWith("代码库升级失败", bad.Msg);
                Assert.Equal(2, Convert.ToInt32(helper.GetSingle("select count(*) from codetable")));
                Assert.Equal(1, Convert.ToInt32(helper.GetSingle("select count(*) from codetable where WriteDate='2001-02-03'")));
            }
            finally
            {
                helper.ExecDataWork("delete from codetable");
                helper.ExecDataWork("insert into codetable select * from codetable8");
                helper.ExecDataWork("drop table codetable8");
                // The first upgrade overwrote slot 5 with the same value; writing it back keeps
                // the stored version as it was found.
                coll.UpdateXML(5, version);
                File.Delete(file);
            }
        }

        [Fact]
        public void DbfLayoutsAreSavedOneSheetPerDegreeKind()
        {
            string dir = Path.Combine(Temp, "degree9xls");
            Directory.CreateDirectory(dir);
            try
            {
                new DBFManager().ExeclEduce(dir);
                // One workbook is expected for each of the eight degree kinds.
                Assert.Equal(8, Directory.GetFiles(dir, "*.xls").Length);
                string[] lines = File.ReadAllLines(Path.Combine(dir, "学士.xls"), System.Text.Encoding.Unicode);
                // The file is read as UTF-16 text with tab-separated columns, and its second line
                // is the header.
                Assert.Equal("列名\t类型\t描述", lines[1]);
                Assert.Contains("xz\tn(3,1)\t学制", lines);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ChangedUserNameAndPasswordAreTakenAtTheNextLogin()
        {
            UserManager user = new UserManager();
            try
            {
                Assert.True(user.ChangeuserName("教务员"));
                Assert.True(user.ChangPwd("新密码8"));
                Assert.True(user.CheckUser("教务员", "新密码8"));
                // Once the name and password change, the old admin/admin login must be refused;
                // the finally block restores admin/admin for the other tests.
                Assert.False(user.CheckUser("admin", "admin"));
            }
            finally
            {
                user.ChangeuserName("admin");
                user.ChangPwd("admin");
            }
        }
    }
}
