/*
 * Replaces the rows of the codetable database table with rows read from an XML upgrade file, but
 * only when the file's version is at least the stored one. BeginUpgrade drives the flow: CheckXML
 * checks the file's shape, Edition compares versions, and ReadXml loads the rows. Each row is then
 * inserted through AddCodetable. The version that GetEditionNumber reads is kept in a field, and
 * SaveEdition later writes it back to slot 5 of Collocate, so Edition must run before SaveEdition.
 * Old rows are deleted only after every new row is in; if any insert fails, only the new rows are
 * removed.
 */
namespace Degree_Logic {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Xml;
    using Degree_Model;

    public class Upgrade {
        /// <summary>
        /// Slot 5 of this object holds the stored version: Edition reads it and SaveEdition
        /// overwrites it.
        /// </summary>
        private Collocate coll = new Collocate();
        private Obtatix_SQLHelper helper = new Obtatix_SQLHelper();
        private string msg = "";
        private Degree_Model.CodeTable model = new Degree_Model.CodeTable();
        /// <summary>
        /// Set only by the constructor; every read of the file uses this path.
        /// </summary>
        private string upgradepath = "";
        /// <summary>
        /// Filled as a side effect of GetEditionNumber and read later by BeginUpgrade and
        /// SaveEdition, so it is empty until Edition has run.
        /// </summary>
        private string version = "";

        public Upgrade(string path) {
            this.upgradepath = path;
        }

        public DataTable ReadXml() {
            // The schema is inferred from the XML, so each repeated Table element becomes one row
            // and each child element becomes a column; the result is null if there is no Table
            // element.
            DataSet set = new DataSet();
            set.ReadXml(this.upgradepath);
            return set.Tables["Table"];
        }

        public bool Edition() {
            // A file version equal to the stored one is accepted: with stored "2.0", a file
            // version of 2.0 or 2.5 returns true and 1.5 returns false.
            double num = Convert.ToDouble(this.coll.SelectXML(5).ToString().Trim());
            if (this.GetEditionNumber() >= num) {
                return true;
            }
            return false;
        }

        private double GetEditionNumber() {
            try {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.upgradepath);
                // Takes the first attribute of the root NewDataSet element whatever its name, for
                // example version="3" gives "3".
                this.version = doc.SelectSingleNode("NewDataSet").Attributes.Item(0).InnerText;
            } catch {
                // Any load or lookup failure shows a message box here and records "0.0", which
                // BeginUpgrade later treats as an already-reported failure.
                MessageBox.Show("您选择的文件不是代码库升级文件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.version = "0.0";
                return 0.0;
            }
            return Convert.ToDouble(this.version);
        }

        public bool CheckXML() {
            try {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.upgradepath);
                // Only the first Table element is inspected; its child 0 (ID in the test files) is
                // not checked, and children 1 to 4 must be code, codename, description and
                // codesort in that order.
                XmlNode node = doc.SelectSingleNode("NewDataSet/Table");
                string name = node.ChildNodes[1].Name;
                string str2 = node.ChildNodes[2].Name;
                string str3 = node.ChildNodes[3].Name;
                string str4 = node.ChildNodes[4].Name;
                if ((((name.Trim() == "code") && (str2 == "codename")) && (str3 == "description")) && (str4 == "codesort")) {
                    return true;
                }
                return false;
            } catch (Exception exception) {
                MessageBox.Show(exception.Message);
                return false;
            }
        }

        public bool BeginUpgrade(ProgressBar pbar) {
            if (!this.CheckXML()) {
                this.msg = "当前选择的文件不是代码库升级文件";
                return false;
            }
            if (this.Edition()) {
                DataTable table = this.ReadXml();
                // ifnull gives 0 on an empty table. If the IDs are 1 to 50, last is "50"; new rows
                // above 50 are removed on failure, and rows up to 50 are removed on success.
                string last = this.helper.GetSingle("select ifnull(max(ID),0) from codetable").ToString();//原有代码在全部新代码加入后才删除
                pbar.Maximum = table.Rows.Count;
                try {
                for (int i = 0; i < table.Rows.Count; i++) {
                    pbar.Value = i + 1;
                    // A fresh model per row keeps a row with an empty WriteDate from inheriting
                    // the previous row's date; Ismaster, Isarmyschool and Is211school keep the
                    // model's defaults.
                    this.model = new Degree_Model.CodeTable();
                    this.model.Code = table.Rows[i]["code"].ToString();
                    this.model.Codename = table.Rows[i]["codename"].ToString();
                    this.model.Description = table.Rows[i]["description"].ToString();
                    this.model.Codesort = table.Rows[i]["codesort"].ToString();
                    if (table.Rows[i]["WriteDate"].ToString() != "") {
                        this.model.WriteDate = DateTime.Parse(table.Rows[i]["WriteDate"].ToString());
                    }
                    this.model.DepartmentCode = table.Rows[i]["departmentCode"].ToString();
                    this.model.Department = table.Rows[i]["department"].ToString();
                    this.model.PropertyCode = table.Rows[i]["propertyCode"].ToString();
                    this.model.Property = table.Rows[i]["property"].ToString();
                    this.model.ProvinceCode = table.Rows[i]["provinceCode"].ToString();
                    this.model.Province = table.Rows[i]["province"].ToString();
                    // Throwing turns a failed insert into the same rollback path as a bad date or
                    // a missing column.
                    if (!this.AddCodetable(this.model)) {
                        throw new Exception(Obtatix_SQLHelper.ErrMsg);
                    }
                }
                } catch (Exception exception) {
                    this.helper.ExecDataWork("delete from codetable where ID > " + last);
                    this.msg = "代码库升级失败:" + exception.Message;
                    return false;
                }
                this.helper.ExecDataWork("delete from codetable where ID <= " + last);
                this.SaveEdition();
                return true;
            }
            // A version of "0.0" means GetEditionNumber has already shown its message, so Msg is
            // left unchanged.
            if (this.version == "0.0") {
                return false;
            }
            // Appends rather than assigns, so any earlier text in Msg stays in front.
            this.msg = this.msg + "当前代码库版本号大于升级的代码库版本号";
            return false;
        }

        public void SaveEdition() {
            this.coll.UpdateXML(5, this.version);
        }

        public bool AddCodetable(Degree_Model.CodeTable model) {
            // Parameters are filled by index below, so their order here must match the order of
            // the assignments.
            MySql.Data.MySqlClient.MySqlParameter[] pArray = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("?xcode", MySql.Data.MySqlClient.MySqlDbType.VarChar), new MySql.Data.MySqlClient.MySqlParameter("?xcodename", MySql.Data.MySqlClient.MySqlDbType.VarChar), new MySql.Data.MySqlClient.MySqlParameter("?xdescription", MySql.Data.MySqlClient.MySqlDbType.VarChar), new MySql.Data.MySqlClient.MySqlParameter("?xcodesort", MySql.Data.MySqlClient.MySqlDbType.VarChar), new MySql.Data.MySqlClient.MySqlParameter("?xwritedate", MySql.Data.MySqlClient.MySqlDbType.DateTime), new MySql.Data.MySqlClient.MySqlParameter("?xdepartmentCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), new MySql.Data.MySqlClient.MySqlParameter("?xdepartment", MySql.Data.MySqlClient.MySqlDbType.VarChar), new MySql.Data.MySqlClient.MySqlParameter("?xpropertyCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), new MySql.Data.MySqlClient.MySqlParameter("?xproperty", MySql.Data.MySqlClient.MySqlDbType.VarChar), new MySql.Data.MySqlClient.MySqlParameter("?xprovinceCode", MySql.Data.MySqlClient.MySqlDbType.VarChar), new MySql.Data.MySqlClient.MySqlParameter("?xprovince", MySql.Data.MySqlClient.MySqlDbType.VarChar), new MySql.Data.MySqlClient.MySqlParameter("?xismaster", MySql.Data.MySqlClient.MySqlDbType.Bit), new MySql.Data.MySqlClient.MySqlParameter("?xisarmyschool", MySql.Data.MySqlClient.MySqlDbType.Bit), new MySql.Data.MySqlClient.MySqlParameter("?xis211school", MySql.Data.MySqlClient.MySqlDbType.Bit) };
            pArray[0].Value = model.Code;
            pArray[1].Value = model.Codename;
            pArray[2].Value = model.Description;
            pArray[3].Value = model.Codesort;
            pArray[4].Value = model.WriteDate;
            pArray[5].Value = model.DepartmentCode;
            pArray[6].Value = model.Department;
            pArray[7].Value = model.PropertyCode;
            pArray[8].Value = model.Property;
            pArray[9].Value = model.ProvinceCode;
            pArray[10].Value = model.Province;
            pArray[11].Value = model.Ismaster;
            pArray[12].Value = model.Isarmyschool;
            pArray[13].Value = model.Is211school;
            return this.helper.ExecProcedure("codetable_ADD", pArray);
        }

        /// <summary>
        /// Holds the text of the last failure; callers can reset it through the setter.
        /// </summary>
        public string Msg {
            get {
                return this.msg;
            }
            set {
                this.msg = value;
            }
        }
    }
}
