/*
 * Lets the user choose a named colour from an HtmlSelect and sets the page body's bgColor
 * attribute to that colour. On the first request FillWithColors loads every non-system,
 * non-transparent KnownColor name into the select. On every request, each option is then styled
 * with its own colour as the background. When the selection changes, the ServerChange handler
 * copies the chosen value onto bodyElement.
 */
namespace WebDemos 
{
	using System;
	using System.Drawing;
	using System.Web;
	using System.Runtime.CompilerServices;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Microsoft.VisualBasic;


	/// <summary>
	///		ColorPickerPage の概要の説明です。
	/// </summary>
	public class ColorPickerPage : System.Web.UI.Page
	{
		[AccessedThroughPropertyAttribute("bodyElement")]
		private HtmlGenericControl _bodyElement;

		[AccessedThroughPropertyAttribute("Button1")]
		private Button _Button1;

		[AccessedThroughPropertyAttribute("DropDownList1")]
		private HtmlSelect _DropDownList1;

		private object designerPlaceholderDeclaration;
	  
		public ColorPickerPage()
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
			   if (_Button1 != null) {
			   }
			   
			   _Button1 = value;

			   if (_Button1 != null) {
			   }
			}
		}

		protected virtual HtmlSelect DropDownList1
		{
			get 
			{ 
			   return _DropDownList1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
				// The setter moves the ServerChange subscription from the old control to the new
				// one, so a replaced control never keeps invoking DropDownList1_ServerChange.
				if (_DropDownList1 != null) _DropDownList1.ServerChange -= new System.EventHandler(DropDownList1_ServerChange);
			   
			   _DropDownList1 = value;

				if (_DropDownList1 != null) _DropDownList1.ServerChange += new System.EventHandler(DropDownList1_ServerChange);
			}
		}

		protected virtual HtmlGenericControl bodyElement
		{
			get 
			{ 
			   return _bodyElement;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
			   if (_bodyElement != null) {
			   }
			   
			   _bodyElement = value;

			   if (_bodyElement != null) {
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
				// The colours are added only on the first request, because later requests take the
				// items from postback state.
				FillWithColors(DropDownList1.Items);
			}

			// ListItem attributes are not saved in view state, so the style is reapplied on every
			// request. For example, an item with Value "Red" gets style "background-color:Red".
			foreach (ListItem itm in DropDownList1.Items)
			{
				itm.Attributes.Add("style", "background-color:" + itm.Value );
			}
		}


		/// <summary>
		/// Each item is added by name, so its text and value are the same colour name. That lets
		/// the value serve directly as a CSS colour and as a bgColor value.
		/// </summary>
		private void FillWithColors(ListItemCollection Items)
		{
			Array colors;
			colors = Enum.GetValues(typeof(KnownColor));

			Color itemColor;

			foreach (KnownColor c in colors)
			{
				itemColor = Color.FromKnownColor(c);

				// The non-short-circuit & evaluates both tests. A colour is kept only when it is
				// not a system colour and is not named Transparent.
				if (!itemColor.IsSystemColor 
					& itemColor.Name != "Transparent")
				{
					Items.Add(itemColor.Name);
				}

			}
		}

		private void DropDownList1_ServerChange(object sender, System.EventArgs e)
		{
			// DropDownList1.Value holds the selected option's value, which here is a colour name
			// such as "Blue", and it becomes the body's bgColor.
			bodyElement.Attributes["bgColor"] = DropDownList1.Value;
		}
	}
}
