/*
 * Reads and writes the system configuration XML at Currency.SystemConfigFullName, whose root is
 * SystemInfo. No document is cached between calls: each method loads the file from disk, and each
 * setter saves it back, so every call sees the last saved state. Element values are stored through
 * codepin. SelectXML and UpdateXML pass them through Decrypto and Encrypto and share one index
 * table from 0 to 18. The attributes of the CheckVal element are handled separately by the
 * CheckVal methods as plain text, without codepin.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace Degree_Logic
{
  /// <summary>
  /// 此类用于系统配置加载的相关信息
  /// 包括学校信息，以及系统各参数
  /// </summary>
    public class Collocate
    {
      /// <summary>
      /// Shared by SelectXML and UpdateXML so that a value written through Encrypto can be read
      /// back through Decrypto by any instance.
      /// </summary>
      CodingEncrypt codepin = new CodingEncrypt();
        /// <summary>
        /// 构造函数
        /// </summary>
      public Collocate()
      {
      }
        /// <summary>
        /// 根据当前系统配置文件XML中的CheckVal节点取得CheckVal
        /// ，此值用于操作状态栏的钥匙图标
        /// </summary>
        /// <param name="n">返回值取决于此节点索引</param>
        /// <returns>返回状态栏钥匙图标的字符串标记</returns>
      public string GetCheckValAttributes(int n)
      {
          XmlDocument xmldoc = new XmlDocument();
          // With no resolver, loading the file does not fetch any external DTD or entity the file
          // refers to.
          xmldoc.XmlResolver = null;
          xmldoc.Load(Currency.SystemConfigFullName);
          XmlNode xmlNode = xmldoc.SelectSingleNode("SystemInfo/CheckVal");
          // Attributes are taken by position, not by name, so the result depends on their order in
          // the file. There is no try block here, unlike the setters. A missing CheckVal element,
          // or an n past the last attribute (Item then returns null), throws to the caller instead
          // of returning a default.
          return xmlNode.Attributes.Item(n).InnerText;
      }
        /// <summary>
        /// 设置CheckVal节点中指定索引的属性值
        /// </summary>
        /// <param name="n">属性索引</param>
        /// <param name="m_value">要设置的值</param>
        /// <returns>成功返回True失败返回False</returns>
      public bool SetCheckValAttributes(int n, string m_value)
      {
          // Any failure returns false. This covers a missing file or node, an out-of-range n, or a
          // null m_value that fails on Trim.
          try
          {
              XmlDocument xmldoc = new XmlDocument();
              xmldoc.XmlResolver = null;
              xmldoc.Load(Currency.SystemConfigFullName);
              XmlNode xmlNode = xmldoc.SelectSingleNode("SystemInfo/CheckVal");
              // The value is trimmed and stored as plain text, not through codepin. For example, n
              // = 2 with " A1 " writes "A1" into the third attribute.
              xmlNode.Attributes.Item(n).InnerText = m_value.Trim();
              // Save rewrites the whole file from the document loaded above, so a change written
              // by another caller in between would be overwritten.
              xmldoc.Save(Currency.SystemConfigFullName);
              return true;
          }
          catch
          {
              return false;
          }
      }
        /// <summary>
        /// 设置CheckVal节点前8个属性的值
        /// </summary>
        /// <param name="m_value">要设置的值</param>
      public void SetAllCheckVal(string m_value)
      {
          try
          {
              XmlDocument xmldoc = new XmlDocument();
              xmldoc.XmlResolver = null;
              xmldoc.Load(Currency.SystemConfigFullName);
              XmlNode xmlNode = xmldoc.SelectSingleNode("SystemInfo/CheckVal");
              // Exactly indexes 0 to 7 are written, so CheckVal needs at least eight attributes.
              // Any attributes past the eighth are left unchanged.
              for (int i = 0; i <= 7; i++)
              {
                  xmlNode.Attributes.Item(i).InnerText = m_value.Trim();
              }
              // Saving happens only after the loop finishes. If the element has fewer than eight
              // attributes, Item returns null and the exception jumps to the empty catch before
              // Save. The file is then left as it was, and the caller gets no sign of the failure.
              xmldoc.Save(Currency.SystemConfigFullName);
          }
          catch
          {
          }
      }
      /// <summary>
      /// 选择系统配置文件中，相关项的值
      /// </summary>
      /// <param name="n">索引值</param>
      /// <returns>返回该项查询结果的值</returns>
      public string SelectXML(int n)
      {
          try
          {
              // Stays empty for any n outside 0 to 18. No case matches, so the method returns ""
              // without an error.
              string returnStr = "";
              XmlDocument xmldoc = new XmlDocument();
              xmldoc.XmlResolver = null;
              xmldoc.Load(Currency.SystemConfigFullName);
              // Each case reads the text of one SystemInfo child and decodes it with
              // codepin.Decrypto. The index order must stay in step with the cases in UpdateXML.
              // For example, n = 2 reads the WorkYear element and returns its decoded text.
              switch (n)
              {
                  case 0://学校学校名称
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/SchoolName").InnerText.ToString());
                      break;
                  case 1://学校学校代码
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/SchoolCode").InnerText.ToString());
                      break;
                  case 2://当前工作学年
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/WorkYear").InnerText.ToString());
                      break;
                  case 3://校验当前是否已有用户登录
                      // This reads the text of the CheckVal element, not its attributes. The
                      // attributes are read by GetCheckValAttributes.
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/CheckVal").InnerText.ToString());
                      break;
                  case 4://校验当前系统是否已初始化
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/Initialize").InnerText.ToString());
                      break;
                  case 5://代码版本
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/CodeVersion").InnerText.ToString());
                      break;
                  case 6://Cell版本
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/CellVersion").InnerText.ToString());
                      break;
                  case 7://校验系统版本
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/SystemVersion").InnerText.ToString());
                      break;
                  case 8://当前登录用户名
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/UserName").InnerText.ToString());
                      break;
                  case 9://当前登录用户的密码
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/Password").InnerText.ToString());
                      break;
                  case 10://取得系统要求的每页条数
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/PageRow").InnerText.ToString());
                      break;
                  case 11://取得DB连接串
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/ConnectionString").InnerText.ToString());
                      break;
                  case 12://取得系统常规条数
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/EveryReportRow").InnerText.ToString());
                      break;
                  case 13://取得系统是否处于调试模式
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/IsShow").InnerText.ToString());
                      break;
                  case 14://取得照片大小
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/PhotoSize").InnerText.ToString());
                      break;
                  case 15://取得打印模式
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/PrintMode").InnerText.ToString());
                      break;
                  case 16://取得用户的操作权限，0为删除证书，1为表明设置及上传证书
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/UserType").InnerText.ToString());
                      break;
                  case 17://取得当前的地区名称
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/ShengName").InnerText.ToString());
                      break;
                  case 18://取得当前的系统是否首次运行
                      returnStr = codepin.Decrypto(xmldoc.SelectSingleNode("SystemInfo/IsFirstRun").InnerText.ToString());
                      break;
              }
              return returnStr;
          }
          catch
          {
              // A missing file, a missing element, or a failure in Decrypto all end here. Callers
              // therefore cannot tell a failure apart from a value that is really empty.
              return "";
          }
      }
      /// <summary>
      /// 更新XML中对应节点的值
      /// </summary>
      /// <param name="n">对应节点值</param>
      /// <param name="upStr">将要更新的值</param>
      /// <returns>返回是否成功更新</returns>
      public bool UpdateXML(int n, string upStr)
      {
          try
          {
              XmlDocument xmldoc = new XmlDocument();
              xmldoc.XmlResolver = null;
              xmldoc.Load(Currency.SystemConfigFullName);
              // The cases mirror SelectXML index for index. Each one trims upStr and stores the
              // codepin.Encrypto result as the element text, replacing any child content.
              switch (n)
              {
                  case 0:
                      xmldoc.SelectSingleNode("SystemInfo/SchoolName").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 1:
                      xmldoc.SelectSingleNode("SystemInfo/SchoolCode").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 2:
                      xmldoc.SelectSingleNode("SystemInfo/WorkYear").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 3:
                      // This overwrites the text of the CheckVal element. It does not touch the
                      // attributes that SetCheckValAttributes and SetAllCheckVal write.
                      xmldoc.SelectSingleNode("SystemInfo/CheckVal").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 4:
                      xmldoc.SelectSingleNode("SystemInfo/Initialize").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 5:
                      xmldoc.SelectSingleNode("SystemInfo/CodeVersion").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 6:
                      xmldoc.SelectSingleNode("SystemInfo/CellVersion").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 7:
                      xmldoc.SelectSingleNode("SystemInfo/SystemVersion").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 8:
                      xmldoc.SelectSingleNode("SystemInfo/UserName").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 9:
                      xmldoc.SelectSingleNode("SystemInfo/Password").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 10:
                      xmldoc.SelectSingleNode("SystemInfo/PageRow").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 11:
                      xmldoc.SelectSingleNode("SystemInfo/ConnectionString").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 12:
                      xmldoc.SelectSingleNode("SystemInfo/EveryReportRow").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 13:
                      xmldoc.SelectSingleNode("SystemInfo/IsShow").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 14:
                      xmldoc.SelectSingleNode("SystemInfo/PhotoSize").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 15://设置打印模式
                      xmldoc.SelectSingleNode("SystemInfo/PrintMode").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 16://设置用户的操作权限，0为删除证书，1为表明设置及上传证书
                      xmldoc.SelectSingleNode("SystemInfo/UserType").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 17://设置当前的地区名称
                      xmldoc.SelectSingleNode("SystemInfo/ShengName").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
                  case 18://设置当前的系统是否首次运行
                      xmldoc.SelectSingleNode("SystemInfo/IsFirstRun").InnerText = codepin.Encrypto(upStr.Trim());
                      break;
              }
              // The file is saved and true is returned even when n matched no case. In that case
              // it is written back unchanged.
              xmldoc.Save(Currency.SystemConfigFullName);
              return true;
          }
          catch
          {
              // Returned when the file cannot be loaded or saved, when the target element is
              // missing (SelectSingleNode returns null), or when upStr is null.
              return false;
          }
      }
    }
}
