/*
 * Code-behind for a page that holds six standard list and choice controls: a drop-down, a check
 * box, a check box list, a list box, a radio button and a radio button list. Each control sits in
 * a private field reached through a protected virtual property whose setter is synchronized. The
 * constructor wires Page_Init and Page_Load. Init only calls the empty InitializeComponent, and
 * Load does nothing, so no control is filled or handled from code.
 */
namespace WebDemos 
{
	using System;
	using System.Web;
	using System.Runtime.CompilerServices;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	///		ControlsDemoPage の概要の説明です。
	/// </summary>

	public class ControlsDemoPage : System.Web.UI.Page
	{
		/// <summary>
		/// AccessedThroughPropertyAttribute records that this field is reached through the
		/// DropDownList1 property, and the same pairing holds for every field below.
		/// </summary>
		[AccessedThroughPropertyAttribute("DropDownList1")]
		private DropDownList _DropDownList1;

		[AccessedThroughPropertyAttribute("CheckBox1")]
		private CheckBox _CheckBox1;

		[AccessedThroughPropertyAttribute("CheckBoxList1")]
		private CheckBoxList _CheckBoxList1;

		[AccessedThroughPropertyAttribute("ListBox1")]
		private ListBox _ListBox1;

		[AccessedThroughPropertyAttribute("RadioButton1")]
		private RadioButton _RadioButton1;

		[AccessedThroughPropertyAttribute("RadioButtonList1")]
		private RadioButtonList _RadioButtonList1;

		private object designerPlaceholderDeclaration;
	  
		/// <summary>
		/// Both lifecycle handlers are subscribed here, and Init fires before Load, so
		/// InitializeComponent always runs before Page_Load.
		/// </summary>
		public ControlsDemoPage()
		{
		   Init += new System.EventHandler(Page_Init);
		   Load += new System.EventHandler(Page_Load);
		}

  
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// Every control property follows one pattern: a plain getter and a setter that locks the
		/// page instance while it replaces the field. Subclasses may override these because they
		/// are virtual.
		/// </summary>
		protected virtual CheckBox CheckBox1
		{
			get 
			{ 
			   return _CheckBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
				if (_CheckBox1 != null) {
				}

				_CheckBox1 = value;

				if (_CheckBox1 != null) {
				}
			}
		}

		protected virtual CheckBoxList CheckBoxList1
		{
			get 
			{ 
				return _CheckBoxList1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
				if (_CheckBoxList1 != null) {
				}

				_CheckBoxList1 = value;

				if (_CheckBoxList1 != null) {
				}
			}
		}

		protected virtual RadioButton RadioButton1
		{
			get 
			{ 
			   return _RadioButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
				if (_RadioButton1 != null) {
				}

				_RadioButton1 = value;

				if (_RadioButton1 != null) {
				}
			}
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

		protected virtual DropDownList DropDownList1
		{
			get 
			{ 
			   return _DropDownList1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
			   if (_DropDownList1 != null) {
			   }
			   
			   _DropDownList1 = value;

			   if (_DropDownList1 != null) {
			   }
			}
		}

		protected virtual ListBox ListBox1
		{
			get 
			{ 
			   return _ListBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
			   if (_ListBox1 != null) {
			   }
			   
			   _ListBox1 = value;

			   if (_ListBox1 != null) {
			   }
			}
		}

		/// <summary>
		/// Page_Init is the only caller of InitializeComponent.
		/// </summary>
		private void Page_Init(System.Object sender, System.EventArgs e)
		{
			InitializeComponent();
		}
	 
		/// <summary>
		/// Page_Load takes no action on either the first request or a postback.
		/// </summary>
		private void Page_Load(System.Object sender, System.EventArgs e)
		{
		}

	}
}
