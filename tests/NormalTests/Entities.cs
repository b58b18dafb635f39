/*
 * The tests' own entity classes, for what the AdventureWorks mappings of TestWinformHelper lack:
 * AutoNumber keys of each strategy, MarshalByRefObject entities with a List property and a
 * [Table]-typed property, which DAO loads lazily, and an Order with each kind of property the form
 * helpers handle, and a Shelf whose table is named like the class. Property, column, class and
 * table names differ on purpose, and Author's Id is not its first property.
 */
namespace NormalTests {
	using System;
	using System.Collections.Generic;
	using Normal;

	[Table(TableName = "authors")]
	public class Author : MarshalByRefObject {
		[Column(Name = "AUTHOR_NAME", Required = true, MsgRequired = "An author needs a name")]
		public string FullName { get; set; }

		[Id(Name = "AUTHOR_ID"), AutoNumber(Strategy = AutoNumberStrategy.Native)]
		public int Key { get; set; }

		public List<Book> Books { get; set; }
	}

	[Table(TableName = "books")]
	public class Book : MarshalByRefObject {
		[Id(Name = "BOOK_ID"), AutoNumber(Strategy = AutoNumberStrategy.Increment)]
		public int Number { get; set; }

		[Column(Name = "BOOK_TITLE", Required = true)]
		public string Title { get; set; }

		[Column(Name = "BOOK_AUTHOR")]
		public Author Writer { get; set; }
	}

	[Table(TableName = "tags")]
	public class Tag {
		[Id(Name = "TAG_ID"), AutoNumber(Strategy = AutoNumberStrategy.Sequence)]
		public int Code { get; set; }

		[Column(Name = "TAG_LABEL")]
		public string Label { get; set; }
	}

	public class Order {
		[Id(Name = "ORDER_ID")]
		public int Number { get; set; }

		[Column(Name = "ORDERED_ON")]
		public DateTime? OrderedOn { get; set; }

		[Column(Name = "TOTAL")]
		public decimal Total { get; set; }

		[Column(Name = "CUSTOMER", Required = true, MsgRequired = "Who ordered?")]
		public string Customer { get; set; }

		[Column(Name = "NOTE")]
		public string Note { get; set; }

		[Column(Name = "WRITER")]
		public Author Writer { get; set; }
	}

	[Table]
	public class Shelf {
		[Id(Name = "SHELF_ID")]
		public int Row { get; set; }

		[Column(Name = "SHELF_ROWS")]
		public int Rows { get; set; }
	}
}
