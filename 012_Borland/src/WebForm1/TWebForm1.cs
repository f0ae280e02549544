/*
 * Web page that saves three text boxes to the file Server.MapPath gives for hello.txt and loads
 * them back. Submitting writes only when the page's validators pass, putting the title and intro
 * on their own lines, then a blank line, then the detail text; reading parses the same layout.
 * Handlers are wired in OnInit. A failure in either direction is logged to the trace and answered
 * with a short encoded message, and the exception is not propagated.
 */
using System;
using System.IO;
using WebForm1;
namespace WebForm1
{
    [global::Borland.Delphi.TUnitName("WebForm1")]
    public class TWebForm1 : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Label Label2;
        protected System.Web.UI.WebControls.Label Label3;
        protected System.Web.UI.WebControls.TextBox textTitle;
        protected System.Web.UI.WebControls.TextBox textIntro;
        protected System.Web.UI.WebControls.TextBox textDetail;
        protected System.Web.UI.WebControls.Button btnSubmit;
        protected System.Web.UI.WebControls.Button btnRead;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        /// <summary>
        /// Attaches the handlers; it is called from OnInit, so they are in place before the page's
        /// Load and postback events are raised.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            StreamWriter sw;
            // Nothing is written unless every validator on the page passed.
            if (this.Page.IsValid)
            {
                try
                {
                    using FileStream fs = new FileStream(base.Server.MapPath
                         ("hello.txt"), FileMode.Create);
                    // FileMode.Create replaces any earlier hello.txt. For title A, intro B and
                    // detail C, the file holds A, B, an empty line and C. Using Write instead of
                    // WriteLine leaves no trailing line break after the detail, so reading returns
                    // it unchanged.
                    sw = new StreamWriter(fs);
                    sw.WriteLine(textTitle.Text);
                    sw.WriteLine(textIntro.Text);
                    sw.WriteLine("");
                    sw.Write(textDetail.Text);
                    sw.Flush();
                    sw.Close();

                    // The fields are cleared only after the write and close succeed; a failure
                    // jumps to the catch and keeps the user's input.
                    textTitle.Text = "";
                    textIntro.Text = "";
                    textDetail.Text = "";
                }
                catch (Exception ex)
                {
                    // The exception details go only to the trace; the response gets a fixed,
                    // HTML-encoded message.
                    Trace.Warn("WebForm1", "Saving hello.txt failed.", ex);
                    Response.Write(Server.HtmlEncode("The text could not be saved."));
                }
            }
        }

        private void btnRead_Click(object sender, System.EventArgs e)
        {
            // The validators are turned off for the read and turned back on after it, whether the
            // read succeeded or its exception was caught.
            RequiredFieldValidator1.Enabled = false;
            RequiredFieldValidator2.Enabled = false;
            RequiredFieldValidator3.Enabled = false;

            try
            {
                using FileStream fs = new FileStream(base.Server.MapPath
                     ("hello.txt"), FileMode.Open);
                StreamReader sr = new StreamReader(fs);
                // ReadLine returns null past the end of the file, so a file with fewer than three
                // lines leaves the remaining boxes null; the third ReadLine discards the blank
                // separator.
                textTitle.Text = sr.ReadLine();
                textIntro.Text = sr.ReadLine();
                sr.ReadLine();
                textDetail.Text = sr.ReadToEnd();
                sr.Close();
            }
            catch (Exception ex)
            {
                Trace.Warn("WebForm1", "Reading hello.txt failed.", ex);
                Response.Write(Server.HtmlEncode("The text could not be read."));
            }
            RequiredFieldValidator1.Enabled = true;
            RequiredFieldValidator2.Enabled = true;
            RequiredFieldValidator3.Enabled = true;
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so the handlers are attached by the time
        /// Init finishes.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        /// Forces the Units.WebForm1 class constructor to run before the page type is used.
        /// </summary>
        static TWebForm1()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.WebForm1).TypeHandle);
        }
        public TWebForm1()
            : base()
        {
        }
        /// <summary>
        /// Descriptor for TWebForm1: it holds its singleton in du and creates pages through the
        /// parameterless constructor.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [global::System.CLSCompliantAttribute(false)]
        public class bj : global::Borland.Delphi.a
        {
            public static bj du;
            public bj()
            {
                this.FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
            }
            static bj()
            {
                TWebForm1.bj.du = new TWebForm1.bj();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
            }
            public virtual object __n44d8890f883820620ec58307()
            {
                return new TWebForm1();
            }
        }
    }
}
