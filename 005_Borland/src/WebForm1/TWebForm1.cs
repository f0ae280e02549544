/*
 * Handles a page load by reading every row of the People table from the db1.mdb Access file
 * through the Jet OLE DB provider. It saves those rows as people.xml and writes a completion
 * message to the response, with both file paths resolved by Server.MapPath. The Load handler is
 * attached during OnInit, and the nested helper keeps one static instance that creates TWebForm1
 * pages.
 */
namespace WebForm1 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Borland.Delphi;
    
    
    [TUnitNameAttribute("WebForm1")]
    public class TWebForm1 : Page {
        
        private void InitializeComponent() {
            this.Load += new EventHandler(this.Page_Load);
        }
        
        private void Page_Load(object sender, EventArgs e) {
            string strConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+ Server.MapPath("db1.mdb");
            using System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(strConn);
            con.Open();
            System.Data.OleDb.OleDbDataAdapter oda = new System.Data.OleDb.OleDbDataAdapter("Select * from People", con);
            System.Data.DataSet ds = new System.Data.DataSet();
            // The connection is already open, so Fill leaves it open. The rows go into a DataTable
            // named People, and that name also becomes the element name for each row in the XML.
            oda.Fill(ds, "People");
            // Replaces any existing people.xml on every load, postbacks included, since nothing
            // checks IsPostBack.
            ds.WriteXml(Server.MapPath("people.xml"));
            con.Close();
            TObjectHelper.Free(con);
            Response.Write("写入XML文件完成！");
        }
        
        protected override void OnInit(EventArgs e) {
            this.InitializeComponent();
            base.OnInit(e);
        }
        
        static TWebForm1() {
            RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
        }
        
        public TWebForm1() {
        }

        [CLSCompliant(false), ComVisible(false)]
        public class bj : a {
            
            public static TWebForm1.bj du;
            
            public bj() {
                this.FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
            }
            
            static bj() {
                TWebForm1.bj.du = new TWebForm1.bj();
                RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
            }
            
            public virtual object __n44d8890f883820620ec58307() {
                return new TWebForm1();
            }
        }
    }
}
