/*
 * Implements a logon page: on each postback it looks up the posted user name in the usr table of
 * the Jet database file db1.mdb through OLE DB, compares the stored Password with the posted one,
 * and records the user's role in session state. The Confirm button is disabled at the start of
 * every load and re-enabled only after a successful lookup. Its click handler reads the role back
 * from the first session item. Event handlers are attached in OnInit, before the Load event.
 */
namespace WebForm1
{
	using Borland.Delphi;
	using System;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI.HtmlControls;
	using System.Data.OleDb;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Runtime.CompilerServices;
	using WebForm1.Units;
	[TUnitName("WebForm1")]
	public class TWebForm1 : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.TextBox textUsername;
		protected System.Web.UI.WebControls.TextBox textPassword;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Button btnLogon;
		protected System.Web.UI.WebControls.RequiredFieldValidator ValidUsername;
		protected System.Web.UI.WebControls.RequiredFieldValidator ValidPwd;
		protected System.Web.UI.WebControls.Button btnConfirm;
		protected System.Web.UI.WebControls.Label showLabel;
		/// <summary>
		/// Conn, Reader and OleCom are created per postback in Page_Load.
		/// </summary>
		internal System.Data.OleDb.OleDbConnection Conn;
		internal System.Data.OleDb.OleDbDataReader Reader;
		internal System.Data.OleDb.OleDbCommand OleCom;
		private void InitializeComponent()
		{
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		private void btnConfirm_Click(object sender, EventArgs e)
		{
			this.showLabel.Text = "";
			// Session[0] is the first item in session state, which is the Authority value only if
			// it was the first item stored for this session; any value other than "Manager" is
			// reported as an employee.
			if (this.Session[0].Equals("Manager"))
			{
				this.showLabel.Text = "You are manager! You session is still alive!";
			}
			else
			{
				this.showLabel.Text = "You are Employee! You session is still alive!";
			}
		}
		private void Page_Load(object sender, EventArgs e)
		{
			// Disabled first so that initial and failed loads leave the button unusable; only the
			// success path at the end enables it.
			this.btnConfirm.Enabled = false;
			if (this.IsPostBack)
			{
				// A missing username is sent as an empty-string parameter, while a missing
				// password never equals the stored value and so takes the wrong-password branch.
				string username = this.Request.Form.Get("textUsername");
				string password = this.Request.Form.Get("textPassword");
				string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.Server.MapPath("db1.mdb");
				this.Conn = new System.Data.OleDb.OleDbConnection(strConn);
				this.Conn.Open();
				this.OleCom = new System.Data.OleDb.OleDbCommand();
				this.OleCom.Connection = this.Conn;
				// OLE DB binds ? placeholders by position, so the parameter's name plays no part
				// in matching.
				this.OleCom.CommandText = "select * from usr where Name=?";
				this.OleCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", username == null ? "" : username));
				this.Reader = this.OleCom.ExecuteReader(System.Data.CommandBehavior.SingleResult);
				// Only the first returned row is examined.
				if (this.Reader.Read())
				{
					// object.Equals on the column value: a DBNull or non-string value never
					// matches the posted string.
					if (!Reader["Password"].Equals(password))
					{
						this.Response.Write("密码不正确！");
						this.Conn.Close();
						return;
					}
					// Any Role other than exactly "manager" (case-sensitive) is stored as
					// Employee.
					if (Reader["Role"].Equals("manager"))
					{
						this.Session.Add("Authority", "Manager");
					}
					else
					{
						this.Session.Add("Authority", "Employee");
					}
				}
				else
				{
					this.Response.Write("不存在此用户！");
					this.Conn.Close();
					return;
				}
				// Reads the role by index rather than by the "Authority" key, relying on it being
				// the first session item.
				if (this.Session[0].Equals("Manager"))
				{
					this.Response.Write("You are manager!");
				}
				else
				{
					this.Response.Write("You are Employee!");
				}
				// The two early returns above close Conn but leave btnConfirm disabled.
				TObjectHelper.Free(this.OleCom);
				this.Conn.Close();
				TObjectHelper.Free(this.Conn);
				this.btnConfirm.Enabled = true;
			}
		}
		/// <summary>
		/// Handlers are attached during Init, so Page_Load is in place before Load fires.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			this.InitializeComponent();
			base.OnInit(e);
		}

		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class WebForm1Metaclass : ClassReference
		{
			public WebForm1Metaclass()
			{
				FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
			}
			public virtual object CreateInstance()
			{
				return new TWebForm1();
			}
			public static TWebForm1.WebForm1Metaclass Instance;
			static WebForm1Metaclass()
			{
				Instance = new TWebForm1.WebForm1Metaclass();
				RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
			}
		}
		/// <summary>
		/// Forces the WebForm1 unit class's static constructor before the page type is used.
		/// </summary>
		static TWebForm1()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.WebForm1).TypeHandle);
		}
	}
}
