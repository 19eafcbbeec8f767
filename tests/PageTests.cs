/*
 * Drives the demo pages that need no database through the shared Site. Each test loads a page with
 * Get, then sends PostBack calls that carry an optional event target plus form fields. It then
 * checks the options, choices, Label1 text or body colour that come back. Expected list entries
 * are written as text=value, with a trailing * on the selected item. One WebForm is reused within
 * a test, so each step starts from the state the previous step left.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace WebDemos.Tests
{
	/// <summary>
	/// The pages that need no database, through the running site.
	/// </summary>
	[Collection("Site")]
	public class PageTests
	{
		private readonly Site site;

		public PageTests(Site site)
		{
			this.site = site;
		}

		[Fact]
		public async Task ColorListFillsThreeColoursOnceAndKeepsTheChoice()
		{
			var page = new WebForm(site);
			await page.Get("Cs03a.aspx");
			Assert.Equal(new[] { "red=#ff0000", "green=#008000", "blue=#0000ff" }, page.Choices("RadioButtonList1"));

			// After green is posted it is marked selected and the list still has exactly three
			// items, so items are added only on the first load.
			await page.PostBack(null, ("RadioButtonList1", "#008000"));
			Assert.Equal(new[] { "red=#ff0000", "green=#008000*", "blue=#0000ff" }, page.Choices("RadioButtonList1"));
		}

		[Fact]
		public async Task RadioListShowsItsOwnItems()
		{
			var page = new WebForm(site);
			await page.Get("Cs01a.aspx");
			Assert.Equal(new[] { "赤=#ff0000", "緑=#008000", "青=#0000ff" }, page.Choices("RadioButtonList1"));
		}

		[Fact]
		public async Task ControlsDemoShowsEachControlWithItsItems()
		{
			var page = new WebForm(site);
			await page.Get("Cs02a.aspx");
			Assert.Equal(3, page.Options("DropDownList1").Length);
			Assert.Equal(4, page.Options("ListBox1").Length);
			Assert.Equal(3, page.Choices("CheckBoxList1").Length);
			Assert.Equal(3, page.Choices("RadioButtonList1").Length);
			Assert.Contains("name=\"CheckBox1\"", page.Html);
			Assert.Contains("name=\"RadioButton1\"", page.Html);
		}

		[Fact]
		public async Task ColorPickerSetsTheBodyColourOnButton()
		{
			var page = new WebForm(site);
			await page.Get("Cs10a.aspx");
			Assert.Equal(140, page.Options("DropDownList1").Length);
			Assert.Contains("<option value=\"OldLace\" style=\"background-color:OldLace\">", page.Html);
			// No body colour is set until the button is pressed.
			Assert.Null(page.BodyColor);

			await page.PostBack(null, ("DropDownList1", "OldLace"), ("Button1", "変更"));
			Assert.Equal("OldLace", page.BodyColor);
			Assert.Contains("OldLace=OldLace*", page.Options("DropDownList1"));
		}

		[Fact]
		public async Task ListTransferMovesOneOrAllColoursWithTheirStyle()
		{
			var page = new WebForm(site);
			await page.Get("Cs11a.aspx");
			Assert.Equal(140, page.Options("lstAvailable").Length);

			// The raw HTML check shows that the moved item keeps its background style and stays
			// selected in its new list.
			await page.PostBack(null, ("lstAvailable", "Aqua"), ("btnAddOne", ">"));
			Assert.Equal(new[] { "Aqua=Aqua*" }, page.Options("lstSelected"));
			Assert.DoesNotContain("Aqua=Aqua", page.Options("lstAvailable"));
			Assert.Contains("<option selected=\"selected\" value=\"Aqua\" style=\"background-color:Aqua\">", page.Html);

			// Removing with nothing selected in lstSelected, then adding with nothing selected in
			// lstAvailable, must leave 1 and 139 items, so both buttons do nothing on an empty
			// selection.
			await page.PostBack(null, ("btnRemoveOne", "<"));
			await page.PostBack(null, ("btnAddOne", ">"));
			Assert.Single(page.Options("lstSelected"));
			Assert.Equal(139, page.Options("lstAvailable").Length);

			// The removed item goes to the end of lstAvailable rather than back to its former
			// place, and it keeps its selection and style.
			await page.PostBack(null, ("lstSelected", "Aqua"), ("btnRemoveOne", "<"));
			Assert.Empty(page.Options("lstSelected"));
			Assert.Equal("Aqua=Aqua*", page.Options("lstAvailable").Last());
			Assert.Contains("<option selected=\"selected\" value=\"Aqua\" style=\"background-color:Aqua\">", page.Html);

			// Add all and remove all move every item in one step, taking the counts from 0 to 140
			// and back.
			await page.PostBack(null, ("btnAddAll", ">>"));
			Assert.Empty(page.Options("lstAvailable"));
			Assert.Equal(140, page.Options("lstSelected").Length);

			await page.PostBack(null, ("btnRemoveAll", "<<"));
			Assert.Empty(page.Options("lstSelected"));
			Assert.Equal(140, page.Options("lstAvailable").Length);
		}

		[Fact]
		public async Task CheckBoxColorListsTheTickedColoursAndClears()
		{
			var page = new WebForm(site);
			await page.Get("CheckBoxColorPage.aspx");
			Assert.Equal(140, page.Choices("CheckBoxList1").Length);

			// Selecting with nothing ticked leaves Label1 empty.
			await page.PostBack(null, ("btnSelect", "選択"));
			Assert.Equal("", page.Label1);

			// Checkbox list fields are posted as name$index. Ticking indexes 2 and 7 yields one li
			// per ticked item, in list order.
			await page.PostBack(null, ("CheckBoxList1$2", "Aqua"), ("CheckBoxList1$7", "Black"), ("btnSelect", "選択"));
			Assert.Equal("<li>Aqua</li><li>Black</li>", page.Label1);

			// Only what is ticked in this post counts, so Aqua from the previous post is not
			// carried over.
			await page.PostBack(null, ("CheckBoxList1$7", "Black"), ("btnSelect", "選択"));
			Assert.Equal("<li>Black</li>", page.Label1);

			// Clear unticks everything, even an item ticked in the same post, and keeps all 140
			// items.
			await page.PostBack(null, ("CheckBoxList1$2", "Aqua"), ("btnClear", "クリア"));
			Assert.Equal(140, page.Choices("CheckBoxList1").Length);
			Assert.DoesNotContain(page.Choices("CheckBoxList1"), c => c.EndsWith("*"));
		}

		[Fact]
		public async Task DropDownBindingTakesTextAndValueFromEachSource()
		{
			var page = new WebForm(site);
			await page.Get("DropDownBindingPage.aspx");
			// The three lists bind different sources to the same three colours. DropDownList2 is
			// sorted before comparing, so its order is not checked, while DropDownList3 must come
			// back in alphabetical order.
			Assert.Equal(new[] { "black=#000000", "silver=#c0c0c0", "gray=#808080" }, page.Options("DropDownList1"));
			Assert.Equal(new[] { "black=#000000", "gray=#808080", "silver=#c0c0c0" }, page.Options("DropDownList2").OrderBy(o => o));
			Assert.Equal(new[] { "black=#000000", "gray=#808080", "silver=#c0c0c0" }, page.Options("DropDownList3"));
		}

		[Fact]
		public async Task DropDownColorSetsTheBodyColourAndThePromptClearsIt()
		{
			var page = new WebForm(site);
			await page.Get("DropDownColorPage.aspx");
			// The first entry is a prompt with an empty value, so there are 141 entries: the
			// prompt plus 140 colours.
			Assert.Equal("--背景色を選択してください--=", page.Options("DropDownList1")[0]);
			Assert.Equal(141, page.Options("DropDownList1").Length);

			// The list itself is the event target, so choosing an item takes effect without a
			// button. Choosing the empty-valued prompt sets the body colour to an empty string
			// rather than removing it.
			await page.PostBack("DropDownList1", ("DropDownList1", "Aqua"));
			Assert.Equal("Aqua", page.BodyColor);

			await page.PostBack("DropDownList1", ("DropDownList1", ""));
			Assert.Equal("", page.BodyColor);
		}

		[Fact]
		public async Task DropDownPresetStartsOnOldLaceAndFollowsTheChoice()
		{
			var page = new WebForm(site);
			await page.Get("DropDownPresetColorPage.aspx");
			// Before any postback, OldLace is already applied to the body and selected in the
			// list.
			Assert.Equal("OldLace", page.BodyColor);
			Assert.Contains("OldLace=OldLace*", page.Options("DropDownList1"));

			await page.PostBack("DropDownList1", ("DropDownList1", "Aqua"));
			Assert.Equal("Aqua", page.BodyColor);
		}

		[Fact]
		public async Task RadioButtonColorSetsTheBodyColour()
		{
			var page = new WebForm(site);
			await page.Get("RadioButtonColorPage.aspx");
			Assert.Null(page.BodyColor);

			// With the radio list as event target, the posted hex value becomes the body colour
			// directly.
			await page.PostBack("RadioButtonList1", ("RadioButtonList1", "#008000"));
			Assert.Equal("#008000", page.BodyColor);
		}
	}
}
