/*
 * Lets the visitor pick a background colour for the page body from a drop-down list of the
 * non-system known colour names. The list is filled and given a leading prompt item on the first
 * request only; afterwards view state keeps it. When the selection changes, the handler copies the
 * chosen item's value into the body element's bgColor attribute. The list property's setter is
 * what attaches that handler to the control.
 */
using System;
using Microsoft.VisualBasic;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebDemos
{
	/// <summary>
	/// DropDownColorPage の概要の説明です。
	/// </summary>
	public class DropDownColorPage : System.Web.UI.Page
	{
        public DropDownColorPage()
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
				// Inserting at index 0 after the fill puts the prompt first; its empty value means
				// choosing it again sets bgColor to an empty string.
				DropDownList1.Items.Insert(0, new ListItem("--背景色を選択してください--", ""));
			}
		}

		private void FillWithColors(System.Web.UI.WebControls.ListItemCollection Items)
		{
			Array aColors = Enum.GetValues(typeof(System.Drawing.KnownColor));
			System.Drawing.Color aColor;
			foreach (System.Drawing.KnownColor aName in aColors)
			{
				aColor = System.Drawing.Color.FromKnownColor(aName);
				// Names go in as both text and value, so picking Red writes Red into bgColor;
				// system colours and Transparent are left out.
				if(! aColor.IsSystemColor & (Strings.StrComp(aColor.Name, "Transparent", CompareMethod.Binary) != 0)) Items.Add(aColor.Name);
			}
		}

        private void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised on the postback that follows a change of selection.
            bodyElement.Attributes["bgColor"] = DropDownList1.SelectedItem.Value;
        }
	}
}
