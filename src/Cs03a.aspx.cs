/*
 * Fills a radio button list with three colour choices. Each choice shows a colour name and carries
 * a hex colour code as its value. Page_Load calls BindList only on the first request, and the list
 * relies on postback state to keep its items after that.
 */
namespace WebDemos 
{
	using System;
	using System.Web;
	using System.Runtime.CompilerServices;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	///		ColorListPage の概要の説明です。
	/// </summary>
	public class ColorListPage : System.Web.UI.Page
	{
		[AccessedThroughPropertyAttribute("RadioButtonList1")]
		private RadioButtonList _RadioButtonList1;

		private object designerPlaceholderDeclaration;
	  
		public ColorListPage()
		{
		   Init += new System.EventHandler(Page_Init);
		   Load += new System.EventHandler(Page_Load);
		}

  
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}

		protected virtual RadioButtonList RadioButtonList1
		{
			get 
			{ 
			   return _RadioButtonList1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
				if (_RadioButtonList1 != null) {
				}

				_RadioButtonList1 = value;

				if (_RadioButtonList1 != null) {
				}
			}
		}

		private void Page_Init(System.Object sender, System.EventArgs e)
		{
			InitializeComponent();
		}
	 
		private void Page_Load(System.Object sender, System.EventArgs e)
		{
			// The items are added only when IsPostBack is false. Adding them on every request
			// would append another three items on each postback.
			if (!IsPostBack)
			{
				BindList();
			}
		}


		private void BindList()
		{
			 // ListItem(text, value): for example the first item displays "red", and its Value,
			 // read back after selection, is "#ff0000".
			 RadioButtonList1.Items.Add(new ListItem("red", "#ff0000"));
			 RadioButtonList1.Items.Add(new ListItem("green", "#008000"));
			 RadioButtonList1.Items.Add(new ListItem("blue", "#0000ff"));
		}
	}
}
