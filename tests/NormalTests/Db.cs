/*
 * Where the tests' databases are, a clean start for each test, and the check of Native keys that
 * each database's tests make. Tests share tables, so they run one at a time.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NormalTests {
	using System.Data.Common;
	using Normal;
	using Xunit;

	static class Db {
		public const string MySqlProvider = "MySql.Data.MySqlClient";
		public const string MySql = "server=127.0.0.1;database=NormalTests;user id=normaltest;password=normaltest;SslMode=None";

		public static void Execute(string connectionString, string provider, params string[] commands) {
			using (DbConnection connection = DbProviderFactories.GetFactory(provider).CreateConnection()) {
				connection.ConnectionString = connectionString;
				connection.Open();
				foreach (string text in commands) {
					DbCommand command = connection.CreateCommand();
					command.CommandText = text;
					command.ExecuteNonQuery();
				}
			}
		}

		public static void CleanMySql() {
			Execute(MySql, MySqlProvider, "Delete From books", "Delete From authors", "Delete From tags",
				"Drop Table If Exists sequence", "Delete From HumanResources.Department", "Delete From Sales.Currency",
				"Delete From Shelf", "Delete From Production.WorkOrderRouting");
		}

		// Two Native inserts: each key is read back, and finds its row.
		public static void AssertNativeKeysComeBack(DAO<Author> dao) {
			Author first = new Author { FullName = "First" }, second = new Author { FullName = "Second" };
			dao.Insert(first);
			dao.Insert(second);

			Assert.Equal(first.Key + 1, second.Key);
			Assert.Equal("Second", dao.FindById(second.Key).FullName);
		}
	}
}
