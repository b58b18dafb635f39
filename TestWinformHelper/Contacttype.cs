/*
 * Maps Person.ContactType rows. ContactTypeID and Name carry Id, and ModifiedDate is the Required
 * column, which reads DateTime.MinValue until set.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "Person.ContactType")]
	public class Contacttype {
		int _contacttypeid;
		string _name;
		DateTime _modifieddate;

		/// <summary>
		/// An int, which reads 0 until assigned.
		/// </summary>
		[Id(Name = "ContactTypeID")]
		public int Contacttypeid {
			get {
				return _contacttypeid;
			}
			set {
				_contacttypeid = value;
			}
		}

		[Id(Name = "Name")]
		public string Name {
			get {
				return _name;
			}
			set {
				_name = value;
			}
		}

		[Column(Name = "ModifiedDate", Required = true)]
		public DateTime Modifieddate {
			get {
				return _modifieddate;
			}
			set {
				_modifieddate = value;
			}
		}
	}
}
