/*
 * Maps Person.StateProvince rows. Five properties carry Id (StateProvinceID, StateProvinceCode,
 * CountryRegionCode, Name and rowguid), and three are Required columns.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "Person.StateProvince")]
	public class Stateprovince {
		int _stateprovinceid;
		string _stateprovincecode;
		string _countryregioncode;
		bool _isonlystateprovinceflag;
		string _name;
		int _territoryid;
		object _rowguid;
		DateTime _modifieddate;

		/// <summary>
		/// An int, the same type as Address.Stateprovinceid, and it reads 0 until assigned.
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

		[Id(Name = "StateProvinceCode")]
		public string Stateprovincecode {
			get {
				return _stateprovincecode;
			}
			set {
				_stateprovincecode = value;
			}
		}

		/// <summary>
		/// The same string type as Countryregion.Countryregioncode, so the two values compare
		/// without conversion.
		/// </summary>
		[Id(Name = "CountryRegionCode")]
		public string Countryregioncode {
			get {
				return _countryregioncode;
			}
			set {
				_countryregioncode = value;
			}
		}

		/// <summary>
		/// A Required bool column, which reads false until assigned.
		/// </summary>
		[Column(Name = "IsOnlyStateProvinceFlag", Required = true)]
		public bool Isonlystateprovinceflag {
			get {
				return _isonlystateprovinceflag;
			}
			set {
				_isonlystateprovinceflag = value;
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
		/// A Required int, so it reads 0 until assigned.
		/// </summary>
		[Column(Name = "TerritoryID", Required = true)]
		public int Territoryid {
			get {
				return _territoryid;
			}
			set {
				_territoryid = value;
			}
		}

		/// <summary>
		/// Typed as object, so any assigned value is stored unconverted and must be cast to be
		/// used.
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
