/*
 * Sets the page body's background colour from a radio-button list. The list property's setter
 * attaches the change handler whenever a control is assigned. The handler writes the selected
 * value into the body element's bgColor attribute. Page_Load does no work on any request.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebDemos
{
	/// <summary>
	/// RadioButtonColorPage の概要の説明です。
	/// </summary>
	public class RadioButtonColorPage : System.Web.UI.Page
	{
        public RadioButtonColorPage()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
        }

        #region Web フォーム デザイナで生成されたコード
        private RadioButtonList _RadioButtonList1;
        protected virtual RadioButtonList RadioButtonList1
        {
            get
            {
                return _RadioButtonList1;
            }

            // Assigning a new list moves the handler from the old control to the new one, so each
            // selection change runs it once.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_RadioButtonList1 != null)
                    _RadioButtonList1.SelectedIndexChanged -= RadioButtonList1_SelectedIndexChanged;
                _RadioButtonList1 = value;
                if (_RadioButtonList1 != null)
                    _RadioButtonList1.SelectedIndexChanged += RadioButtonList1_SelectedIndexChanged;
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

		}

        /// <summary>
        /// Runs on a postback after the selection changes; view state keeps the body's new colour on
        /// later postbacks.
        /// </summary>
        private void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the chosen item's value, or an empty string when no item is
            // selected.
            bodyElement.Attributes["bgColor"] = RadioButtonList1.SelectedValue;
        }
	}
}
