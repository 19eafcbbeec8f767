/*
 * Shows a drop-down of the non-system known colour names and sets the page body's bgColor from it,
 * starting with OldLace already chosen and applied. On the first request Page_Load fills the list,
 * selects that item and writes its value to the body. Later changes go through the
 * SelectedIndexChanged handler that the list property's setter attaches. View state carries the
 * items and the selection across postbacks.
 */
using System;
using Microsoft.VisualBasic;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebDemos
{
	/// <summary>
	/// DropDownPresetColorPage の概要の説明です。
	/// </summary>
	public class DropDownPresetColorPage : System.Web.UI.Page
	{
        public DropDownPresetColorPage()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
        }

        #region Web フォーム デザイナで生成されたコード
        private DropDownList _DropDownList1;
        protected virtual DropDownList DropDownList1
        {
            get
            {
                return _DropDownList1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_DropDownList1 != null)
                    _DropDownList1.SelectedIndexChanged -= DropDownList1_SelectedIndexChanged;
                _DropDownList1 = value;
                if (_DropDownList1 != null)
                    _DropDownList1.SelectedIndexChanged += DropDownList1_SelectedIndexChanged;
            }
        }
        private HtmlGenericControl _bodyElement;
        protected virtual HtmlGenericControl bodyElement
        {
            get
            {
                return _bodyElement;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_bodyElement != null)
                {
                }
                _bodyElement = value;
                if (_bodyElement != null)
                {
                }
            }
        }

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
			if(!IsPostBack)
			{
				FillWithColors(DropDownList1.Items);
				// FindByText matches the text exactly and returns null when there is no match, so
				// this depends on the fill having added OldLace.
				DropDownList1.Items.FindByText("OldLace").Selected = true;
				// Applying the colour here is needed because a selection made in code raises no
				// change event.
				bodyElement.Attributes["bgColor"] = DropDownList1.SelectedItem.Value;
			}
		}

		private void FillWithColors(System.Web.UI.WebControls.ListItemCollection Items)
		{
			Array aColors = Enum.GetValues(typeof(System.Drawing.KnownColor));
			System.Drawing.Color aColor;
			foreach (System.Drawing.KnownColor aName in aColors)
			{
				aColor = System.Drawing.Color.FromKnownColor(aName);
				if(! aColor.IsSystemColor & (Strings.StrComp(aColor.Name, "Transparent", CompareMethod.Binary) != 0)) Items.Add(aColor.Name);
			}
		}

        private void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The value equals the colour name; for example, picking Ivory writes Ivory into
            // bgColor.
            bodyElement.Attributes["bgColor"] = DropDownList1.SelectedItem.Value;
        }
	}
}
