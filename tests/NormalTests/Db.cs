/*
 * Where the tests' databases are, and a clean start for each test. Tests share tables, so they
 * run one at a time.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NormalTests {
	using System.Data.Common;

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
				"Drop Table If Exists sequence", "Delete From HumanResources.Department", "Delete From Sales.Currency");
		}
	}
}
