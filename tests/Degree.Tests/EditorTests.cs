/*
 * Drives the record forms of the eight degree kinds end to end. A form is opened with FrmMain's
 * NewRecordForm, called by name through Ui.Call, and its Cell sheet is filled by writing cells and
 * calling the form's handlers by name. Ui.Run performs an action and hands each form that pops up
 * to a callback, which returns true when it dealt with the form and false to leave it to Ui.Run.
 * Ui.Seen holds what was shown, for the asserts and failure messages. Results are read back by
 * kind and name, so each test uses names of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AxCELL50LibU;
using Degree_Logic;
using Xunit;

namespace Degree.Tests
{
    /// <summary>八种学位记录窗体：由主窗口打开，在 Cell 表格中填写并保存，再经查询窗体打开修改</summary>
    [Collection("program")]
    public class EditorTests
    {
        private readonly Currency cuy = new Currency();
        // 修改、打印按钮：博士、硕士、学士窗体为 2、3，其余为 3、4
        private static readonly int[] UpdateButton = { 2, 2, 3, 3, 3, 3, 3, 2 };

        /// <summary>
        /// Always 18 characters, e.g. kind 0 gives 110101199003071034 and kind 7 gives
        /// 110101199003071734, so each kind gets its own identity.
        /// </summary>
        private static string Id(int kind) { return "11010119900307" + (kind + 10) + "34"; }

        private static string Certificate(int kind)
        {
            // For kind 4 this is "Z" + ConferUnitCode + '2' + the first four characters of
            // StartDate; kinds 0, 1 and 7 get no prefix. PadRight then adds '1's up to
            // CertificateLength[kind], and leaves a string that is already that long unchanged.
            string c = new[] { "", "", "T", "T", "Z", "Z", "T", "" }[kind] + Currency.ConferUnitCode + "23232334"[kind] + Currency.StartDate.Substring(0, 4);
            return c.PadRight(Currency.CertificateLength[kind], '1');
        }

        private void Type(AxCell cell, int kind, string key, string text)
        {
            // SetCellString writes the value directly, so no edit starts and the form gets neither
            // EditFinish nor ChangeCell; it reads the text later. Arguments are evaluated left to
            // right, so cuy.Y is read after SetX for this key.
            cell.SetCellString(cuy.SetX(key, kind), cuy.Y, 0, text);
        }

        /// <summary>从单元格的下拉列表中选第一项（先写入、再触发 DropCellSelected，如用户所选）</summary>
        private string Pick(AxCell cell, int kind, string key)
        {
            Point p = new Point(cuy.SetX(key, kind), cuy.Y);
            string[] items;
            // A column of 0 is taken to mean that the field is absent for this kind, and Pick then
            // returns null.
            if (p.X == 0 || !Ui.Field<Dictionary<Point, string[]>>(cell, "droplists").TryGetValue(p, out items)) return null;
            Ui.Call(cell, "SelectDropItem", p.X, p.Y, items[0]);
            return items[0];
        }

        /// <summary>点击“选择照片”单元格，在打开的文件对话框中选定一张 size×size 的照片（默认不到 10K）</summary>
        private void ChoosePhoto(Form form, int kind, int size = 50)
        {
            // The same temp file is rewritten on every call, so the photo picked always has the
            // size of the latest call.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "photo6.bmp");
            using (Bitmap bmp = new Bitmap(size, size)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
            // The click is passed to the form's axCell1_MouseLClick with a null sender, as the
            // control would raise it on the SelectPhoto cell.
            object click = new _DCell2000Events_MouseLClickEvent(cuy.SetX("SelectPhoto", kind), cuy.Y, 0);
            Ui.Run(delegate { Ui.Call(form, "axCell1_MouseLClick", null, click); },
                delegate (Form dialog)
                {
                    // Message boxes are left to Ui.Run; only the file dialog is filled in.
                    if (Ui.IsMessageBox(dialog)) return false;
                    // Mono 的文件对话框：在“File name”框中填入路径，按“Open”
                    List<Control> all = new List<Control> { dialog };
                    // Breadth-first walk: all grows while it is read by index, so controls nested
                    // at any depth are reached.
                    for (int i = 0; i < all.Count; i++) foreach (Control c in all[i].Controls) all.Add(c);
                    all.Find(c => c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    ((Button)all.Find(c => c is Button && c.Text == "Open")).PerformClick();
                    return true;
                });
        }

        /// <summary>点击“籍贯”单元格，在籍贯窗体中选第 province 个省的第一个下级</summary>
        private void ChoosePlace(Form form, int kind, int province)
        {
            object click = new _DCell2000Events_MouseLClickEvent(cuy.SetX("Place", kind), cuy.Y, 0);
            Ui.Run(delegate { Ui.Call(form, "axCell1_MouseLClick", null, click); },
                delegate (Form picker)
                {
                    // Any other form, such as a message box, is left to Ui.Run.
                    if (!(picker is FrmPlace)) return false;
                    TreeView tree = Ui.Field<TreeView>(picker, "tree");
                    // Selects the first child of the root node at index province.
                    tree.SelectedNode = tree.Nodes[province].Nodes[0];
                    ((Button)picker.AcceptButton).PerformClick();
                    return true;
                });
        }

        /// <summary>对含这些文字之一的消息框回答“否”，其余照常</summary>
        private static Func<Form, bool> SayNo(params string[] texts)
        {
            return delegate (Form box)
            {
                // Only boxes whose Ui.Describe text contains one of the given texts are answered.
                if (!Array.Exists(texts, t => Ui.Describe(box).Contains(t))) return false;
                Ui.Answer(box, DialogResult.No);
                return true;
            };
        }

        internal DataRow Find(int kind, string name)
        {
            // Tests treat a null row as not saved.
            return Records.Find(new DegreeInfoManager(), kind, name);
        }

        /// <summary>主窗口“新增”打开的记录窗体中填好必填项，学科等级联选择，选照片（和第 province 个省的籍贯），保存</summary>
        internal DataRow Add(FrmMain main, int kind, string name, Func<Form, bool> answer = null, int province = -1)
        {
            Form form = (Form)Ui.Call(main, "NewRecordForm", kind);
            form.Show();
            // Uses the kind's own identity from Id.
            Fill(form, kind, name, Id(kind));
            if (province >= 0) ChoosePlace(form, kind, province);
            ChoosePhoto(form, kind);
            // Saving and closing run in one Ui.Run, so the prompts from both pass through answer.
            Ui.Run(delegate { Ui.Call(form, "toolStripButton1_Click", null, null); form.Close(); }, answer);
            return Find(kind, name);
        }

        private void Fill(Form form, int kind, string name, string identity)
        {
            AxCell cell = Ui.Field<AxCell>(form, "axCell1");
            Type(cell, kind, "Name", name);
            Type(cell, kind, "IdentityID", identity);
            Type(cell, kind, "Birthday", "1990-03-07");
            // Nine months after StartDate, in yyyy-MM-dd form; a StartDate of 2023-09-01 gives
            // 2024-06-01.
            Type(cell, kind, "GetDegreeDate", DateTime.Parse(Currency.StartDate).AddMonths(9).ToString("yyyy-MM-dd"));
            Type(cell, kind, "CertificateID", Certificate(kind));
            // The test that adds records expects this first item to be stored as SexCode "1".
            Pick(cell, kind, "Sex");
            // Picked in cascade order so that each pick follows the one before it, as a user's
            // would; a cell that already has text is left as it is.
            foreach (string key in new[] { "SubjectSort", "FirstSubject", "SecondSubject", "GetDegreeSort", "Domain" })
                if (cell.GetCellString(cuy.SetX(key, kind), cuy.Y, 0) == "") Pick(cell, kind, key);
        }

        /// <summary>主窗口“修改”（mode 2：“查询”）打开查询窗体，双击该记录打开记录窗体，在其中 change</summary>
        private void Edit(FrmMain main, int kind, DataRow row, Action<Form, AxCell> change, int mode = 1)
        {
            FrmSelect select = new FrmSelect(kind, mode, main);
            select.Show();
            DataGridView grid = Ui.Field<DataGridView>(select, "dataGridView1");
            // Scans for the grid row with the same ID; a record missing from the grid runs past
            // the last row and throws.
            int index = 0;
            while (!row["ID"].Equals(grid.Rows[index].Cells["ID"].Value)) index++;
            // A left double click with a click count of 2 on column 2 of that row, sent straight
            // to the query form's handler.
            Ui.Run(delegate { Ui.Call(select, "dataGridView1_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(2, index, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))); },
                delegate (Form form)
                {
                    if (Ui.IsMessageBox(form)) return false;
                    // The callback receives the record form that the double click opened; it is
                    // closed after change runs.
                    change(form, Ui.Field<AxCell>(form, "axCell1"));
                    form.Close();
                    return true;
                });
            select.Close();
        }

        private void SaveEdit(Form form, int kind)
        {
            // Kind 0 calls toolStripButton2_Click and kind 4 calls toolStripButton3_Click.
            Ui.Run(delegate { Ui.Call(form, "toolStripButton" + UpdateButton[kind] + "_Click", null, null); });
        }

        [Theory]
        [InlineData(0)] [InlineData(1)] [InlineData(2)] [InlineData(3)]
        [InlineData(4)] [InlineData(5)] [InlineData(6)] [InlineData(7)]
        public void RecordIsAddedAndEditedThroughItsForm(int kind)
        {
            FrmMain main = new FrmMain();
            // Cleared so that the failure message lists only what this test showed.
            Ui.Seen.Clear();
            DataRow row = Add(main, kind, "录入" + kind);
            Assert.True(row != null, string.Join("\n", Ui.Seen));
            Assert.Equal("1", row["SexCode"].ToString());
            Assert.NotEqual("", row["GetDegreeSort"].ToString());
            Assert.True(((byte[])row["Photo"]).Length > 100);   // 所选照片，不是模型的默认值

            // 修改：主窗口的“修改”打开查询窗体，双击记录打开记录窗体，改姓名后保存
            Edit(main, kind, row, delegate (Form form, AxCell cell)
                {
                    // Runs inside the record form that the query window opened for this row.
                    Assert.Equal("录入" + kind, cell.GetCellString(cuy.SetX("Name", kind), cuy.Y, 0));
                    // Kind 7 has GraduateDate in place of ThesisanswerDate.
                    Assert.Equal("", cell.GetCellString(cuy.SetX(kind == 7 ? "GraduateDate" : "ThesisanswerDate", kind), cuy.Y, 0));   // 未填的日期显示为空
                    Type(cell, kind, "Name", "修改" + kind);
                    ChoosePhoto(form, kind);   // 修改状态下另选照片（FrmAddDoctor 原先在此读 d.Photo.Length 而出错）
                    // The print button sits one after the update button; the stub's PrintPreview
                    // opens a modal PrintPreviewDialog, so it is the last entry in Ui.Seen.
                    Ui.Run(delegate { Ui.Call(form, "toolStripButton" + (UpdateButton[kind] + 1) + "_Click", null, null); });
                    Assert.Contains("PrintPreviewDialog:", Ui.Seen[Ui.Seen.Count - 1]);
                    SaveEdit(form, kind);
                });
            // Ui.Seen was not cleared after adding, so this searches the whole run.
            Assert.True(Ui.Seen.Exists(s => s.Contains("信息修改成功!")), string.Join("\n", Ui.Seen));
            DataRow changed = Find(kind, "修改" + kind);
            Assert.NotNull(changed);
            // The same ID shows that the edit updated the row and did not insert a new one.
            Assert.Equal(row["ID"], changed["ID"]);
            new DegreeInfoManager().DeleteInfo(Currency.tableName[kind], Convert.ToInt32(changed["ID"]));
        }

        [Theory]
        [InlineData(0)] [InlineData(1)] [InlineData(2)] [InlineData(3)]
        [InlineData(4)] [InlineData(5)] [InlineData(6)] [InlineData(7)]
        public void RecordAddedAfterContinuingHasNeitherThePreviousPhotoNorItsPlace(int kind)
        {
            // Opened directly, without Add, because both records are saved from this one form.
            Form form = (Form)Ui.Call(new FrmMain(), "NewRecordForm", kind);
            form.Show();
            Fill(form, kind, "续录甲", Id(kind));
            // The optional date is eight months after StartDate, so it differs from GetDegreeDate.
            string dateKey = kind == 7 ? "GraduateDate" : "ThesisanswerDate", date = DateTime.Parse(Currency.StartDate).AddMonths(8).ToString("yyyy-MM-dd");
            Type(Ui.Field<AxCell>(form, "axCell1"), kind, dateKey, date);   // 选填的日期只在甲中填写
            ChoosePlace(form, kind, 0);
            ChoosePhoto(form, kind);
            // With no callback, the question to continue gets its default answer and the form
            // stays open for the second record.
            Ui.Run(delegate { Ui.Call(form, "toolStripButton1_Click", null, null); });   // 还要继续添加吗? 是
            // The last two characters change from 34 to 50, e.g. 110101199003071034 becomes
            // 110101199003071050 for kind 0.
            Fill(form, kind, "续录乙", Id(kind).Substring(0, 16) + "50");
            Type(Ui.Field<AxCell>(form, "axCell1"), kind, dateKey, "");   // 清空留在表格中的甲的日期
            Ui.Run(delegate { Ui.Call(form, "toolStripButton1_Click", null, null); form.Close(); }, SayNo("还要继续添加吗"));
            DataRow first = Find(kind, "续录甲"), second = Find(kind, "续录乙");
            Assert.NotEqual("", first["PlaceCode"].ToString());
            // No photo or place is chosen for the second record, so neither may be carried over
            // from the first.
            Assert.Equal("0x01", System.Text.Encoding.Default.GetString((byte[])second["Photo"]));
            Assert.Equal("", second["by10"].ToString());
            Assert.Equal("", second["PlaceCode"].ToString());
            Assert.Equal(DateTime.Parse(date), Convert.ToDateTime(first[dateKey]));
            // Clearing the cell must not leave the first record's date on the second.
            Assert.NotEqual(first[dateKey].ToString(), second[dateKey].ToString());
            new DegreeInfoManager().DeleteInfo(Currency.tableName[kind], Convert.ToInt32(first["ID"]));
            new DegreeInfoManager().DeleteInfo(Currency.tableName[kind], Convert.ToInt32(second["ID"]));
        }

        [Theory]
        [InlineData(0)] [InlineData(1)] [InlineData(2)] [InlineData(3)]
        [InlineData(4)] [InlineData(5)] [InlineData(6)] [InlineData(7)]
        public void EditKeepsTheStoredPlaceCodeUnlessAPlaceIsPickedForTheRecord(int kind)
        {
            FrmMain main = new FrmMain();
            // Province 0 gives the first record a place code.
            DataRow row = Add(main, kind, "籍贯甲", null, 0);
            Assert.NotEqual("", row["PlaceCode"].ToString());
            // The place picked in this unsaved form must not reach the record edited next.
            Form other = (Form)Ui.Call(main, "NewRecordForm", kind);   // 另一条记录选了另一省的籍贯，未保存
            other.Show();
            ChoosePlace(other, kind, 1);
            Ui.Run(delegate { other.Close(); }, SayNo("是否要保存信息"));
            // Only StudyID is changed; the place cell is not touched.
            Edit(main, kind, row, delegate (Form form, AxCell cell)
            {
                Type(cell, kind, "StudyID", "X2026001");
                SaveEdit(form, kind);
            });
            DataRow changed = Find(kind, "籍贯甲");
            Assert.Equal("X2026001", changed["StudyID"]);
            Assert.Equal(row["PlaceCode"], changed["PlaceCode"]);
            new DegreeInfoManager().DeleteInfo(Currency.tableName[kind], Convert.ToInt32(row["ID"]));
        }

        [Theory]
        [InlineData(0)] [InlineData(1)] [InlineData(2)] [InlineData(3)]
        [InlineData(4)] [InlineData(5)] [InlineData(6)] [InlineData(7)]
        public void PhotoChosenForOneRecordIsNotSavedOnTheRecordTurnedTo(int kind)
        {
            FrmMain main = new FrmMain();
            // Two rows of the same kind, so the edit form can turn from one to the other.
            DataRow a = Add(main, kind, "翻看甲"), b = Add(main, kind, "翻看乙");
            Edit(main, kind, a, delegate (Form form, AxCell cell)
            {
                ChoosePhoto(form, kind, 60);   // 为甲另选照片，不保存
                DataTable table = Ui.Field<DataTable>(form, "table");
                int cid = Ui.Field<int>(form, "cid");
                // cid is the form's current index in its table; b is expected right after a or,
                // failing that, right before it.
                bool next = cid + 1 < table.Rows.Count && b["ID"].Equals(table.Rows[cid + 1]["ID"]);
                Ui.Call(form, next ? "toolStripButton7_Click" : "toolStripButton6_Click", null, null);   // 翻到乙
                Assert.Equal("翻看乙", cell.GetCellString(cuy.SetX("Name", kind), cuy.Y, 0));
                // Saves b after a photo was chosen while a was shown.
                SaveEdit(form, kind);
            }, 2);
            // Both rows were added with 50×50 photos, so width 50 shows that b kept its own.
            using (Image photo = Image.FromStream(new System.IO.MemoryStream((byte[])Find(kind, "翻看乙")["Photo"])))
                Assert.Equal(50, photo.Width);   // 乙原来的照片，不是为甲所选的 60×60 的照片
            new DegreeInfoManager().DeleteInfo(Currency.tableName[kind], Convert.ToInt32(a["ID"]));
            new DegreeInfoManager().DeleteInfo(Currency.tableName[kind], Convert.ToInt32(b["ID"]));
        }

        [Theory]
        [InlineData(0)] [InlineData(1)] [InlineData(2)] [InlineData(3)]
        [InlineData(4)] [InlineData(5)] [InlineData(6)] [InlineData(7)]
        public void PersonInAnotherDegreeTableIsSavedWhenTheNewFormIsClosedWithSave(int kind)
        {
            FrmMain main = new FrmMain();
            // Always a kind other than kind, so the person already exists in a different table.
            int other = kind == 1 ? 0 : 1;
            DataRow first = Add(main, other, "两表者");
            Form form = (Form)Ui.Call(main, "NewRecordForm", kind);
            form.Show();
            // Uses the identity of the first record, not the one for kind.
            Fill(form, kind, "两表者", Id(other));
            ChoosePhoto(form, kind);
            Ui.Seen.Clear();
            // Closing with no callback takes the default answers to the save question and to the
            // warning that the person exists.
            Ui.Run(delegate { form.Close(); });   // 是否要保存信息? 是；已经存在于…是否添加该条信息? 是
            Assert.Contains(Ui.Seen, s => s.Contains("该条信息已经存在于'" + Currency.Chinese[other] + "'中"));
            DataRow second = Find(kind, "两表者");
            Assert.NotNull(second);
            new DegreeInfoManager().DeleteInfo(Currency.tableName[other], Convert.ToInt32(first["ID"]));
            new DegreeInfoManager().DeleteInfo(Currency.tableName[kind], Convert.ToInt32(second["ID"]));
        }

        [Fact]
        public void ExamGradeAndCertificateOfACoequalMasterAreSavedWhenAdded()
        {
            Form form = (Form)Ui.Call(new FrmMain(), "NewRecordForm", 3);
            form.Show();
            Fill(form, 3, "考试者", Id(3));
            // CollGrade and CollExamID are typed for kind 3 only.
            Type(Ui.Field<AxCell>(form, "axCell1"), 3, "CollGrade", "85");
            Type(Ui.Field<AxCell>(form, "axCell1"), 3, "CollExamID", "ZH2026001");
            Ui.Run(delegate { Ui.Call(form, "toolStripButton1_Click", null, null); form.Close(); }, SayNo("还要继续添加吗"));
            DataRow row = Find(3, "考试者");
            Assert.Equal("85", row["CollGrade"].ToString());
            Assert.Equal("ZH2026001", row["CollExamID"].ToString());
            new DegreeInfoManager().DeleteInfo(Currency.tableName[3], Convert.ToInt32(row["ID"]));
        }

        [Fact]
        public void SecondAddOfTheSamePersonIsWarnedAndNotSavedWhenRefused()
        {
            FrmMain main = new FrmMain();
            DataRow first = Add(main, 1, "重复录入");
            Ui.Seen.Clear();
            // Answers No both to the warning that the person exists and to the save question asked
            // on close.
            Add(main, 1, "重复录入", SayNo("已经存在于", "是否要保存信息"));
            Assert.Contains(Ui.Seen, s => s.Contains("该条信息已经存在于'学历教育硕士'中"));
            // Only the first record exists in masterinfo under that name.
            Assert.Equal(1, new DegreeInfoManager().GetModelInfo("masterinfo", "Name", "重复录入", false).Rows.Count);
            new DegreeInfoManager().DeleteInfo("masterinfo", Convert.ToInt32(first["ID"]));
        }

        [Fact]
        public void RecordWithoutItsRequiredNameIsRefusedWithTheFormsMessage()
        {
            Ui.Seen.Clear();
            // The name is empty and the other required fields are filled; No to the save question
            // lets the form close.
            Add(new FrmMain(), 1, "", SayNo("是否要保存信息"));
            Assert.Contains(Ui.Seen, s => s.Contains("姓名 不能为空!") && s.Contains("否则表单将不能提交"));
            // Looked up by identity, since the name is empty.
            Assert.Equal(0, new DegreeInfoManager().GetModelInfo("masterinfo", "IdentityID", Id(1), false).Rows.Count);
        }

        [Fact]
        public void DropItemPickedInACellBeingEditedStaysWhenTheCellIsLeft()
        {
            Form form = (Form)Ui.Call(new FrmMain(), "NewRecordForm", 0);
            form.Show();
            AxCell cell = Ui.Field<AxCell>(form, "axCell1");
            DataGridView grid = Ui.Field<DataGridView>(cell, "grid");
            int col = cuy.SetX("GetDegreeSort", 0);
            grid.CurrentCell = grid[col - 1, cuy.Y - 1];
            // Puts the drop-list cell into edit mode before the pick, so the stub's SelectDropItem
            // must cancel that edit first.
            grid.BeginEdit(true);   // 点击已是当前单元格的下拉列表单元格：开始输入
            string item = Pick(cell, 0, "GetDegreeSort");
            // Leaving the cell ends any edit; had the edit still been open, CellEndEdit would
            // commit its text over the item.
            grid.CurrentCell = grid[0, 0];   // 离开该单元格
            Assert.Equal(item, cell.GetCellString(col, cuy.Y, 0));
            Ui.Run(delegate { form.Close(); }, SayNo("是否要保存信息"));
        }

        [Fact]
        public void TooLargePhotoIsRefusedAndLeavesTheDoctorFormUsable()
        {
            Ui.Seen.Clear();
            Form form = (Form)Ui.Call(new FrmMain(), "NewRecordForm", 0);
            form.Show();
            // The pixel count is PhotoSize/3 + 8192, so at three bytes a pixel the image is about
            // PhotoSize + 24K bytes; with a PhotoSize of 20480 the side is 122 and 122×122×3 =
            // 44652 bytes.
            ChoosePhoto(form, 0, (int)Math.Sqrt(Currency.PhotoSize / 3 + 8 * 1024));   // 被拒的照片为 null：FrmAddDoctor 原先读 d.Photo.Length 而出错
            form.Close();
            // The refusal message must be shown, and Close must still work afterwards.
            Assert.Contains(Ui.Seen, s => s.Contains("您选择的相片体积太大,应选择小于等于20K的相片"));
        }
    }
}
