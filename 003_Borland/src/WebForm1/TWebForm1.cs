/*
 * Serves an ASP.NET page with three buttons: one writes an hour-based greeting into the response,
 * one copies mytext.txt into the response body, and one redirects the browser to that file. OnInit
 * wires the button and Load handlers before the base initialization runs.
 */
namespace WebForm1
{
	using System;
	using System.Runtime.InteropServices;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	#region In Form (Namespace WebForm1, Class TWebForm1)

	[Borland.Delphi.TUnitName("WebForm1")]
	public class TWebForm1: System.Web.UI.Page
	{
		[ComVisibleAttribute(false), CLSCompliant(false)]
		public class TWebForm1Class: Borland.Delphi.ClassReference
		{
			public static TWebForm1.TWebForm1Class Instance = new TWebForm1.TWebForm1Class();
			public TWebForm1Class()
			{
				this.FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
			}
			static TWebForm1Class()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
			}
			public virtual object CreateInstance()
			{
				return new TWebForm1();
			}
		}

		protected System.Web.UI.WebControls.Button btnHello;
		protected System.Web.UI.WebControls.Button btnLoad;
		protected System.Web.UI.WebControls.Button btnRedirect;

		static TWebForm1()
		{
			// Forces the WebForm1 unit's static constructor to run before this page type is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
		}

		public TWebForm1()
		{
		}

		private void InitializeComponent()
		{
			this.btnHello.Click += this.btnHello_Click;
			this.btnLoad.Click += this.btnLoad_Click;
			this.btnRedirect.Click += this.btnRedirect_Click;
			this.Load += this.Page_Load;
		}

		private void btnRedirect_Click(object sender, System.EventArgs e)
		{
			// Redirect makes the client request the file itself, while btnLoad_Click copies its
			// content into this page's output.
			this.Response.Redirect("mytext.txt");
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			this.Response.WriteFile("mytext.txt");
		}

		private void btnHello_Click(object sender, System.EventArgs e)
		{
			System.String msgHello = "晚上好";
			System.DateTime currentTime = DateTime.Now;
			int hour = currentTime.Hour;
			// Hours 0–4 and 18–23 match no case and keep the initial greeting; for example, hour
			// 19 leaves msgHello unchanged.
			switch(hour)
			{
				case 5:
				case 6:
				case 7:
				{
					msgHello = "早上好";
					break;
				}

				case 8:
				case 9:
				case 10:
				case 11:
				{
					msgHello = "上午好";
					break;
				}

				case 12:
				{
					msgHello = "中午好";
					break;
				}

				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
				{
					msgHello = "下午好";
					break;
				}
			}

			this.Response.Write("<center><font color=blue>" +
			msgHello + "</font></center>");
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		protected override void OnInit(System.EventArgs e)
		{
			// This call is required by the ASP.NET Web Form Designer.
			this.InitializeComponent();
			// The handlers are attached before base.OnInit, so they are in place before Load
			// fires.
			base.OnInit(e);
		}
	}

	#endregion
}
