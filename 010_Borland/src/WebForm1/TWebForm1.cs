/*
 * Stores the ticked check-box values under "Sports" and the selected radio value under "Color" in
 * a "favor" cookie when the form is submitted, then sends that cookie with the response. A summary
 * built from the same cookie, a colour line followed by a sports line, is written into textFavor.
 * OnInit wires the Click and Load handlers, and Page_Load does nothing.
 */
namespace WebForm1
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    [Borland.Delphi.TUnitName("WebForm1")]
    public class TWebForm1 : System.Web.UI.Page
    {
        /// <summary>
        /// ASP.NET fills these fields from the markup controls whose IDs match the field names.
        /// </summary>
        protected System.Web.UI.WebControls.CheckBoxList CheckBoxList1;

        protected System.Web.UI.WebControls.Label Label1;

        protected System.Web.UI.WebControls.Label Label2;

        protected System.Web.UI.WebControls.RadioButtonList RadioButtonList1;

        protected System.Web.UI.WebControls.Button btnSubmit;

        protected System.Web.UI.WebControls.TextBox textFavor;

        private void InitializeComponent()
        {
            this.btnSubmit.Click += new System.EventHandler(btnSubmit_Click);
            this.Load += new System.EventHandler(Page_Load);
        }

        private void btnSubmit_Click(System.Object sender, System.EventArgs e)
        {
            int v;
            int upperBound;
            // Setting Expires makes the cookie persist on the client for 30 days from now instead
            // of ending with the browser session.
            System.Web.HttpCookie cookie = new System.Web.HttpCookie("favor");
            cookie.Expires = System.DateTime.Now.AddDays(30.0);
            // upperBound is raised to Count, so v runs from 0 to Count - 1. With 3 items, v takes
            // 0, 1 and 2 and the loop stops at 3. An empty list gives upperBound -1, which skips
            // the loop.
            upperBound = CheckBoxList1.Items.Count - 1;
            v = 0;
            if (upperBound >= v)
            {
                upperBound = upperBound + 1;
                do
                {
                    if (CheckBoxList1.Items[v].Selected)
                    {
                        // Adding the same key again keeps every value, and Get later joins them
                        // with commas. Ticking Football and Tennis yields "Football,Tennis, " once
                        // the blank below is added.
                        cookie.Values.Add("Sports", CheckBoxList1.Items[v].Value);
                    }
                    v = v + 1;
                }
                while (v != upperBound);
            }
            // This blank value guarantees that "Sports" exists even when nothing is ticked. The
            // summary below reads it with no null fallback. Trim removes this value's space, but
            // not the comma before it.
            cookie.Values.Add("Sports", " ");
            upperBound = RadioButtonList1.Items.Count - 1;
            v = 0;
            if (upperBound >= v)
            {
                upperBound = upperBound + 1;
                do
                {
                    // Only the first selected item is taken, so at most one Color value is added.
                    // With nothing selected, Color is absent and Get returns null, which the
                    // summary replaces with an empty string.
                    if (RadioButtonList1.Items[v].Selected)
                    {
                        cookie.Values.Add("Color", RadioButtonList1.Items[v].Value);
                        break;
                    }
                    v = v + 1;
                }
                while (v != upperBound);
            }
            Page.Response.AppendCookie(cookie);
            string summary = null;
            // The summary is read from the cookie built above. The colour line ends with a carriage
            // return so the sports line follows it.
            if (((Borland.Delphi.Units.System.gt((cookie.Values.Get("Color") ?? "").Trim(), "")) != 0))
            {
                // summary is still null when no colour line was written. String concatenation
                // treats that null as empty, so the sports line then starts the text.
                summary = "你最喜欢的颜色是:" + (cookie.Values.Get("Color") ?? "").Trim() + "\r";
            }
            if (((Borland.Delphi.Units.System.gt((cookie.Values.Get("Sports")).Trim(), "")) != 0))
            {
                summary = summary + "你最喜欢的运动是:" + (cookie.Values.Get("Sports")).Trim();
            }
            textFavor.Text = summary;
        }

        private void Page_Load(System.Object sender, System.EventArgs e)
        {
        }

        protected override void OnInit(System.EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Windows Form Designer.
            InitializeComponent();
            // The handlers are attached before base.OnInit raises Init, so Page_Load is already
            // subscribed when the Load stage arrives.
            base.OnInit(e);
        }

        static TWebForm1()
        {
            // Forces WebForm1.Units.WebForm1 to initialize before the page class is first used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
        }

        public TWebForm1()
        {
        }

        /// <summary>
        /// Follows the same nested-class pattern: it holds TWebForm1's type handle, keeps the
        /// shared instance in du and has a factory that returns a new page.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(false), System.CLSCompliantAttribute(false)]
        public class bj : Borland.Delphi.a 
        {
            public bj()
            {
                this.FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
            }

            static bj()
            {
                TWebForm1.bj.du = new TWebForm1.bj();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
            }

            public static TWebForm1.bj du;

            public virtual object __n44d8890f883820620ec58307()
            {
                return new TWebForm1();
            }
        }

    }

}
