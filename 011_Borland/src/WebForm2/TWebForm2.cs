/*
 * Handles a login post: reads username and password from the submitted form and compares them with
 * manager and employee credentials from the application settings. On a match it stores the role
 * under the session key Authority and then writes a message chosen by the first session item. When
 * both fields pass the gw test against the empty string but match neither pair, it writes an error
 * message instead. The static constructor and metaclass follow the same pattern as the other
 * pages.
 */
using System;
using System.Web.UI;
using System.Web.Configuration;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace WebForm2
{
    /// <summary>
    /// Summary description for WebForm2.
    /// </summary>
    [TUnitName("WebForm2")]
    public class TWebForm2 : System.Web.UI.Page
    {
        #region Web Form Designer generated code
        private void InitializeComponent()
        {
           
            base.Load += new System.EventHandler(Page_Load);
                
        }

        #endregion

        private void Page_Load(object sender, System.EventArgs e)
        {
           
            bool Ok = false;
            string username;
            string password;
            // Form.Get returns null when a field was not posted, and that value goes straight into
            // the gw calls below.
            username = base.Request.Form.Get("username");
            password = base.Request.Form.Get("password");
            // Credentials are checked only when both gw results against "" are nonzero; if either
            // is 0, nothing is written and Ok stays false.
            if (Borland.Delphi.Units.System.gw(username, "") != 0 && Borland.Delphi.Units.System.gw(password, "") != 0)
            {
                // Manager credentials are tried first, so if both setting pairs held the same
                // values the user would get the Manager role.
                if (Borland.Delphi.Units.System.gw(username, WebConfigurationManager.AppSettings["ManagerName"]) == 0 && Borland.Delphi.Units.System.gw(password, WebConfigurationManager.AppSettings["ManagerPassword"]) == 0)
                {
                    base.Session.Add("Authority", "Manager");
                    Ok = true;
                }
                else if (Borland.Delphi.Units.System.gw(username, WebConfigurationManager.AppSettings["EmployeeName"]) == 0 && Borland.Delphi.Units.System.gw(password, WebConfigurationManager.AppSettings["EmployeePassword"]) == 0)
                {
                    base.Session.Add("Authority", "Employee");
                    Ok = true;
                }
                else
                    base.Response.Write("You have input invalid usename or password!");
            }
            if (Ok)
            {
                // Reads the session item at index 0 rather than looking up Authority by its name,
                // so the message shown depends on which item sits first in the session.
                if (base.Session[0].Equals("Manager"))
                    base.Response.Write("You are manager!");
                else if (base.Session[0].Equals("Employee"))
                    base.Response.Write("You are Employee!");
            }
        }


        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so that Page_Load is attached before the
            // Load stage.
            base.OnInit(e);
        }

        static TWebForm2()
        {
            RuntimeHelpers.RunClassConstructor(typeof(WebForm2.Units.WebForm2).TypeHandle);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TWebForm2Metaclass : Borland.Delphi.ObjectClass
        {
            public static TWebForm2Metaclass Instance = new TWebForm2Metaclass();
            public TWebForm2Metaclass()
            {
                FInstanceTypeHandle = typeof(TWebForm2).TypeHandle;
            }

            static TWebForm2Metaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TWebForm2).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new TWebForm2();
            }

        }

        public TWebForm2()
        {
            
        }

    }
}
