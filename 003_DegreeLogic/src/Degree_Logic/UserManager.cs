/*
 * Checks a login against the name and password stored as Collocate settings 8 and 9, and rewrites
 * those settings when they change. An accepted pair goes into static fields, so every instance
 * sees the last successful login.
 */
using System;

namespace Degree_Logic
{
	public class UserManager
	{
		private Obtatix_SQLHelper helper=new Obtatix_SQLHelper();
		private Collocate coll=new Collocate();
		public static string UserName
		{
			get{return _userName;}
			set{_userName=value;}
		}

		public static string UserPwd
		{
			get{return _userPwd;}
			set{_userPwd=value;}
		}

		private static string _userName="";
		private static string _userPwd="";

		private string _Msg="";
		public string Msg
		{
			get
			{
				return _Msg;
			}
			set
			{
				_Msg=value;
			}
		}
		public UserManager()
		{
		}
		/// <summary>
		/// 检查用户名及密码
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="userPwd"></param>
		/// <returns></returns>
		public bool CheckUser(string userName, string userPwd)
		{
			// Any exception, such as a failed settings read, is passed to ErrMsg and counted as a
			// failed login.
			try
			{
				if (userName==coll.SelectXML(8)&&userPwd==coll.SelectXML(9))
				{
					_userName = userName;
					_userPwd = userPwd;
					return true;
				}
				else
					return false;
			}
			catch(Exception ex)
			{
				ErrMsg.ReturnMsg(ex.Message,0);
				return false;
			}
		}
		public bool ChangPwd(string newpwd)
		{
			return coll.UpdateXML(9,newpwd);
			
		}
		public bool ChangeuserName(string newName)
		{
			return coll.UpdateXML(8,newName);
		}
		/// <summary>
		/// Returns setting 9 after decrypting it with CodingEncrypt.
		/// </summary>
		public string GetString()
		{
			CodingEncrypt ce = new CodingEncrypt();
			string s= ce.Decrypto(coll.SelectXML(9));
			return s;
		}
	}
}
