/*
 * Moves colour names between an "available" HtmlSelect and a "selected" HtmlSelect. Four buttons
 * move either the highlighted item or all items in one direction. On the first request, Page_Load
 * fills lstAvailable with the non-system, non-transparent KnownColor names. On every request, it
 * restyles the options of both lists with their own colour. Each button's Click handler is
 * attached by its property setter, and each handler moves ListItem objects between the two Items
 * collections, so the lists always together hold the original set.
 */
namespace WebDemos 
{
	using System;
	using System.Drawing;
	using System.Web;
	using System.Runtime.CompilerServices;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using MetaBuilders.WebControls;
	using Microsoft.VisualBasic;


	/// <summary>
	/// The two lists keep their contents across postbacks. Only the initial fill depends on
	/// IsPostBack.
	/// </summary>
	public class ListTransferPage : System.Web.UI.Page
	{
		[AccessedThroughPropertyAttribute("btnRemoveAll")]
		private Button _btnRemoveAll;

		[AccessedThroughPropertyAttribute("btnAddOne")]
		private Button _btnAddOne;

		[AccessedThroughPropertyAttribute("lstSelected")]
		private HtmlSelect _lstSelected;

		[AccessedThroughPropertyAttribute("lstAvailable")]
		private HtmlSelect _lstAvailable;

		[AccessedThroughPropertyAttribute("btnRemoveOne")]
		private Button _btnRemoveOne;

		[AccessedThroughPropertyAttribute("btnAddAll")]
		private Button _btnAddAll;

		private object designerPlaceholderDeclaration;

	  
		public ListTransferPage()
		{
			Init += new System.EventHandler(Page_Init);
			Load += new System.EventHandler(Page_Load);
		}

  
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}


		protected virtual Button btnAddOne
		{
			get 
			{ 
			   return _btnAddOne;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{                
				// Each button setter detaches the handler from the previous button and attaches it
				// to the new one, so a click is handled once by the current control.
				if (_btnAddOne != null) _btnAddOne.Click -= new System.EventHandler(btnAddOne_Click);

				_btnAddOne = value;

				if (_btnAddOne != null) _btnAddOne.Click += new System.EventHandler(btnAddOne_Click);
			}
		}

		protected virtual Button btnAddAll
		{
			get 
			{ 
				return _btnAddAll;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{                
				if (_btnAddAll != null) _btnAddAll.Click -= new System.EventHandler(btnAddAll_Click);

				_btnAddAll = value;

				if (_btnAddAll != null) _btnAddAll.Click += new System.EventHandler(btnAddAll_Click);
			}
		}

		protected virtual Button btnRemoveOne
		{
			get 
			{ 
			   return _btnRemoveOne;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{                
				if (_btnRemoveOne != null) _btnRemoveOne.Click -= new System.EventHandler(btnRemoveOne_Click);

				_btnRemoveOne = value;

				if (_btnRemoveOne != null) _btnRemoveOne.Click += new System.EventHandler(btnRemoveOne_Click);
			}
		}

		protected virtual Button btnRemoveAll
		{
			get 
			{ 
			   return _btnRemoveAll;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{                
				if (_btnRemoveAll != null) _btnRemoveAll.Click -= new System.EventHandler(btnRemoveAll_Click);

				_btnRemoveAll = value;

				if (_btnRemoveAll != null) _btnRemoveAll.Click += new System.EventHandler(btnRemoveAll_Click);
			}
		}

		protected virtual HtmlSelect lstAvailable
		{
			get 
			{ 
				return _lstAvailable;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
				if (_lstAvailable != null) {
				}
			   
				_lstAvailable = value;

				if (_lstAvailable != null) {
				}
			}
		}

		protected virtual HtmlSelect lstSelected
		{
			get 
			{ 
				return _lstSelected;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] set 
			{       
				if (_lstSelected != null) 
				{
				}
			   
				_lstSelected = value;

				if (_lstSelected != null) 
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
				// Only lstAvailable is filled initially. lstSelected starts empty and receives
				// items only through the button handlers.
				FillWithColors(lstAvailable.Items);
			}

			// Both lists are restyled on every request, because ListItem attributes are not kept
			// between requests and items may have moved between the lists.
			foreach (ListItem itm in lstAvailable.Items)
			{
				itm.Attributes.Add("style", "background-color:" + itm.Value);
			}

			foreach (ListItem itm in lstSelected.Items)
			{
				itm.Attributes.Add("style", "background-color:" + itm.Value);
			}
		}


		/// <summary>
		/// Each added item gets its colour name as both text and value, and that value is what the
		/// style loops use as the background colour.
		/// </summary>
		private void FillWithColors(ListItemCollection Items)
		{
			Array colors;

			colors = Enum.GetValues(typeof(KnownColor));

			Color itemColor;

			foreach (KnownColor c in colors)
			{
				itemColor = Color.FromKnownColor(c);

				if ( ! itemColor.IsSystemColor 
					& itemColor.Name != "Transparent" )
				{
					Items.Add(itemColor.Name);
				}

			}
		}

		/// <summary>
		/// SelectedIndex is -1 when nothing is highlighted, and then nothing moves. Otherwise the
		/// same ListItem object is appended to lstSelected and removed from lstAvailable by
		/// position.
		/// </summary>
		private void btnAddOne_Click(object sender, System.EventArgs e)
		{

			if (lstAvailable.SelectedIndex != -1)
			{
				ListItem li = lstAvailable.Items[lstAvailable.SelectedIndex];
				lstSelected.Items.Add(li);
				// The index is read again after the Add, but the Add changed only lstSelected, so
				// it still points at the item that was copied.
				lstAvailable.Items.RemoveAt(lstAvailable.SelectedIndex);
			}

		}

		/// <summary>
		/// This mirrors btnAddOne_Click in the opposite direction: the highlighted item in
		/// lstSelected is appended to lstAvailable and removed from lstSelected.
		/// </summary>
		private void btnRemoveOne_Click(object sender, System.EventArgs e)
		{
		   if (lstSelected.SelectedIndex != -1)
		   {
				ListItem li = lstSelected.Items[lstSelected.SelectedIndex];
				lstAvailable.Items.Add(li);
				lstSelected.Items.RemoveAt(lstSelected.SelectedIndex);
		   }
		}

		/// <summary>
		/// Every item is copied first and the source is cleared afterward, because removing items
		/// inside the foreach would change the collection being enumerated. For example, available
		/// {Red, Blue} and selected {Green} become available {} and selected {Green, Red, Blue}.
		/// </summary>
		private void btnAddAll_Click(object sender, System.EventArgs e)
		{

			foreach (ListItem Item in lstAvailable.Items)
			{
				lstSelected.Items.Add(Item);
			}

			lstAvailable.Items.Clear();

		}

		/// <summary>
		/// This is the reverse of btnAddAll_Click: all selected items are appended to lstAvailable
		/// in order, then lstSelected is emptied. If it is already empty, nothing changes.
		/// </summary>
		private void btnRemoveAll_Click(object sender, System.EventArgs e)
		{
			foreach (ListItem Item in lstSelected.Items)
			{
				lstAvailable.Items.Add(Item);
			}

			lstSelected.Items.Clear();
		}
	}
}
