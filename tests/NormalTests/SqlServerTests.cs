/*
 * Job 1, Form1 showing a contact, and the branches DAO has for SQL Server (Top for paging,
 * @@Identity for Native keys), all through the SQL Server stand-in in stubs/.
 */
namespace NormalTests {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using Normal;
	using TestWinformHelper;
	using Xunit;

	/// <summary>
	/// Runs DAO with DatabaseType.MsSQL against two SQL Server databases: one holds the contacts
	/// that Form1 reads to show a contact, the other the authors table for Native keys. The
	/// constructor empties both tables before each test. Contacts have a two-part key, id then
	/// email. The tests check what Form1 shows, paging, and that concurrent Native inserts each get
	/// the key of their own row.
	/// </summary>
	public class SqlServerTests {
		const string AdventureWorks = "data source=.\\SQLEXPRESS;initial catalog=AdventureWorks;user id=adworks;password=<password>";
		const string Tests = "data source=.;initial catalog=NormalTests;user id=normaltest;password=normaltest";

		public SqlServerTests() {
			Db.Execute(AdventureWorks, "System.Data.SqlClient", "Delete From Person.Contact");
			Db.Execute(Tests, "System.Data.SqlClient", "Delete From authors");
		}

		static Contact NewContact(int id, string email, string title, string first, string last) {
			return new Contact { ContactID = id, EmailAddress = email, Title = title, FirstName = first, LastName = last,
				PasswordHash = "hash", PasswordSalt = "salt", ModifiedDate = DateTime.Today };
		}

		static string Shown(Form form, string name) {
			return form.Controls.Find(name, true).Single().Text;
		}

		[Fact]
		public void Form1ShowsTheContactOrNothing() {
			DAO<Contact> dao = new DAO<Contact>(AdventureWorks, DatabaseType.MsSQL);
			dao.Insert(NewContact(157, "test@mail.example", "Dr.", "Ada", "Lovelace"));
			using (Form1 form = new Form1()) {
				form.Show();
				Assert.Equal(new[] { "157", "Dr.", "Ada", "Lovelace" },
					new[] { "ContactID", "Title", "FirstName", "LastName" }.Select(name => Shown(form, name)));
			}

			dao.Delete(new object[] { 157, "test@mail.example" });
			using (Form1 form = new Form1()) {
				form.Show();
				Assert.All(new[] { "ContactID", "Title", "FirstName", "LastName" }, name => Assert.Equal("", Shown(form, name)));
			}
		}

		[Fact]
		public void PagedFindAllUsesTop() {
			DAO<Contact> dao = new DAO<Contact>(AdventureWorks, DatabaseType.MsSQL);
			dao.Insert(NewContact(1, "c@x", null, "Cy", "Carter"));
			dao.Insert(NewContact(2, "a@x", null, "Al", "Adams"));
			dao.Insert(NewContact(3, "b@x", null, "Bo", "Baker"));

			long pages;
			// Sorted by LastName the contacts are Adams, Baker, Carter; page 2 of size 1 is Baker,
			// and three rows give 3 pages.
			List<Contact> page = dao.FindAll(2, 1, out pages, new List<string> { "LastName" });
			Assert.Equal("Baker", page.Single().LastName);
			Assert.Equal(3, pages);
		}

		[Fact]
		public void NativeInsertReadsItsKeyBack() {
			Db.AssertNativeKeysComeBack(new DAO<Author>(Tests, DatabaseType.MsSQL));

			// Two sessions inserting at once: each reads back its own row's key.
			Author[] authors = Enumerable.Range(0, 40).Select(i => new Author { FullName = "Author " + i }).ToArray();
			// Each task has its own DAO and inserts alternate authors, even and odd indexes.
			// Afterwards every Key must find the row with its own name, so a key read back from
			// the other task's insert would fail the check.
			Task.WaitAll(Enumerable.Range(0, 2).Select(half => Task.Run(() => {
				DAO<Author> dao = new DAO<Author>(Tests, DatabaseType.MsSQL);
				for (int i = half; i < authors.Length; i += 2)
					dao.Insert(authors[i]);
			})).ToArray());
			DAO<Author> check = new DAO<Author>(Tests, DatabaseType.MsSQL);
			Assert.All(authors, author => Assert.Equal(author.FullName, check.FindById(author.Key).FullName));
		}
	}
}
