/*
 * Maps Person.AddressType rows. AddressTypeID, Name and rowguid carry Id, and ModifiedDate is the
 * Required column.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "Person.AddressType")]
	public class Addresstype {
		int _addresstypeid;
		string _name;
		object _rowguid;
		DateTime _modifieddate;

		[Id(Name = "AddressTypeID")]
		public int Addresstypeid {
			get {
				return _addresstypeid;
			}
			set {
				_addresstypeid = value;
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

		/// <summary>
		/// Typed as object, so whatever is assigned is kept without conversion and must be cast
		/// before use.
		/// </summary>
		[Id(Name = "rowguid")]
		public object Rowguid {
			get {
				return _rowguid;
			}
			set {
				_rowguid = value;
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
