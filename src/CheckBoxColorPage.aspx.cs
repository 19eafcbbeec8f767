/*
 * Fills a check-box list with the names of the non-system known colours on the first request, then
 * reacts to two buttons. One button writes the ticked names into a label as list items; the other
 * rebuilds the list so every box is unticked. The button setters attach the click handlers
 * whenever a control is assigned. Both buttons work on the items that view state brought back, so
 * the list is filled only once per visit.
 */
using System;
using Microsoft.VisualBasic;
using System.Web.UI.WebControls;

namespace WebDemos
{
	/// <summary>
	/// CheckBoxColorPage の概要の説明です。
	/// </summary>
	public class CheckBoxColorPage : System.Web.UI.Page
	{
        public CheckBoxColorPage()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
        }

        #region Web フォーム デザイナで生成されたコード
        private Button _btnSelect;
        protected virtual Button btnSelect
        {
            get
            {
                return _btnSelect;
            }

            // Assigning a new button moves the Click handler from the old one to the new one, so
            // one click never runs the handler twice.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSelect != null)
                    _btnSelect.Click -= btnSelect_Click;
                _btnSelect = value;
                if (_btnSelect != null)
                    _btnSelect.Click += btnSelect_Click;
            }
        }
        private Button _btnClear;
        protected virtual Button btnClear
        {
            get
            {
                return _btnClear;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnClear != null)
                    _btnClear.Click -= btnClear_Click;
                _btnClear = value;
                if (_btnClear != null)
                    _btnClear.Click += btnClear_Click;
            }
        }
        private Label _Label1;
        protected virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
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
        private CheckBoxList _CheckBoxList1;
        protected virtual CheckBoxList CheckBoxList1
        {
            get
            {
                return _CheckBoxList1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBoxList1 != null)
                {
                }
                _CheckBoxList1 = value;
                if (_CheckBoxList1 != null)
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
			// On postbacks the items and their ticks come back from view state; filling again here
			// would append a second copy of every name.
			if(!IsPostBack) FillWithColors(CheckBoxList1.Items);
		}

		private void FillWithColors(System.Web.UI.WebControls.ListItemCollection Items)
		{
			Array aColors = Enum.GetValues(typeof(System.Drawing.KnownColor));
			System.Drawing.Color aColor;
			foreach (System.Drawing.KnownColor aName in aColors)
			{
				aColor = System.Drawing.Color.FromKnownColor(aName);
				// System colours and the name Transparent (compared case-sensitively) are skipped:
				// for example Red is added, while the system colour Control is not. Each item's
				// text also serves as its value.
				if(! aColor.IsSystemColor & (Strings.StrComp(aColor.Name, "Transparent", CompareMethod.Binary) != 0)) Items.Add(aColor.Name);
			}
		}

        /// <summary>
        /// Lists the ticked items in the label, replacing what an earlier click listed.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            Label1.Text = "";
            foreach (ListItem aListItem in CheckBoxList1.Items)
            {
                if (aListItem.Selected)
                {
                    // The label renders its text as markup, so each ticked name becomes an li
                    // element; with nothing ticked the label stays empty.
                    Label1.Text = Label1.Text + string.Format("<li>{0}</li>", aListItem.Text);
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing first and then refilling yields fresh items that are all unticked; the
            // label keeps whatever the last listing put there.
            CheckBoxList1.Items.Clear();
            FillWithColors(CheckBoxList1.Items);
        }
	}
}
