/*
 * Drives the database-backed pages over HTTP through the shared Site. It checks that list boxes
 * filled from the database come back unchanged after a postback, and that the customer grids show
 * ten rows with one checkbox each. It also checks that ticking rows and pressing Button1 writes
 * one entry per ticked row into Label1.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace WebDemos.Tests
{
	/// <summary>
	/// The pages that read webdb/Nwind.mdb through the OleDb stand-in, through the running site.
	/// </summary>
	[Collection("Site")]
	public class DatabasePageTests
	{
		private readonly Site site;

		/// <summary>
		/// xUnit supplies the Site from the "Site" collection fixture, so every test class in that
		/// collection shares one running site.
		/// </summary>
		public DatabasePageTests(Site site)
		{
			this.site = site;
		}

		[Theory]
		[InlineData("ListBoxDataReaderPage.aspx")]
		[InlineData("ListBoxDataSetPage.aspx")]
		public async Task ListBoxListsTheColourNamesAndKeepsThemOnPostBack(string path)
		{
			// Expected entries are written as text=value. The same four must come back after a
			// postback with no event target, so the list is neither lost nor filled a second time.
			var colours = new[] { "red=#ff0000", "green=#008000", "blue=#0000ff", "yellow=#ffff00" };
			var page = new WebForm(site);
			await page.Get(path);
			Assert.Equal(colours, page.Options("ListBox1"));

			await page.PostBack(null);
			Assert.Equal(colours, page.Options("ListBox1"));
		}

		[Theory]
		[InlineData("Cs12a.aspx")]
		[InlineData("Cs13a.aspx")]
		public async Task GridShowsTheTopTenCustomers(string path)
		{
			var page = new WebForm(site);
			await page.Get(path);
			// Selectors finds one checkbox per row, so ten matches means ten rows, and the last
			// assertion checks that a customer beyond the first ten is left out.
			Assert.Equal(10, Selectors(page).Length);
			Assert.Contains("<td>青山商事</td>", page.Html);
			Assert.Contains("<td>札幌乳業</td>", page.Html);
			Assert.DoesNotContain("<td>仙台製菓</td>", page.Html);
		}

		[Fact]
		public async Task RowSelectorGridWritesTheTickedCustomer()
		{
			var page = new WebForm(site);
			await page.Get("Cs12a.aspx");
			Assert.Contains("href=\"Cs13a.aspx\"", page.Html);
			var selectors = Selectors(page);

			// Pressing the button with nothing ticked must leave Label1 empty.
			await page.PostBack(null, ("Button1", "選択"));
			Assert.Equal("", page.Label1);

			// The checkbox names are taken from the first GET, and posting selectors[1] as "on"
			// ticks the second row.
			await page.PostBack(null, (selectors[1], "on"), ("Button1", "選択"));
			Assert.Equal("<li>得意先ID ASAHI の《朝日物産》を選択しました!", page.Label1);
		}

		[Fact]
		public async Task GridSelectionWritesEveryTickedCustomerInRowOrder()
		{
			var page = new WebForm(site);
			await page.Get("Cs13a.aspx");
			var selectors = Selectors(page);

			// The fourth row is posted before the first, yet the expected text lists the first row
			// first, so the page must walk the rows in grid order rather than in post order.
			await page.PostBack(null, (selectors[3], "on"), (selectors[0], "on"), ("Button1", "選択"));
			Assert.Equal("<li>得意先ID AOYMA の 《 青山商事》を選択しました!<li>得意先ID FUJIS の 《 富士産業》を選択しました!", page.Label1);

			// A later postback replaces the earlier text instead of appending to it.
			await page.PostBack(null, (selectors[1], "on"), ("Button1", "選択"));
			Assert.Equal("<li>得意先ID ASAHI の 《 朝日物産》を選択しました!", page.Label1);
		}

		/// <summary>
		/// The pattern needs id, type and name in exactly that order and keeps only the name.
		/// Matches come back in document order, so index n is the checkbox of row n.
		/// </summary>
		private static string[] Selectors(WebForm page) =>
			Regex.Matches(page.Html, "<input id=\"[^\"]+\" type=\"checkbox\" name=\"([^\"]+)\"").Select(m => m.Groups[1].Value).ToArray();
	}
}
