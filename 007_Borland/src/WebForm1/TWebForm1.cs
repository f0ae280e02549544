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
using TUnitName=Borland.Delphi.TUnitName;
using TMethodAttribute = Borland.Delphi.TMethodAttribute;

namespace WebForm1
{
	/// <summary>
	/// Sign-up page; all checks are made by the declared validator controls, so the code-behind
	/// only wires the Load event.
	/// </summary>
	[TUnitName("WebForm1")]
	public class TWebForm1 : System.Web.UI.Page
	{

		#region Components to be managed my Delphi for Dot Net Designer 

		/*IDEFIX*/protected System.Web.UI.WebControls.TextBox textUserName;
		/*IDEFIX*/protected System.Web.UI.WebControls.Button btnUserName;
		/*IDEFIX*/protected System.Web.UI.WebControls.RequiredFieldValidator validateUseName;
		/*IDEFIX*/protected System.Web.UI.WebControls.TextBox textAge;
		/*IDEFIX*/protected System.Web.UI.WebControls.Button btnAge;
		/*IDEFIX*/protected System.Web.UI.WebControls.RangeValidator validateAge;
		/*IDEFIX*/protected System.Web.UI.WebControls.TextBox textpwdVerify;
		/*IDEFIX*/protected System.Web.UI.WebControls.Button btnPwd;
		/*IDEFIX*/protected System.Web.UI.WebControls.CompareValidator validatePwd;
		/*IDEFIX*/protected System.Web.UI.WebControls.TextBox textpwd;
		/*IDEFIX*/protected System.Web.UI.WebControls.TextBox textEmail;
		/*IDEFIX*/protected System.Web.UI.WebControls.RegularExpressionValidator validateEmail;
		/*IDEFIX*/protected System.Web.UI.WebControls.Button btnEmail;
		/*IDEFIX*/protected System.Web.UI.WebControls.ValidationSummary validateSum;
		/*IDEFIX*/protected System.Web.UI.WebControls.Button btnSubmit;
		/*IDEFIX*/protected System.Web.UI.WebControls.Label Label7;
		/*IDEFIX*/protected System.Web.UI.WebControls.Label Label1;
		/*IDEFIX*/protected System.Web.UI.WebControls.Label Label3;
		/*IDEFIX*/protected System.Web.UI.WebControls.Label Label2;
		/*IDEFIX*/protected System.Web.UI.WebControls.Label Label4;
		/*IDEFIX*/protected System.Web.UI.WebControls.Label Label5;
		#endregion

		/// <summary>
		/// Hooks Page_Load to Load; it runs from OnInit, before base.OnInit, so the handler is
		/// attached ahead of the Load stage.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(Page_Load);
		}

		/// <summary>
		/// Empty on purpose in effect: validation and the summary come from the validator controls,
		/// not from code here.
		/// </summary>
		private void Page_Load(System.Object sender, System.EventArgs e)
		{
		}

		protected override void OnInit(EventArgs e)
		{
			// Required for Web Forms Designer.
			InitializeComponent();
			// Calling the base after InitializeComponent keeps the standard Init event firing
			// after the page's own wiring.
			base.OnInit(e);
		}

		public TWebForm1() : base() { }

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public new class TWebForm1MetaClass : Borland.Delphi.a
		{
			public new static TWebForm1.TWebForm1MetaClass Instance;
			// Constructor 
			public TWebForm1MetaClass() : base() { FInstanceTypeHandle = typeof(TWebForm1).TypeHandle; }
			
			// Class constructor 
			static TWebForm1MetaClass()
			{
				// The metaclass is created before the page's static constructor is forced, so
				// Instance is set first.
				Instance = new TWebForm1.TWebForm1MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
			}
			
			/// <summary>
			/// Builds a page through the metaclass with the parameterless constructor.
			/// </summary>
			public virtual object CreateInstance()
			{
				object e = new TWebForm1();
				return e;
			}
		}

		// Class constructor 
		static TWebForm1() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle); }


	}
}
