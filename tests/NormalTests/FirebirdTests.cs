/*
 * The Firebird branches of DAO: a Native key read back from the generator GEN_<table>_ID,
 * paging with First N, and a Required column left null refused before the database sees it.
 */
namespace NormalTests {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Normal;
	using Xunit;

	public class FirebirdTests {
		const string Provider = "FirebirdSql.Data.FirebirdClient";
		const string Firebird = "DataSource=localhost;Database=/var/lib/firebird/3.0/data/normaltests.fdb;User=normaltest;Password=normaltest";

		public FirebirdTests() {
			Db.Execute(Firebird, Provider, "Delete From BOOKS", "Delete From AUTHORS");
		}

		[Fact]
		public void NativeInsertReadsTheGeneratorBack() {
			Db.AssertNativeKeysComeBack(new DAO<Author>(Firebird, DatabaseType.Firebird));
		}

		[Fact]
		public void RequiredColumnLeftNullIsRefused() {
			DAO<Author> dao = new DAO<Author>(Firebird, DatabaseType.Firebird);
			ArgumentException refused = Assert.Throws<ArgumentException>(() => dao.Insert(new Author()));
			Assert.Equal("An author needs a name", refused.Message);
			Assert.Empty(dao.FindAll());
		}

		[Fact]
		public void PagedFindAllUsesFirst() {
			DAO<Book> dao = new DAO<Book>(Firebird, Provider);
			foreach (string title in new[] { "Cee", "Ay", "Dee", "Bee", "Ee" })
				dao.Insert(new Book { Title = title });

			long pages;
			List<Book> page = dao.FindAll(2, 2, out pages, new List<string> { "Title" });
			Assert.Equal(new[] { "Cee", "Dee" }, page.Select(b => b.Title));
			Assert.Equal(3, pages);
		}
	}
}
