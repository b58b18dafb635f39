/*
 * Maps Person.CountryRegion rows. CountryRegionCode and Name carry Id, and ModifiedDate is the
 * Required column.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "Person.CountryRegion")]
	public class Countryregion {
		string _countryregioncode;
		string _name;
		DateTime _modifieddate;

		/// <summary>
		/// A string code rather than a number; Stateprovince.Countryregioncode uses the same type,
		/// so the two values compare directly.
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
