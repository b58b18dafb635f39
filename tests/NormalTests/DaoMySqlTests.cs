/*
 * DAO<T> as a caller uses it, over MariaDB with DatabaseType.MySQL: one test a job, then the rules
 * the jobs rest on.
 */
namespace NormalTests {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Linq;
	using MySql.Data.MySqlClient;
	using Normal;
	using TestWinformHelper;
	using Xunit;

	/// <summary>
	/// Exercises the generic DAO over a MySQL-type database, one behaviour per test: insert and
	/// lookup by composite key, use of a caller's connection and transaction, the three auto-number
	/// strategies, required columns, update, delete, sorted and paged queries, criteria and example
	/// queries, caller-built commands and lazy loading of related rows. The constructor empties the
	/// test tables before each test, so tests may expect row counts and generated keys to start
	/// from 1. Results are checked through DAO and also through plain MySqlCommand queries via
	/// Scalar, so stored values are seen apart from DAO's own reads.
	/// </summary>
	public class DaoMySqlTests {
		/// <summary>
		/// Fixed timestamp written into every Modifieddate, so a round trip can be compared against
		/// a known value.
		/// </summary>
		static readonly DateTime Modified = new DateTime(2024, 5, 6, 7, 8, 9);

		/// <summary>
		/// xUnit builds a new instance for each test, so this clean runs before every test;
		/// Increment and Sequence keys in later tests rely on it to start at 1.
		/// </summary>
		public DaoMySqlTests() {
			Db.CleanMySql();
		}

		static Department NewDepartment(short id, string name, string group) {
			return new Department { Departmentid = id, Name = name, Groupname = group, Modifieddate = Modified };
		}

		/// <summary>
		/// Inserts one Department per name with ids 1, 2, 3 in argument order, and the group taken
		/// from the id's parity. For example, ("Sales", "Tool") gives (1, Sales, Odd) and (2, Tool,
		/// Even). It uses the provider-name constructor, where most tests pass a DatabaseType.
		/// </summary>
		static DAO<Department> Departments(params string[] names) {
			DAO<Department> dao = new DAO<Department>(Db.MySql, Db.MySqlProvider);
			short id = 1;
			foreach (string name in names) {
				dao.Insert(NewDepartment(id, name, id % 2 == 0 ? "Even" : "Odd"));
				id++;
			}
			return dao;
		}

		/// <summary>
		/// Reads one value on its own connection, bypassing DAO, so assertions see what is stored.
		/// A SQL NULL comes back as DBNull.Value, and no row at all comes back as null.
		/// </summary>
		static object Scalar(string text) {
			using (MySqlConnection connection = new MySqlConnection(Db.MySql)) {
				connection.Open();
				return new MySqlCommand(text, connection).ExecuteScalar();
			}
		}

		[Fact]
		public void InsertedDepartmentIsFoundByBothKeys() {
			DAO<Department> dao = new DAO<Department>(Db.MySql, DatabaseType.MySQL);
			dao.Insert(NewDepartment(3, "Sales", "Sales and Marketing"));

			// Department's key has two parts, id then name, passed in that order; a mismatch in
			// either part finds nothing, as the next assertions check.
			Department found = dao.FindById(new object[] { (short)3, "Sales" });

			Assert.Equal("Sales and Marketing", found.Groupname);
			Assert.Equal(Modified, found.Modifieddate);
			Assert.Null(dao.FindById(new object[] { (short)3, "Other" }));

			// Three-part key; Plannedcost is set, but Actualresourcehrs and Actualcost are left
			// unset, so they must come back null and be stored as SQL NULL rather than as a
			// default value.
			DAO<Workorderrouting> routings = new DAO<Workorderrouting>(Db.MySql, DatabaseType.MySQL);
			routings.Insert(new Workorderrouting { Workorderid = 1, Productid = 2, Operationsequence = 3, Locationid = 4,
				Scheduledstartdate = Modified, Scheduledenddate = Modified, Plannedcost = 5m, Modifieddate = Modified });
			Workorderrouting routing = routings.FindById(new object[] { 1, 2, (short)3 });
			Assert.Equal(new object[] { 5m, null, null }, new object[] { routing.Plannedcost, routing.Actualresourcehrs, routing.Actualcost });
			Assert.Equal(DBNull.Value, Scalar("Select ActualCost From Production.WorkOrderRouting"));
		}

		[Fact]
		public void DaoWorksOverACallersOpenConnection() {
			// Insert through one DAO and read through another built with the provider name, both
			// over the same opened connection; the test expects that connection still to be open
			// afterwards.
			using (MySqlConnection connection = new MySqlConnection(Db.MySql)) {
				connection.Open();
				new DAO<Department>(connection, DatabaseType.MySQL).Insert(NewDepartment(1, "Sales", "Odd"));
				DAO<Department> dao = new DAO<Department>(connection, Db.MySqlProvider);
				Assert.Equal("Odd", dao.FindById(new object[] { (short)1, "Sales" }).Groupname);
				Assert.Single(dao.FindAll());
				Assert.Equal(ConnectionState.Open, connection.State);
			}
		}

		[Fact]
		public void ProviderThatIsNotInstalledIsRefused() {
			// An unknown provider name is refused at construction, both with a connection string
			// and with a connection object; only the first form's message is checked.
			ArgumentException error = Assert.Throws<ArgumentException>(() => new DAO<Department>(Db.MySql, "No.Such.Provider"));
			Assert.Equal("The provider No.Such.Provider is not installed", error.Message);
			using (MySqlConnection connection = new MySqlConnection(Db.MySql)) {
				Assert.Throws<ArgumentException>(() => new DAO<Department>(connection, "No.Such.Provider"));
			}
		}

		[Fact]
		public void EachAutoNumberStrategyGivesTheKey() {
			// Native: the database makes the key and DAO reads it back; the shared check expects
			// consecutive keys.
			Db.AssertNativeKeysComeBack(new DAO<Author>(Db.MySql, DatabaseType.MySQL));

			// Increment: on the emptied books table, keys come out 1 and 2 in insert order.
			DAO<Book> books = new DAO<Book>(Db.MySql, DatabaseType.MySQL);
			Book one = new Book { Title = "One" }, two = new Book { Title = "Two" };
			books.Insert(one);
			books.Insert(two);
			Assert.Equal(new[] { 1, 2 }, new[] { one.Number, two.Number });

			// Sequence: keys come from the row named 'tags' in a table named sequence, which the
			// clean drops, so it starts over in each test; after two inserts that row holds 2.
			DAO<Tag> tags = new DAO<Tag>(Db.MySql, DatabaseType.MySQL);
			Tag red = new Tag { Label = "red" }, blue = new Tag { Label = "blue" };
			tags.Insert(red);
			tags.Insert(blue);
			Assert.Equal(new[] { 1, 2 }, new[] { red.Code, blue.Code });
			Assert.Equal(2, Convert.ToInt32(Scalar("Select id From sequence Where name = 'tags'")));
			// A single-part key can be passed as a plain value instead of an object array.
			Assert.Equal("blue", tags.FindById(2).Label);
		}

		[Fact]
		public void TableTypedColumnStoresThatObjectsId() {
			// Writer is an Author-typed column, so the author is inserted first to get its Key;
			// BOOK_AUTHOR must then hold that Key.
			Author author = new Author { FullName = "Writer" };
			new DAO<Author>(Db.MySql, DatabaseType.MySQL).Insert(author);
			new DAO<Book>(Db.MySql, DatabaseType.MySQL).Insert(new Book { Title = "Written", Writer = author });

			Assert.Equal(author.Key, Convert.ToInt32(Scalar("Select BOOK_AUTHOR From books")));
		}

		[Fact]
		public void RequiredColumnLeftNullIsRefused() {
			// Author's name is Required with its own message, so that text is thrown. Book's Title
			// has no message, so one built from the property name is expected. The count confirms
			// no book row was written.
			ArgumentException withMessage = Assert.Throws<ArgumentException>(() => new DAO<Author>(Db.MySql, DatabaseType.MySQL).Insert(new Author()));
			Assert.Equal("An author needs a name", withMessage.Message);

			ArgumentException withoutMessage = Assert.Throws<ArgumentException>(() => new DAO<Book>(Db.MySql, DatabaseType.MySQL).Insert(new Book()));
			Assert.Equal("The value of property Title must be provided", withoutMessage.Message);
			Assert.Equal(0L, Convert.ToInt64(Scalar("Select Count(*) From books")));
		}

		[Fact]
		public void InsertInsideACallersTransactionIsRolledBack() {
			using (MySqlConnection connection = new MySqlConnection(Db.MySql)) {
				connection.Open();
				DbTransaction transaction = connection.BeginTransaction();
				// The DAO is built from a connection string, yet it inserts on the caller's
				// transaction. The row is therefore visible inside that transaction and is gone
				// after the rollback.
				new DAO<Book>(Db.MySql, DatabaseType.MySQL).Insert(new Book { Title = "Draft" }, transaction);
				// The command must be tied to the transaction to see the uncommitted row.
				Assert.Equal(1L, Convert.ToInt64(new MySqlCommand("Select Count(*) From books", connection, (MySqlTransaction)transaction).ExecuteScalar()));
				transaction.Rollback();
			}
			Assert.Empty(new DAO<Book>(Db.MySql, DatabaseType.MySQL).FindAll());
		}

		[Fact]
		public void UpdateChangesTheRowWithThoseKeys() {
			// Update finds the row by its key properties (1, Sales) and changes only that row; the
			// other department keeps its Even group.
			DAO<Department> dao = Departments("Sales", "Tool");
			Department sales = dao.FindById(new object[] { (short)1, "Sales" });
			sales.Groupname = "Renamed";
			dao.Update(sales);

			Assert.Equal("Renamed", dao.FindById(new object[] { (short)1, "Sales" }).Groupname);
			Assert.Equal("Even", dao.FindById(new object[] { (short)2, "Tool" }).Groupname);
		}

		[Fact]
		public void DeleteByOneOrSeveralKeys() {
			DAO<Department> departments = Departments("Sales", "Tool");
			departments.Delete(new object[] { (short)1, "Sales" });
			Assert.Equal(new[] { "Tool" }, departments.FindAll().Select(d => d.Name));

			DAO<Tag> tags = new DAO<Tag>(Db.MySql, DatabaseType.MySQL);
			tags.Insert(new Tag { Label = "red" });
			tags.Delete(1);
			Assert.Null(tags.FindById(1));
		}

		[Fact]
		public void TooFewKeyValuesAreRefused() {
			DAO<Department> dao = Departments("Sales");
			// Department's key has two parts, so a single value is refused by both Delete and
			// FindById; the remaining row shows nothing was deleted.
			IndexOutOfRangeException error = Assert.Throws<IndexOutOfRangeException>(() => dao.Delete((short)1));
			Assert.Equal("Insufficient number of parameters for the search", error.Message);
			Assert.Throws<IndexOutOfRangeException>(() => dao.FindById((short)1));
			Assert.Single(dao.FindAll());
		}

		[Fact]
		public void FindAllSortsAndPages() {
			DAO<Department> dao = Departments("Eve", "Bob", "Dan", "Amy", "Cid");
			Assert.Equal(new[] { "Amy", "Bob", "Cid", "Dan", "Eve" }, dao.FindAll(new List<string> { "Name" }).Select(d => d.Name));

			long pages;
			// Five names sorted are Amy, Bob, Cid, Dan, Eve. Page 2 of size 2 is Cid and Dan,
			// pages is 5/2 rounded up to 3, page 3 holds only Eve, and page size 5 gives one page.
			List<Department> page = dao.FindAll(2, 2, out pages, new List<string> { "Name" });
			Assert.Equal(new[] { "Cid", "Dan" }, page.Select(d => d.Name));
			Assert.Equal(3, pages);
			Assert.Equal(new[] { "Eve" }, dao.FindAll(3, 2, out pages, new List<string> { "Name" }).Select(d => d.Name));
			dao.FindAll(1, 5, out pages);
			Assert.Equal(1, pages);
		}

		[Fact]
		public void FindByCriteriaTakesClassAndPropertyNames() {
			DAO<Book> dao = new DAO<Book>(Db.MySql, DatabaseType.MySQL);
			foreach (string title in new[] { "The Sea", "A Hill", "The Moon", "The Bay" })
				dao.Insert(new Book { Title = title });

			// Criteria name the class and properties (Book.Title, Number) rather than the table
			// and columns, and both conditions apply. Titles starting with The and with Number
			// above 1 leave The Moon (3) and The Bay (4), sorted by Title.
			List<string> criteria = new List<string> { "Book.Title like 'The%'", "Number > 1" };
			Assert.Equal(new[] { "The Bay", "The Moon" }, dao.FindByCriteria(criteria, new List<string> { "Title" }).Select(b => b.Title));

			long pages;
			// Three titles match; sorted descending they are The Sea, The Moon, The Bay, so page 2
			// of size 2 holds The Bay, and pages is 2.
			List<Book> page = dao.FindByCriteria(new List<string> { "Title like 'The%'" }, 2, 2, out pages, new List<string> { "Title desc" });
			Assert.Equal(new[] { "The Bay" }, page.Select(b => b.Title));
			Assert.Equal(2, pages);

			// The title contains the property name Number inside a quoted value; the criterion
			// must still match that exact title.
			dao.Insert(new Book { Title = "Number Nine" });
			Assert.Equal("Number Nine", dao.FindByCriteria(new List<string> { "Title = 'Number Nine'" }).Single().Title);

			// Shelf's property Row is a prefix of Rows; sorting and filtering on Rows must act on
			// the Rows column, giving row 2 (5 rows) first.
			DAO<Shelf> shelves = new DAO<Shelf>(Db.MySql, DatabaseType.MySQL);
			shelves.Insert(new Shelf { Row = 1, Rows = 3 });
			shelves.Insert(new Shelf { Row = 2, Rows = 5 });
			Assert.Equal(new[] { 2, 1 }, shelves.FindAll(new List<string> { "Rows desc" }).Select(s => s.Row));
			Assert.Equal(2, shelves.FindByCriteria(new List<string> { "Rows > 4" }).Single().Row);
		}

		[Fact]
		public void FindByExampleMatchesItsNonNullProperties() {
			DAO<Currency> dao = new DAO<Currency>(Db.MySql, DatabaseType.MySQL);
			dao.Insert(new Currency { Currencycode = "EUR", Name = "Euro", Modifieddate = Modified });
			dao.Insert(new Currency { Currencycode = "USD", Name = "Dollar", Modifieddate = Modified });
			dao.Insert(new Currency { Currencycode = "GBP", Name = "Pound", Modifieddate = Modified.AddDays(1) });

			// Only the properties that are set take part in the match. Modifieddate alone matches
			// EUR and USD, which are sorted in memory before comparing, and adding Name narrows
			// the match to EUR.
			Assert.Equal(new[] { "EUR", "USD" }, dao.FindByExample(new Currency { Modifieddate = Modified }).Select(c => c.Currencycode).OrderBy(c => c));
			Assert.Equal("EUR", dao.FindByExample(new Currency { Name = "Euro", Modifieddate = Modified }).Single().Currencycode);

			long pages;
			// Two matches at page size 1 give 2 pages, and page 2 holds one row.
			Assert.Single(dao.FindByExample(new Currency { Modifieddate = Modified }, 2, 1, out pages));
			Assert.Equal(2, pages);
		}

		[Fact]
		public void ExecuteCommandTurnsACallersRowsIntoObjects() {
			// Rows come from Departments; this separate DAO only maps rows from commands the
			// caller builds on its own connection. Desk (id 3) and Sales (id 1) are the Odd ones,
			// and a select of only some columns still maps to objects. The final count shows these
			// calls only read.
			Departments("Sales", "Tool", "Desk");
			DAO<Department> dao = new DAO<Department>(Db.MySql, DatabaseType.MySQL);
			using (MySqlConnection connection = new MySqlConnection(Db.MySql)) {
				connection.Open();
				MySqlCommand one = new MySqlCommand("Select * From HumanResources.Department Where Name = 'Tool'", connection);
				Assert.Equal((short)2, dao.ExecuteCommand(one).Departmentid);
				MySqlCommand all = new MySqlCommand("Select Name, GroupName From HumanResources.Department Where GroupName = 'Odd' Order By Name", connection);
				Assert.Equal(new[] { "Desk", "Sales" }, dao.ExecuteCommandList(all).Select(d => d.Name));
				Assert.Equal(3L, Convert.ToInt64(new MySqlCommand("Select Count(*) From HumanResources.Department", connection).ExecuteScalar()));
			}
		}

		[Fact]
		public void RelatedRowsLoadLazily() {
			Author author = new Author { FullName = "Writer" };
			new DAO<Author>(Db.MySql, DatabaseType.MySQL).Insert(author);
			DAO<Book> books = new DAO<Book>(Db.MySql, DatabaseType.MySQL);
			books.Insert(new Book { Title = "First", Writer = author });
			books.Insert(new Book { Title = "Second", Writer = author });
			books.Insert(new Book { Title = "Orphan" });

			// Author and Book derive from MarshalByRefObject, so a loaded author's Books is filled
			// from the database with the two books that point to it, not the orphan. That list
			// accepts additions in memory.
			Author loaded = new DAO<Author>(Db.MySql, DatabaseType.MySQL).FindById(author.Key);
			Assert.Equal(new[] { "First", "Second" }, loaded.Books.Select(b => b.Title).OrderBy(t => t));
			loaded.Books.Add(new Book { Title = "Draft" });
			Assert.Equal(3, loaded.Books.Count);

			// Book 1 is First, since Increment keys start at 1 on the emptied table; its Writer
			// gives back the author's row.
			Book book = books.FindById(1);
			Assert.Equal("Writer", book.Writer.FullName);
		}
	}
}
