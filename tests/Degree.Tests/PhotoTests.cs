/*
 * Drives photo import through FrmPhoto and compression through PhotoManager against the live
 * database. The first test saves a doctor record (kind 0) and a bachelor record (kind 7). It names
 * one small JPEG and one oversized file after their ID numbers, imports them through the form, and
 * waits for the completion message. It then checks the stored bytes, the by10 column and
 * PhtotLog.txt. The second test passes SaveImages a BMP just over PhotoSize, accepts the
 * compression prompt, and compares the result with the file at photoPath.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Degree_Logic;
using Xunit;

namespace Degree.Tests
{
    /// <summary>照片：按命名规则批量导入（FrmPhoto、PhotoInput），压缩稍大的照片（PhotoManager）</summary>
    [Collection("program")]
    public class PhotoTests
    {
        /// <summary>
        /// The new record's ID is looked up by ID number in the kind's table, so each number used
        /// must be unique in that table.
        /// </summary>
        private static int Add(int kind, string name, string identity)
        {
            Assert.True(Records.Save(new DegreeInfoManager(), kind, Records.New(kind, name, identity), false));
            return Convert.ToInt32(new Obtatix_SQLHelper().GetSingle("select ID from " + Currency.tableName[kind] + " where IdentityID='" + identity + "'"));
        }

        [Fact]
        public void PhotosNamedByRuleLandInTheirRecordsAndTooLargeOnesAreRefused()
        {
            int doctor = Add(0, "照片博士", "110101199003071234");
            int scholar = Add(7, "照片学士", "110101199003075678");
            // A GUID-named folder keeps each run's files apart from earlier runs.
            string dir = Path.Combine(Path.GetTempPath(), "photos" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // A blank 90x100 JPEG stays well under PhotoSize and is expected to be stored as is.
            new Bitmap(90, 100).Save(dir + "/110101199003071234.jpg", ImageFormat.Jpeg);
            // One byte over PhotoSize, so the file is refused on size before any image decoding
            // matters.
            File.WriteAllBytes(dir + "/110101199003075678.jpg", new byte[Currency.PhotoSize + 1]);
            FrmPhoto frm = new FrmPhoto(null);
            try
            {
                // Seen is cleared so the wait below reacts only to texts shown during this import.
                Ui.Seen.Clear();
                frm.Show();
                Ui.Run(delegate
                {
                    Ui.Field<TextBox>(frm, "txtPath").Text = dir;   // 浏览选定的目录
                    CheckedListBox tables = Ui.Field<CheckedListBox>(frm, "ckBoxList");
                    // Items 0 and 7 are ticked to match the kinds of the two saved records.
                    tables.SetItemChecked(0, true);
                    tables.SetItemChecked(7, true);
                    // The default naming rule matches the ID-number file names written above.
                    Assert.Equal("身份证件号码.jpg", Ui.Field<ComboBox>(frm, "cbbRules").Text);
                    Ui.Call(frm, "btnOk_Click", null, null);
                    // The loop pumps messages until the completion text appears or 60 seconds
                    // pass, so the import can progress and show its messages.
                    DateTime end = DateTime.Now.AddSeconds(60);
                    while (!Ui.Seen.Exists(s => s.Contains("图片导入完成")) && DateTime.Now < end) Application.DoEvents();
                }, f => { if (Ui.IsMessageBox(f)) Ui.Answer(f, DialogResult.No); return true; });

                DegreeInfoManager manager = new DegreeInfoManager();
                // The accepted photo is stored byte for byte, and by10 records its file name.
                Assert.Equal(File.ReadAllBytes(dir + "/110101199003071234.jpg"), (byte[])manager.QueryDegreeInfo(0, doctor)["Photo"]);
                Assert.Equal("110101199003071234.jpg", manager.QueryDegreeInfo(0, doctor)["by10"].ToString());
                // The refused photo leaves the bachelor's by10 empty.
                Assert.Equal("", manager.QueryDegreeInfo(7, scholar)["by10"].ToString());
                string log = File.ReadAllText(Application.StartupPath + "/PhtotLog.txt");
                Assert.Contains("图片 110101199003071234.jpg 更新成功!", log);
                Assert.Contains("图片 110101199003075678.jpg 大小已经超过10K,不符合要求,图片更新失败!", log);
            }
            finally
            {
                frm.Close();
                new DegreeInfoManager().DeleteInfo(Currency.tableName[0], doctor);
                new DegreeInfoManager().DeleteInfo(Currency.tableName[7], scholar);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SlightlyTooLargePhotoIsStoredAsItsShrunkJpeg()
        {
            // 60x70 的 24 位 BMP：12.4K，介于 PhotoSize（10K）与 PhotoSize+10K 之间
            string path = Path.GetTempFileName();
            // Each row is 60×3=180 bytes, already a multiple of 4, so the file is 180×70+54=12654
            // bytes. That is above a PhotoSize of 10240 and below 20480.
            new Bitmap(60, 70, PixelFormat.Format24bppRgb).Save(path, ImageFormat.Bmp);
            Assert.InRange(new FileInfo(path).Length, Currency.PhotoSize + 1, Currency.PhotoSize + 10 * 1024 - 1);
            PhotoManager photo = new PhotoManager();
            byte[] stored = null;
            // Every form shown during SaveImages gets its OK button clicked, which accepts the
            // compression prompt.
            Ui.Run(delegate { stored = photo.SaveImages(File.OpenRead(path)); }, f =>
            {
                foreach (Control c in f.Controls)
                    if (c.Text == "OK") ((Button)c).PerformClick();   // 是否进行压缩相片? 确定
                return true;
            });
            File.Delete(path);
            Assert.True(photo.Checkya);
            // The returned bytes must equal the shrunk file written at photoPath, and the image
            // must come out 180x200.
            Assert.Equal(File.ReadAllBytes(photo.photoPath), stored);
            using (Image img = Image.FromStream(new MemoryStream(stored)))
                Assert.Equal(new Size(180, 200), img.Size);
        }
    }
}
