/*
 * Runs each degree category's records through save, lookup, update and delete against a real
 * MariaDB database, then checks the duplicate checks and the code table. Each test creates its own
 * rows and deletes them again, so the database ends up as it started once the final asserts pass.
 */
using System;
using System.Data;
using Degree_Logic;
using Xunit;

namespace Degree.Tests
{
    /// <summary>各学位类别的记录：保存、查找、修改、删除（真实的 MariaDB）</summary>
    [Collection("program")]
    public class RecordTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test case, so every case gets its own manager.
        /// </summary>
        private readonly DegreeInfoManager manager = new DegreeInfoManager();

        /// <summary>
        /// Looks a record up by category and name, and returns null once it has been deleted.
        /// </summary>
        private DataRow Find(int kind, string name)
        {
            return Records.Find(manager, kind, name);
        }

        [Theory]
        [InlineData(0)] [InlineData(1)] [InlineData(2)] [InlineData(3)]
        [InlineData(4)] [InlineData(5)] [InlineData(6)] [InlineData(7)]
        public void RecordIsSavedFoundChangedAndDeleted(int kind)
        {
            string name = "记录" + kind;
            // Each kind gets its own 18-character ID number, so cases never collide: kind 3
            // appends 1003.
            object model = Records.New(kind, name, "11010119900307" + (1000 + kind));
            bool doctor = kind == 0 || kind == 2;   // 学历、同等学力博士：另有所获硕士学位的门类
            if (doctor)
            {
                // The doctor's subject sort is set to a different value, so the read-back master
                // sort code can only have come from GetMasterSort.
                Records.Set(model, "SubjectSort", "理学");   // 所获硕士学位的门类与博士的不同
                Records.Set(model, "GetMasterSort", "工学");
            }
            Assert.True(Records.Save(manager, kind, model, false));

            DataRow row = Find(kind, name);
            Assert.NotNull(row);
            // A record made by Records.New is expected to read back sex code "1" and nation code
            // "01".
            Assert.Equal("1", row["SexCode"].ToString());
            Assert.Equal("01", row["NationCode"].ToString());
            Assert.True(manager.SelectCount >= 1);
            int id = Convert.ToInt32(row["ID"]);
            Assert.Equal(name, manager.QueryDegreeInfo(kind, id)["Name"].ToString());
            if (doctor) Assert.Equal("08", manager.QueryDegreeInfo(kind, id)["GetMasterSortCode"].ToString());

            // Putting the found ID on the model makes the save with true update that row instead
            // of inserting a new one.
            Records.Set(model, "ID", id);
            Records.Set(model, "Name", name + "改");
            Records.Set(model, "Sex", "女");
            Assert.True(Records.Save(manager, kind, model, true));
            DataRow changed = manager.QueryDegreeInfo(kind, id);
            Assert.Equal(name + "改", changed["Name"].ToString());
            Assert.Equal("2", changed["SexCode"].ToString());
            // The update must keep the master sort code, which maps "工学" to "08".
            if (doctor) Assert.Equal("08", changed["GetMasterSortCode"].ToString());

            // Deletes by the category's table name and ID, after which the query by ID returns
            // null.
            Assert.True(manager.DeleteInfo(Currency.tableName[kind], id));
            Assert.Null(manager.QueryDegreeInfo(kind, id));
        }

        [Fact]
        public void DuplicateCheckFindsTheSamePersonInEveryTable()
        {
            object doctor = Records.New(0, "重复者", "110101199003075678");
            Assert.True(Records.Save(manager, 0, doctor, false));
            // The finally removes the row even when an assert fails, so a later run does not meet
            // a leftover duplicate.
            try
            {
                Checkout ck = new Checkout();
                // Same category gives 1, another category gives 2 with errMsg set, and the same ID
                // under another name gives 0.
                Assert.Equal(1, ck.CheckInfo(0, "重复者", "110101199003075678"));
                Assert.Equal(2, ck.CheckInfo(1, "重复者", "110101199003075678"));
                Assert.Equal(Currency.Chinese[0], ck.errMsg);
                Assert.Equal(0, ck.CheckInfo(1, "别人", "110101199003075678"));
            }
            finally
            {
                new Checkout().DeleteInfo(0, "重复者", "110101199003075678");
            }
            Assert.Null(Find(0, "重复者"));
        }

        [Fact]
        public void SecondBachelorOfTheSameSortIsFoundAndOverwritten()
        {
            object scholar = Records.New(7, "双学位", "110101199003079012");
            Records.Set(scholar, "GetDegreeSort", "工学学士学位");
            Assert.True(Records.Save(manager, 7, scholar, false));
            Checkout ck = new Checkout();
            Assert.Equal(1, ck.CheckInfoScholar(7, "双学位", "110101199003079012", "工学学士学位"));
            // Only a match on the same degree sort counts, so a different bachelor sort returns 0.
            Assert.Equal(0, ck.CheckInfoScholar(7, "双学位", "110101199003079012", "理学学士学位"));
            Assert.True(ck.DeleteInfoScholar(7, "双学位", "110101199003079012", "工学学士学位"));
            Assert.Null(Find(7, "双学位"));
        }

        [Fact]
        public void CodeTableTakesANewCodeAndNamesIt()
        {
            Degree_Model.CodeTable code = new Degree_Model.CodeTable();
            code.Code = "990099";
            code.Codename = "测试代码";
            code.Codesort = "测试类别";
            new Upgrade("").AddCodetable(code);
            CodeManager cmr = new CodeManager();
            Assert.Equal("990099", cmr.GetCode("测试类别", "测试代码"));
            Assert.Equal("测试代码", cmr.GetSingleName("测试类别", "990099"));
            // With false the code and name must match in full. With true the fragments "0099" and
            // "测试" still find the one row.
            Assert.Equal(1, cmr.GetAllCodeInfo("", "990099", "测试代码", false).Rows.Count);   // 代码和名称，不选类别
            Assert.Equal(1, cmr.GetAllCodeInfo("", "0099", "测试", true).Rows.Count);
            // Builds one parameter per codetable column, named "?x" plus the column, all null
            // except code "990098".
            IDataParameter[] ps = Array.ConvertAll("code codename description codesort writedate departmentCode department propertyCode property provinceCode province ismaster isarmyschool is211school".Split(' '),
                name => (IDataParameter)new MySql.Data.MySqlClient.MySqlParameter("?x" + name, name == "code" ? "990098" : null));
            int rows;
            Assert.Equal(0, new Obtatix_SQLHelper().RunProcedure("codetable_ADD", ps, out rows));
            Assert.Equal(1, rows);
            // Removes both test codes, the one from AddCodetable and the one from the stored
            // procedure.
            new Obtatix_SQLHelper().ExecDataWork("delete from codetable where Code in ('990099','990098')");
        }
    }
}
