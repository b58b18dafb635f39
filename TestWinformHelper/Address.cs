/*
 * Maps Person.Address rows. Seven of its eight properties carry Id, including both text lines, the
 * city and the postal code, and ModifiedDate is the single Column-marked property.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "Person.Address")]
	public class Address {
		int _addressid;
		string _addressline1;
		string _addressline2;
		string _city;
		int _stateprovinceid;
		string _postalcode;
		object _rowguid;
		DateTime _modifieddate;

		[Id(Name = "AddressID")]
		public int Addressid {
			get {
				return _addressid;
			}
			set {
				_addressid = value;
			}
		}

		[Id(Name = "AddressLine1")]
		public string Addressline1 {
			get {
				return _addressline1;
			}
			set {
				_addressline1 = value;
			}
		}

		/// <summary>
		/// Strings under Id accept null like any other string property; nothing in the class
		/// requires a value.
		/// </summary>
		[Id(Name = "AddressLine2")]
		public string Addressline2 {
			get {
				return _addressline2;
			}
			set {
				_addressline2 = value;
			}
		}

		[Id(Name = "City")]
		public string City {
			get {
				return _city;
			}
			set {
				_city = value;
			}
		}

		/// <summary>
		/// An int, the same type as Stateprovince.Stateprovinceid, and it reads 0 until assigned.
		/// </summary>
		[Id(Name = "StateProvinceID")]
		public int Stateprovinceid {
			get {
				return _stateprovinceid;
			}
			set {
				_stateprovinceid = value;
			}
		}

		[Id(Name = "PostalCode")]
		public string Postalcode {
			get {
				return _postalcode;
			}
			set {
				_postalcode = value;
			}
		}

		/// <summary>
		/// Typed as object like the other Id-marked rowguid properties, so any value is stored
		/// unconverted.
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
