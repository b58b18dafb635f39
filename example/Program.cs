/*
 * A short example of the library: inserts the items given on the command line, lists them back
 * sorted and by page, finds one by Id, by criteria and by example, updates one and deletes one.
 *
 *   mono NormalExample.exe DatabaseType "connection string" label=quantity ...
 */
namespace NormalExample {
	using System;
	using System.Collections.Generic;
	using Normal;

	[Table(TableName = "Example.Item")]
	public class Item {
		[Id(Name = "ItemID"), AutoNumber(Strategy = AutoNumberStrategy.Native)]
		public int? Number { get; set; }

		[Column(Name = "ItemLabel", Required = true)]
		public string Label { get; set; }

		[Column(Name = "InStock")]
		public int? Quantity { get; set; }

		public override string ToString() {
			return Number + " " + Label + " (" + Quantity + " in stock)";
		}
	}

	static class Program {
		static void Print(string what, IEnumerable<Item> items) {
			Console.WriteLine(what + ":");
			foreach (Item item in items)
				Console.WriteLine("  " + item);
		}

		static void Main(string[] args) {
			DAO<Item> dao = new DAO<Item>(args[1], (DatabaseType)Enum.Parse(typeof(DatabaseType), args[0]));
			for (int i = 2; i < args.Length; i++) {
				string[] value = args[i].Split('=');
				dao.Insert(new Item { Label = value[0], Quantity = int.Parse(value[1]) });
				Console.WriteLine("inserted " + value[0]);
			}

			List<string> byLabel = new List<string> { "Label" };
			List<Item> all = dao.FindAll(byLabel);
			Print("all, by label", all);
			long pages;
			Print("page 1 of size 2", dao.FindAll(1, 2, out pages, byLabel));
			Console.WriteLine("pages of size 2: " + pages);

			Item first = dao.FindById(all[0].Number);
			Console.WriteLine("by id " + all[0].Number + ": " + first);
			Print("by criteria Quantity > 0", dao.FindByCriteria(new List<string> { "Quantity > 0" }, byLabel));
			Print("by example Label = " + args[2].Split('=')[0], dao.FindByExample(new Item { Label = args[2].Split('=')[0] }));

			first.Quantity = first.Quantity + 1;
			dao.Update(first);
			Console.WriteLine("updated: " + dao.FindById(first.Number));
			dao.Delete(all[all.Count - 1].Number);
			Print("deleted " + all[all.Count - 1].Label + ", left", dao.FindAll(byLabel));
		}
	}
}
