/*
 * Code-behind class for a web page, holding protected fields for text boxes, buttons, validators
 * and labels, which ASP.NET fills from controls with matching IDs. Its only wiring is Page_Load,
 * which is attached during OnInit and does nothing. Its nested metaclass follows the same Instance
 * and CreateInstance pattern, and the page's class constructor forces the WebForm1.Units.WebForm1
 * class constructor first.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Borland.Delphi;
using Borland.Delphi.Units;
using WebForm1.Units;

namespace WebForm1
{
	[TUnitName("WebForm1")]
	public class TWebForm1 : System.Web.UI.Page
	{

		#region Components to be managed my Delphi for Dot Net Designer 

		protected System.Web.UI.WebControls.TextBox textUserName;
		protected System.Web.UI.WebControls.Button btnUserName;
		protected System.Web.UI.WebControls.RequiredFieldValidator validateUseName;
		protected System.Web.UI.WebControls.TextBox textAge;
		protected System.Web.UI.WebControls.Button btnAge;
		protected System.Web.UI.WebControls.RangeValidator validateAge;
		protected System.Web.UI.WebControls.TextBox textpwdVerify;
		protected System.Web.UI.WebControls.Button btnPwd;
		protected System.Web.UI.WebControls.CompareValidator validatePwd;
		protected System.Web.UI.WebControls.TextBox textpwd;
		protected System.Web.UI.WebControls.TextBox textEmail;
		protected System.Web.UI.WebControls.RegularExpressionValidator validateEmail;
		protected System.Web.UI.WebControls.Button btnEmail;
		protected System.Web.UI.WebControls.ValidationSummary validateSum;
		protected System.Web.UI.WebControls.Button btnSubmit;
		protected System.Web.UI.WebControls.Label Label7;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label Label4;
		protected System.Web.UI.WebControls.Label Label5;
		#endregion

		/// <summary>
		/// Called once per page object from OnInit, so Page_Load is attached exactly once for each
		/// request.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(Page_Load);
		}

		/// <summary>
		/// Empty: the Load event is handled, but the handler adds no work.
		/// </summary>
		private void Page_Load(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Init comes before Load in the page life cycle, so attaching the handler here ensures
		/// Page_Load is in place when Load is raised.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			// Required for Web Forms Designer.
			InitializeComponent();
			base.OnInit(e);
		}

		public TWebForm1() : base() { }

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TWebForm1MetaClass : Borland.Delphi.a
		{
			public static TWebForm1.TWebForm1MetaClass Instance;
			// Constructor 
			public TWebForm1MetaClass() : base() { FInstanceTypeHandle = typeof(TWebForm1).TypeHandle; }
			
			// Class constructor 
			static TWebForm1MetaClass()
			{
				// Instance is assigned before the TWebForm1 class constructor runs, and that
				// constructor then forces the WebForm1 unit's class constructor.
				Instance = new TWebForm1.TWebForm1MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				return new TWebForm1();
			}
		}

		// Class constructor 
		static TWebForm1() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle); }


	}
}
