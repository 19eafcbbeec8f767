/*
 * Binds three drop-down lists to the same three colour names and values, held in an ArrayList, a
 * Hashtable and a SortedList. Each Bind method only sets the data source and the text and value
 * fields. The single Page.DataBind call in Page_Load then fills every list, so it must come after
 * all three. This runs only on the first request, after which view state keeps the items.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;

namespace WebDemos
{
    /// <summary>
    /// DropDownBindingPage の概要の説明です。
    /// </summary>
    public class DropDownBindingPage : System.Web.UI.Page
    {
        protected virtual DropDownList DropDownList1 { get; set; }
        protected virtual DropDownList DropDownList2 { get; set; }
        protected virtual DropDownList DropDownList3 { get; set; }

        public DropDownBindingPage()
        {
            Load += new EventHandler(Page_Load);
            Init += new EventHandler(Page_Init);
        }

        #region Web フォーム デザイナで生成されたコード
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
            if (!IsPostBack)
            {
                BindArrayList();
                BindHashTable();
                BindSortedList();
                Page.DataBind();
            }
        }

        public void BindArrayList()
        {
            ArrayList a = new ArrayList();
            // The list holds ListItem objects; the control takes each item's text and value from
            // the Text and Value properties named below.
            a.Add(new ListItem("black", "#000000"));
            a.Add(new ListItem("silver", "#c0c0c0"));
            a.Add(new ListItem("gray", "#808080"));
            DropDownList1.DataSource = a;
            DropDownList1.DataTextField = "Text";
            DropDownList1.DataValueField = "Value";
        }

        public void BindHashTable()
        {
            Hashtable a = new Hashtable();
            a.Add("black", "#000000");
            a.Add("silver", "#c0c0c0");
            a.Add("gray", "#808080");
            DropDownList2.DataSource = a;
            // Enumerating a Hashtable yields DictionaryEntry objects, hence the Key and Value
            // fields; their order follows the hash buckets, not the order in which they were
            // added.
            DropDownList2.DataTextField = "Key";
            DropDownList2.DataValueField = "Value";
        }

        public void BindSortedList()
        {
            SortedList a = new SortedList();
            a.Add("black", "#000000");
            a.Add("silver", "#c0c0c0");
            a.Add("gray", "#808080");
            DropDownList3.DataSource = a;
            // A SortedList enumerates by key, so this list shows black, gray, silver, whatever
            // order the names were added in.
            DropDownList3.DataTextField = "Key";
            DropDownList3.DataValueField = "Value";
        }
    }
}
