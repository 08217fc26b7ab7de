/*
 * Per-instance state for this partial class: two helper objects created with each instance, plus a
 * message and paging counters exposed through pass-through properties.
 */
using System.Windows.Forms;
using Degree_Model;

namespace Degree_Logic
{
    public partial class DegreeInfoManager
    {
        Obtatix_SQLHelper helper = new Obtatix_SQLHelper();
        CodeManager cmr = new CodeManager();
        private string msg = "";
        private int pageCount = 0;
        /// <summary>
        /// A public field starting at zero, unlike pageCount, which sits behind a property.
        /// </summary>
        public int SelectCount = 0;
        /// <summary>
        /// 分页条数
        /// </summary>
        public int PageCount
        {
            get { return pageCount; }
            set { pageCount = value; }
        }
        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }
    }
}
