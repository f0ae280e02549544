/*
 * Code-behind for an ASP.NET Web Forms page. OnInit wires up the two button Click handlers and the
 * Load handler. The buttons fill text boxes with details about the browser and the server taken
 * from the current request. On postback, the Load handler echoes the posted data1 and data2 form
 * values into the response.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebForm1
{
	[TUnitName("WebForm1")]
	public class TWebForm1 : System.Web.UI.Page
	{
		/// <summary>
		/// Singleton meta class whose __n44d8890f883820620ec58307 creates a TWebForm1 through the
		/// parameterless constructor.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetaTWebForm1 : a
		{
			public static MetaTWebForm1 Instance;

			public MetaTWebForm1()
			{
				base.FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
			}

			static MetaTWebForm1()
			{
				TWebForm1.MetaTWebForm1.Instance = new TWebForm1.MetaTWebForm1();
				RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307()
			{
				return new TWebForm1();
			}
		}

		protected System.Web.UI.WebControls.Label Label1;

		protected System.Web.UI.WebControls.Label Label2;

		protected System.Web.UI.WebControls.TextBox data1;

		protected System.Web.UI.WebControls.TextBox data2;

		protected System.Web.UI.WebControls.Button submit;

		protected System.Web.UI.WebControls.Button btnBrowser;

		protected System.Web.UI.WebControls.TextBox textBrowser;

		protected System.Web.UI.WebControls.Button btnVar;

		protected System.Web.UI.WebControls.TextBox textVar;

		/// <summary>
		/// Called from OnInit before base.OnInit, so the Load handler is attached ahead of the Load
		/// phase and runs on every request.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnBrowser.Click += new EventHandler(BtnBrowser_Click);
			this.btnVar.Click += new EventHandler(btnVar_Click);
			base.Load += new EventHandler(Page_Load);
		}

		private void BtnBrowser_Click(object sender, EventArgs e)
		{
			// Builds a Chinese-language summary of the browser name, its version, the full request
			// URL and whether IsSecureConnection is set, with lines separated by a lone carriage
			// return.
			string sValue = "您使用是浏览器是: " + base.Request.Browser.Browser + "\r";
			sValue = sValue + "版本号:" + base.Request.Browser.Version + "\r";
			sValue = sValue + "浏览器提交地址是：" + base.Request.Url.ToString() + "\r";
			sValue += "您的当前连接";
			if (base.Request.IsSecureConnection)
			{
				sValue += "使用了加密";
			}
			else
			{
				sValue += "没有使用加密";
			}
			this.textBrowser.Text = sValue;
		}

		private void btnVar_Click(object sender, EventArgs e)
		{
			// Reads SERVER_NAME, SERVER_PORT, REMOTE_ADDR and SERVER_SOFTWARE; Get returns null
			// for a missing variable, and string concatenation treats that as empty.
			string sValue = "服务器名称：" + base.Request.ServerVariables.Get("SERVER_NAME") + "\r";
			sValue = sValue + "服务器端口号：" + base.Request.ServerVariables.Get("SERVER_PORT") + "\r";
			sValue = sValue + "您的地址是：" + base.Request.ServerVariables.Get("REMOTE_ADDR") + "\r";
			sValue = sValue + "服务器使用软件为：" + base.Request.ServerVariables.Get("SERVER_SOFTWARE") + "\r";
			this.textVar.Text = sValue;
		}

		private void Page_Load(object sender, EventArgs e)
		{
			// Runs only on postback, because data1 and data2 come from the submitted form. Each
			// value is HTML-encoded so that posted text is written as text rather than markup.
			// Response.Write here places it ahead of the rendered page output.
			if (base.IsPostBack)
			{
				string sValue = "第一个数据是" + HttpUtility.HtmlEncode(base.Request.Form.Get("data1"));
				base.Response.Write("<center>" + sValue + "</center><br>");
				sValue = "第二个数据是" + HttpUtility.HtmlEncode(base.Request.Form.Get("data2"));
				base.Response.Write("<center>" + sValue + "</center>");
			}
		}

		protected override void OnInit(EventArgs e)
		{
			this.InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Forces the Units.WebForm1 class constructor to run before the page is first used.
		/// </summary>
		static TWebForm1()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.WebForm1).TypeHandle);
		}

		public TWebForm1()
		{
		}
	}
}
