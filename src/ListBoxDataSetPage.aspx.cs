/*
 * Fills a list box from the tblColorNames table of the database file under webdb, this time
 * through a DataSet loaded by a data adapter. BindList runs only on the first request, showing
 * ColorName as each item's text and ColorValue as its value; view state keeps the items
 * afterwards.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

namespace WebDemos
{
    /// <summary>
    /// ListBoxDataSetPage の概要の説明です。
    /// </summary>
    public class ListBoxDataSetPage : System.Web.UI.Page
    {
        protected virtual ListBox ListBox1 { get; set; }

        public ListBoxDataSetPage()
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
            // With no DataMember set, binding a DataSet uses its first table, which here holds the
            // query's rows.
            ListBox1.DataSource = CreateDataSet(strSQL);
            ListBox1.DataTextField = "ColorName";
            ListBox1.DataValueField = "ColorValue";
            ListBox1.DataBind();
        }

        public System.Data.DataSet CreateDataSet(string strSQL)
        {
            string strConn;
            System.Data.OleDb.OleDbConnection myConnection;
            System.Data.OleDb.OleDbDataAdapter objAdapter;
            DataSet ds;

            strConn = string.Format("PROVIDER={0};DATA Source={1}", "Microsoft.Jet.OLEDB.4.0", Server.MapPath("~/webdb/Nwind.mdb"));
            myConnection = new System.Data.OleDb.OleDbConnection(strConn);
            objAdapter = new System.Data.OleDb.OleDbDataAdapter(strSQL, myConnection);
            ds = new DataSet();
            // Fill opens the closed connection, loads all rows into a new table and closes the
            // connection again, so no open connection outlives this method.
            objAdapter.Fill(ds);
            return ds;
        }
    }
}
