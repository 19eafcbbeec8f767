/*
 * Code-behind for a page that holds a single RadioButtonList. The constructor subscribes Page_Init
 * and Page_Load, Init runs the empty InitializeComponent, and Load does nothing, so no item is
 * added to the list from this class.
 */
namespace WebDemos 
{
	using System;
	using System.Web;
	using System.Runtime.CompilerServices;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// RadioListPage の概要の説明です。
	/// </summary>

	public class RadioListPage : System.Web.UI.Page
	{
		[AccessedThroughPropertyAttribute("RadioButtonList1")]
		private System.Web.UI.WebControls.RadioButtonList _RadioButtonList1;

		private object designerPlaceholderDeclaration;
	  
		/// <summary>
		/// Handlers are attached in the constructor because the page does not subscribe to its own
		/// Init and Load events automatically here.
		/// </summary>
		public RadioListPage()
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
			   return this._RadioButtonList1;
			}
			// MethodImplOptions.Synchronized makes the setter lock on the page instance, so
			// concurrent assignments of the control are serialized.
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
			   if ((this._RadioButtonList1 != null))
			   {
			   }
			   this._RadioButtonList1 = value;
			   if ((this._RadioButtonList1 != null))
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
		}
	}
}
