/*
 * Jobs 12 and 13: an object into Windows Forms and WebForms controls and back.
 */
namespace NormalTests {
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Threading;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Normal;
	using Xunit;
	using WinForms = System.Windows.Forms;

	/// <summary>
	/// Round-trips an Order between an object and Windows Forms or WebForms controls, matched by
	/// name through nested containers, and checks that WebHelper can give an Author that loads its
	/// Books. The constructor switches the thread to the invariant culture and empties the test
	/// tables; Dispose restores the culture captured before the switch. Each helper is given either
	/// format strings or a culture, and the expected texts follow from those.
	/// </summary>
	public class HelperTests : IDisposable {
		/// <summary>
		/// A field initializer runs before the constructor body, so this holds the culture from
		/// before the switch.
		/// </summary>
		readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;

		public HelperTests() {
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			Db.CleanMySql();
		}

		public void Dispose() {
			Thread.CurrentThread.CurrentCulture = _culture;
		}

		static Order NewOrder() {
			return new Order { Number = 7, OrderedOn = new DateTime(2024, 5, 6), Total = 12.5m, Customer = "Ann", Note = "fragile" };
		}

		[Fact]
		public void WinFormHelperFillsNestedControlsAndReadsThemBack() {
			using (WinForms.Form form = new WinForms.Form()) {
				WinForms.GroupBox group = new WinForms.GroupBox();
				WinForms.Panel panel = new WinForms.Panel();
				// Control names differ in case from the properties (number, customer), and the
				// test expects them to match anyway.
				form.Controls.Add(new WinForms.Label { Name = "number" });
				form.Controls.Add(group);
				group.Controls.Add(new WinForms.TextBox { Name = "OrderedOn" });
				group.Controls.Add(new WinForms.ComboBox { Name = "customer" });
				group.Controls.Add(panel);
				panel.Controls.Add(new WinForms.TextBox { Name = "Total" });
				panel.Controls.Add(new WinForms.TextBox { Name = "Writer" });

				// The format strings apply to the date and the decimal: F3 turns 12.5 into 12.500.
				new WinFormHelper<Order>("yyyy-MM-dd", "F3").FillForm(form, NewOrder());
				Assert.Equal(new[] { "7", "2024-05-06", "Ann", "12.500" },
					new[] { "number", "OrderedOn", "customer", "Total" }.Select(name => form.Controls.Find(name, true)[0].Text));
				// With a culture instead of format strings, the date takes that culture's pattern,
				// day.month.year for de-DE.
				new WinFormHelper<Order>(new CultureInfo("de-DE")).FillForm(form, NewOrder());
				Assert.Equal("06.05.2024", form.Controls.Find("OrderedOn", true)[0].Text);

				form.Controls.Find("OrderedOn", true)[0].Text = "2024-07-08";
				form.Controls.Find("Total", true)[0].Text = "99.95";
				// Writer is Author-typed, so its text is read as the author's Key. Note has no
				// control and comes back null, and Number is read from the Label.
				form.Controls.Find("Writer", true)[0].Text = "3";
				Order read = new WinFormHelper<Order>("yyyy-MM-dd", "F2").FillObject(form);

				Assert.Equal(7, read.Number);
				Assert.Equal(new DateTime(2024, 7, 8), read.OrderedOn);
				Assert.Equal(99.95m, read.Total);
				Assert.Equal("Ann", read.Customer);
				Assert.Null(read.Note);
				Assert.Equal(3, read.Writer.Key);
			}
		}

		[Fact]
		public void WebHelperFillsThePageSetsValidatorsAndReadsItBack() {
			Page page = new Page();
			DropDownList customer = new DropDownList { ID = "Customer" };
			customer.Items.Add(new ListItem("Bob"));
			customer.Items.Add(new ListItem("Ann"));
			// Customer is Required, so its disabled validator must be enabled and take the
			// Required message. Note is not Required, so its validator must end up disabled.
			RequiredFieldValidator customerRequired = new RequiredFieldValidator { ControlToValidate = "Customer", Enabled = false };
			RequiredFieldValidator noteRequired = new RequiredFieldValidator { ControlToValidate = "Note" };
			foreach (Control control in new Control[] { new HiddenField { ID = "Number" }, new TextBox { ID = "OrderedOn" }, new Label { ID = "Total" },
					customer, new TextBox { ID = "Note" }, new TextBox { ID = "Writer" }, customerRequired, noteRequired })
				page.Controls.Add(control);

			new WebHelper<Order>("dd/MM/yyyy", "F2").FillPage(page, NewOrder());
			Assert.Equal("06/05/2024", ((TextBox)page.FindControl("OrderedOn")).Text);
			Assert.Equal("12.50", ((Label)page.FindControl("Total")).Text);
			Assert.Equal("Ann", customer.SelectedValue);
			Assert.True(customerRequired.Enabled);
			Assert.Equal("Who ordered?", customerRequired.ErrorMessage);
			Assert.False(noteRequired.Enabled);

			((TextBox)page.FindControl("Writer")).Text = "4";
			// Values are read back from a HiddenField, a Label and a DropDownList as well as
			// TextBoxes; Total is parsed from the Label's 12.50.
			Order read = new WebHelper<Order>("dd/MM/yyyy", "F2").FillObject(page);
			Assert.Equal(new object[] { 7, 12.5m, "Ann", "fragile", 4 }, new object[] { read.Number, read.Total, read.Customer, read.Note, read.Writer.Key });
		}

		[Fact]
		public void WebHelperGivesAnObjectThatLoadsLazily() {
			Author author = new Author { FullName = "Writer" };
			new DAO<Author>(Db.MySql, DatabaseType.MySQL).Insert(author);
			new DAO<Book>(Db.MySql, DatabaseType.MySQL).Insert(new Book { Title = "Loaded", Writer = author });
			Page page = new Page();
			page.Controls.Add(new HiddenField { ID = "Key", Value = author.Key.ToString() });

			// Given a connection string and provider, the object read from the page loads Books
			// from the database; without them Books stays null.
			Author read = new WebHelper<Author>(CultureInfo.InvariantCulture).FillObject(page, Db.MySql, Db.MySqlProvider);

			Assert.Equal("Loaded", read.Books.Single().Title);
			Assert.Null(new WebHelper<Author>(CultureInfo.InvariantCulture).FillObject(page).Books);
		}
	}
}
