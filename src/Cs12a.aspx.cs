/*
 * Shows the first ten Customers rows from a Jet database in a DataGrid that has a
 * RowSelectorColumn, and reports one chosen row. Page_Load binds the grid only on the first
 * request, calling BindGrid, which calls CreateDataSet to run the query. When Button1 is clicked,
 * the handler reads the selector's selected indexes and writes the first selected row's CustomerID
 * key and second cell text into Label1.
 */
namespace WebDemos 
{
	using System;
	using System.Data;
	using System.Web;
	using System.Runtime.CompilerServices;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using MetaBuilders.WebControls;
	using System.Data.OleDb; 


	/// <summary>
	/// DataGrid1 and Label1 are shared between the load path and the click path. The click handler
	/// depends on the grid's items and DataKeys surviving the postback.
	/// </summary>
	public class RowSelectorGridPage : System.Web.UI.Page
	{
		[AccessedThroughPropertyAttribute("DataGrid1")]
		private DataGrid _DataGrid1;

		[AccessedThroughPropertyAttribute("HyperLink1")]
		private HyperLink _HyperLink1;

		[AccessedThroughPropertyAttribute("Label1")]
		private Label _Label1;

		[AccessedThroughPropertyAttribute("Button1")]
		private Button _Button1;

		private object designerPlaceholderDeclaration;
	  
		public RowSelectorGridPage()
		{
			Init += new System.EventHandler(Page_Init);
			Load += new System.EventHandler(Page_Load);
		}

  
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}


		protected virtual Button Button1
		{
			get 
			{ 
			   return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{                
				if (_Button1 != null) _Button1.Click -= new System.EventHandler(Button1_Click);

				_Button1 = value;

				if (_Button1 != null) _Button1.Click += new System.EventHandler(Button1_Click);
			}
		}

		protected virtual Label Label1
		{
			get 
			{ 
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
			   if (_Label1 != null) 
			   {
			   }
			   
			   _Label1 = value;

			   if (_Label1 != null) 
			   {
			   }
			}
		}

		protected virtual DataGrid DataGrid1
		{
			get 
			{ 
			   return _DataGrid1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
				if (_DataGrid1 != null) {
				}
			   
				_DataGrid1 = value;

				if (_DataGrid1 != null) {
				}
			}
		}

		protected virtual HyperLink HyperLink1
		{
			get 
			{
			   return _HyperLink1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
			   if ( _HyperLink1 != null) 
			   {
			   }
			   
			   _HyperLink1 = value;

			   if ( _HyperLink1 != null) 
			   {
			   }
			}
		}

		private void Page_Init(System.Object sender, System.EventArgs e)
		{
			InitializeComponent();
		}
	 
	 
		private void Page_Load(System.Object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
				BindGrid();
			}
		}

		/// <summary>
		/// Setting DataKeyField to CustomerID before DataBind makes DataKeys[i] return that
		/// column's value for grid item i.
		/// </summary>
		public void BindGrid() 
		{
			String strSQL;

			// TOP 10 limits the grid to at most ten rows, so a selected index is always between 0
			// and 9.
			strSQL = "Select top 10 * From Customers";
			DataGrid1.DataSource = CreateDataSet(strSQL);
			DataGrid1.DataKeyField = "CustomerID";
			DataGrid1.DataBind();
		}

		/// <summary>
		/// The database file path is resolved from the application root through Server.MapPath.
		/// DataAdapter.Fill opens the closed connection itself, loads the result into a new table
		/// in the DataSet, and closes the connection again.
		/// </summary>
		public DataSet CreateDataSet(String strSQL) 
		{
			OleDbConnection dbConnection; 
			OleDbDataAdapter dbAdapter; 
			DataSet dbDataSet; 

			String strConn = String.Format("PROVIDER=Microsoft.Jet.OLEDB.4.0;DATA Source={0}", Server.MapPath("~/webdb/Nwind.mdb"));
    
			dbConnection = new OleDbConnection(strConn);
			dbAdapter = new OleDbDataAdapter(strSQL, dbConnection);
			dbDataSet = new DataSet();
			dbAdapter.Fill(dbDataSet);
			return dbDataSet;
		 }


		private void Button1_Click(object sender, System.EventArgs e)
		{
		   // FindColumn is given DataGrid1, and the returned selector's SelectedIndexes are used
		   // directly as positions in DataGrid1.Items and DataGrid1.DataKeys.
		   RowSelectorColumn selector = RowSelectorColumn.FindColumn(DataGrid1);

		   // When no row is checked, the array is empty and Label1 keeps its previous text.
		   if( selector.SelectedIndexes.Length > 0 )
		   {
			   int iRow;
				DataGridItem oSelItem;

			   // Only the first selected index is used. If rows 2 and 5 are checked, only row 2 is
			   // reported.
			   iRow = selector.SelectedIndexes[0];
			   oSelItem = DataGrid1.Items[iRow];
			   // Cells[1] is the grid's second cell in that row, and the label text begins with an
			   // <li> tag so it renders as a list entry.
			   Label1.Text =  String.Format("<li>得意先ID {0} の《{1}》を選択しました!", DataGrid1.DataKeys[iRow],
				   oSelItem.Cells[1].Text); 
		   }
		}
	}
}
