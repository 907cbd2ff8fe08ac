/*
 * Loads one staff member's record from trd_staffinfo by login name into a data holder that other
 * code reads, such as the user argument passed to the save methods of trd_prepayment_manage. Two
 * constructors run a parameterized select on staffname and copy the first returned row into
 * private fields, keeping staffid as a number and every other column as text, and record the
 * caller's IP. Both throw when no row matches. The parameterless constructor leaves every field at
 * its default, so the object can also be filled through the setters. The properties pass straight
 * through to the fields in the model region with no checks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
namespace cn.tordelix.data.ERPSystem
{
	/// <summary>
	/// Each instance describes one staff member, and the class keeps no static state, so a new
	/// query runs for every instance built from a name.
	/// </summary>
	public class UserManage
	{
		#region 构造
		/// <summary>
		/// 初始化
		/// </summary>
		public UserManage()
		{
		}
		/// <summary>
		/// 从数据库中获取用户记录
		/// </summary>
		public UserManage(string UserName, string UserPwd, string UserIP)
		{
			
			// The name is bound as @userName rather than joined into the text, so quotes in it
			// can't change the statement; whether case matters in the match depends on the
			// column's collation.
			DataTable dt = SqlHelper.DB_Select("select staffid,staffname,staffcnname,password,sex,insidebranch,tel,telephone,fax,email,staffposition,indate,presentaddr,idcard,borndate,idcardaddr,qq,msn,isquit,quitdate,quitproxy,deptid,deptname,audit,companyid from trd_staffinfo where staffname=@userName",new SqlParameter("@userName",UserName));
			// Only the first row is read, so if several staff rows share the name, the one the
			// server returns first wins; with no row the constructor throws, and no half-filled
			// object is returned.
			if (dt.Rows.Count > 0)
			{
				DataRow dr = dt.Rows[0];
				// staffid goes through Generic.ToInt32 on the column's text and is widened to the
				// long property; the other columns keep their ToString text, and a DBNull column
				// becomes an empty string.
				this.staffid = Generic.ToInt32(dr["staffid"].ToString());
				// staffname comes from the argument, not the row, so it keeps the caller's
				// spelling even where the collation matched a name with different case.
				this.staffname = UserName;
				this.sex = dr["sex"].ToString();
				this.password = dr["password"].ToString();
				this.staffcnname = dr["staffcnname"].ToString();
				this.insidebranch = dr["insidebranch"].ToString();
				this.tel = dr["tel"].ToString();
				this.telephone = dr["telephone"].ToString();
				this.fax = dr["fax"].ToString();
				this.email = dr["email"].ToString();
				this.indate = dr["indate"].ToString();
				this.presentaddr = dr["presentaddr"].ToString();
				this.idcard = dr["idcard"].ToString();
				this.borndate = dr["borndate"].ToString();
				this.idcardaddr = dr["idcardaddr"].ToString();
				this.qq = dr["qq"].ToString();
				this.msn = dr["msn"].ToString();
				this.isquit = dr["isquit"].ToString();
				this.quitdate = dr["quitdate"].ToString();
				this.deptid = dr["deptid"].ToString();
				this.deptname = dr["deptname"].ToString();
				this.audit = dr["audit"].ToString();
				// Only this constructor fills companyid; the five-argument one leaves it null.
				this.companyid = dr["companyid"].ToString();
				// UserIP is not read from the table; it holds only the value the caller passed in.
				this.UserIP = UserIP;
			}
			else
			{
				// This plain Exception type differs from the ApplicationException thrown by the
				// other constructor, which matters to callers that catch by type.
				throw new Exception("出现未知错误,程序即将退出!");
			}
			
			
		}

		public UserManage(string UserName, string UserPwd, string UserIP, string CompanyID, string CompanyName)
		{
			
			// This query selects neither staffname nor companyid; staffname is again taken from
			// the argument.
			DataTable dt = SqlHelper.DB_Select("select staffid,staffcnname,password,sex,insidebranch,tel,telephone,fax,email,indate,presentaddr,idcard,borndate,idcardaddr,qq,msn,isquit,quitdate,deptid,deptname,audit from trd_staffinfo where staffname=@userName",new SqlParameter("@userName",UserName));
			if (dt.Rows.Count > 0)
			{
				DataRow dr = dt.Rows[0];
				this.staffid = Generic.ToInt32(dr["staffid"].ToString());
				this.staffname = UserName;
				this.sex = dr["sex"].ToString();
				this.password = dr["password"].ToString();
				this.staffcnname = dr["staffcnname"].ToString();
				this.insidebranch = dr["insidebranch"].ToString();
				this.tel = dr["tel"].ToString();
				this.telephone = dr["telephone"].ToString();
				this.fax = dr["fax"].ToString();
				this.email = dr["email"].ToString();
				this.indate = dr["indate"].ToString();
				this.presentaddr = dr["presentaddr"].ToString();
				this.idcard = dr["idcard"].ToString();
				this.borndate = dr["borndate"].ToString();
				this.idcardaddr = dr["idcardaddr"].ToString();
				this.qq = dr["qq"].ToString();
				this.msn = dr["msn"].ToString();
				this.isquit = dr["isquit"].ToString();
				this.quitdate = dr["quitdate"].ToString();
				this.deptid = dr["deptid"].ToString();
				this.deptname = dr["deptname"].ToString();
				this.audit = dr["audit"].ToString();
				this.UserIP = UserIP;
			}
			else
			{
				// Thrown when the name matches no row; the message text is the same as the other
				// constructor's.
				throw new ApplicationException("出现未知错误,程序即将退出!");
			}
			
			
		}
		#endregion
		#region 属性
		/// <summary>
		/// 登录IP
		/// </summary>
		public string UserIP
		{
			set{ _userip=value;}
			get{return _userip;}
		}

		/// <summary>
		/// 员工编号
		/// </summary>
		public long staffid
		{
			set{ _staffid=value;}
			get{return _staffid;}
		}
		/// <summary>
		/// Customer id under which this user's child rows wait until the new customer is saved: the
		/// negative staff id, so two users' unsaved rows stay apart; the built-in account keeps 0.
		/// </summary>
		public int newcustid
		{
			// Worked example: staffid 42 gives newcustid -42, and staffid 0 or any negative value
			// gives 0, because only ids above zero are negated.
			get{return staffid > 0 ? -(int)staffid : 0;}
		}
		/// <summary>
		/// 员工英文名
		/// </summary>
		public string staffname
		{
			set{ _staffname=value;}
			get{return _staffname;}
		}
		/// <summary>
		/// 员工中文名
		/// </summary>
		public string staffcnname
		{
			set{ _staffcnname=value;}
			get{return _staffcnname;}
		}
		/// <summary>
		/// 员工密码
		/// </summary>
		public string password
		{
			set{ _password=value;}
			get{return _password;}
		}
		/// <summary>
		/// 员工性别
		/// </summary>
		public string sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		/// <summary>
		/// 虚拟分公司
		/// </summary>
		public string insidebranch
		{
			set{ _insidebranch=value;}
			get{return _insidebranch;}
		}
		/// <summary>
		/// 手机
		/// </summary>
		public string tel
		{
			set{ _tel=value;}
			get{return _tel;}
		}
		/// <summary>
		/// 座机
		/// </summary>
		public string telephone
		{
			set{ _telephone=value;}
			get{return _telephone;}
		}
		/// <summary>
		/// 传真
		/// </summary>
		public string fax
		{
			set{ _fax=value;}
			get{return _fax;}
		}
		/// <summary>
		/// 电子邮箱
		/// </summary>
		public string email
		{
			set{ _email=value;}
			get{return _email;}
		}
		/// <summary>
		/// 员工职位
		/// </summary>
		public string staffposition
		{
			set{ _staffposition=value;}
			get{return _staffposition;}
		}
		/// <summary>
		/// 入职时间
		/// </summary>
		public string indate
		{
			set{ _indate=value;}
			get{return _indate;}
		}
		/// <summary>
		/// 现居地址
		/// </summary>
		public string presentaddr
		{
			set{ _presentaddr=value;}
			get{return _presentaddr;}
		}
		/// <summary>
		/// 身份证号
		/// </summary>
		public string idcard
		{
			set{ _idcard=value;}
			get{return _idcard;}
		}
		/// <summary>
		/// 出生年月
		/// </summary>
		public string borndate
		{
			set{ _borndate=value;}
			get{return _borndate;}
		}
		/// <summary>
		/// 户口所在地
		/// </summary>
		public string idcardaddr
		{
			set{ _idcardaddr=value;}
			get{return _idcardaddr;}
		}
		/// <summary>
		/// QQ
		/// </summary>
		public string qq
		{
			set{ _qq=value;}
			get{return _qq;}
		}
		/// <summary>
		/// MSN
		/// </summary>
		public string msn
		{
			set{ _msn=value;}
			get{return _msn;}
		}
		/// <summary>
		/// 是否离职
		/// </summary>
		public string isquit
		{
			set{ _isquit=value;}
			get{return _isquit;}
		}
		/// <summary>
		/// 离职日期
		/// </summary>
		public string quitdate
		{
			set{ _quitdate=value;}
			get{return _quitdate;}
		}
		/// <summary>
		/// 离职备注
		/// </summary>
		public string quitproxy
		{
			set{ _quitproxy=value;}
			get{return _quitproxy;}
		}
		/// <summary>
		/// 部门ID
		/// </summary>
		public string deptid
		{
			set{ _deptid=value;}
			get{return _deptid;}
		}
		/// <summary>
		/// 部门名称
		/// </summary>
		public string deptname
		{
			set{ _deptname=value;}
			get{return _deptname;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string detail
		{
			set{ _detail=value;}
			get{return _detail;}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string editer
		{
			set{ _editer=value;}
			get{return _editer;}
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		public string edittime
		{
			set{ _edittime=value;}
			get{return _edittime;}
		}
		/// <summary>
		/// 审核人员
		/// </summary>
		public string audit
		{
			set{ _audit=value;}
			get{return _audit;}
		}
		/// <summary>
		/// 关联综合管理审核人员
		/// </summary>
		public string treeaudit
		{
			set{ _treeaudit=value;}
			get{return _treeaudit;}
		}
		/// <summary>
		/// 登录级别
		/// </summary>
		public string types
		{
			set{ _types=value;}
			get{return _types;}
		}
		/// <summary>
		/// 所属公司
		/// </summary>
		public string companyid
		{
			set{ _companyid=value;}
			get{return _companyid;}
		}
		#endregion
		#region 模型
		/// <summary>
		/// Fields start as null, or 0 for _staffid; neither constructor fills _staffposition,
		/// _quitproxy, _detail, _editer, _edittime, _treeaudit or _types, so those stay null until
		/// a setter runs.
		/// </summary>
		private long _staffid;
		private string _staffname;
		private string _staffcnname;
		private string _password;
		private string _sex;
		private string _insidebranch;
		private string _tel;
		private string _telephone;
		private string _fax;
		private string _email;
		private string _staffposition;
		private string _indate;
		private string _presentaddr;
		private string _idcard;
		private string _borndate;
		private string _idcardaddr;
		private string _qq;
		private string _msn;
		private string _isquit;
		private string _quitdate;
		private string _quitproxy;
		private string _deptid;
		private string _deptname;
		private string _detail;
		private string _editer;
		private string _edittime;
		private string _audit;
		private string _treeaudit;
		private string _types;
		private string _companyid;
		/// <summary>
		/// _userip comes from the constructor argument or the setter, never from the database.
		/// </summary>
		private string _userip;
		#endregion
	}
}
