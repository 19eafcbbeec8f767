/*
 * Fills a list box from the tblColorNames table of the database file under the site's webdb
 * folder, reading through a forward-only data reader. BindList runs only on the first request. It
 * takes each item's text from the ColorName column and its value from ColorValue. CreateDataReader
 * opens the connection and hands back a reader still attached to it.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

namespace WebDemos
{
    /// <summary>
    /// ListBoxDataReaderPage の概要の説明です。
    /// </summary>
    public class ListBoxDataReaderPage : System.Web.UI.Page
    {
        protected virtual ListBox ListBox1 { get; set; }

        public ListBoxDataReaderPage()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
        }

        #region Web フォーム デザイナで生成されたコード
        private void InitializeComponent()
        {
        }

        private void Page_Init(System.Object sender, EventArgs e)
        {
            //
            // CODEGEN: この呼び出しは、ASP.NET Web フォーム デザイナで必要とされます。
            //
            InitializeComponent();
        }
        #endregion

        //Web フォーム デザイナによって生成されます。
        private object designerPlaceholderDeclaration;

        private void Page_Load(System.Object sender, EventArgs e)
        {
            if (!IsPostBack) BindList();
        }

        public void BindList()
        {
            string strSQL = "Select * From tblColorNames";
            ListBox1.DataSource = CreateDataReader(strSQL);
            ListBox1.DataTextField = "ColorName";
            ListBox1.DataValueField = "ColorValue";
            ListBox1.DataBind();
        }

        public System.Data.OleDb.OleDbDataReader CreateDataReader(string strSQL)
        {
            string strConn;
            System.Data.OleDb.OleDbCommand objCMD;
            System.Data.OleDb.OleDbConnection myConnection;
            // Server.MapPath turns the app-relative path into a file path on the server for the
            // provider's data source.
            strConn = string.Format("PROVIDER={0};DATA Source={1}", "Microsoft.Jet.OLEDB.4.0", Server.MapPath("~/webdb/Nwind.mdb"));
            myConnection = new System.Data.OleDb.OleDbConnection(strConn);

            objCMD = new System.Data.OleDb.OleDbCommand(strSQL, myConnection);
            myConnection.Open();
            // CloseConnection ties the connection to the reader, so closing the reader also closes
            // the connection opened just above.
            return objCMD.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
        }
    }
}
