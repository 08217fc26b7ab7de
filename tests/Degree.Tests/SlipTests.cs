/*
 * Two regression tests, one on DegreeInfoManager.Batch and one on DataStat.RunSql, checked
 * straight against the database with SQL through Obtatix_SQLHelper. Each adds one record, runs the
 * operation, reads or counts the result, and deletes the record by name before asserting, so a
 * failing assertion leaves no row behind.
 */
using System;
using System.Data;
using Degree_Logic;
using Xunit;

namespace Degree.Tests
{
    /// <summary>读代码时发现并已改正的错误</summary>
    [Collection("program")]
    public class SlipTests
    {
        private readonly DegreeInfoManager manager = new DegreeInfoManager();

        [Fact]
        public void BatchUpdateOfTeacherMastersSetsTheUnitSortCode()
        {
            Assert.True(Records.Save(manager, 6, Records.New(6, "批改者", "110101199003073456"), false));
            int count = -1;
            // Run answers any boxes Batch raises. The count is captured from inside the delegate.
            Ui.Run(delegate { count = manager.Batch(6, "就业单位性质", "机关", "", true, "姓名", "批改者", false, "="); });
            DataTable t = new Obtatix_SQLHelper().SelectDataBase("select UnitSort, UnitSoftCode from teachermasterinfo where Name='批改者'");
            new Obtatix_SQLHelper().ExecDataWork("delete from teachermasterinfo where Name='批改者'");
            Assert.Equal(1, count);
            Assert.Equal("机关", t.Rows[0]["UnitSort"].ToString());
            Assert.Equal("10", t.Rows[0]["UnitSoftCode"].ToString());
        }
    
        [Fact]
        public void MasterStatisticsCountPartyMembersByTheirTwoDigitCode()
        {
            DataStat dst = new DataStat();
            // Only the difference between before and after is asserted, so rows already in the
            // table do not matter.
            int before = dst.RunSql("1", "7", "SexCode", "1");
            Assert.True(Records.Save(manager, 1, Records.New(1, "党员硕士", "110101199003077890"), false));
            int after = dst.RunSql("1", "7", "SexCode", "1");
            new Obtatix_SQLHelper().ExecDataWork("delete from masterinfo where Name='党员硕士'");
            Assert.Equal(before + 1, after);
        }
    }
}
