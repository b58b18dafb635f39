/*
 * Maps HumanResources.EmployeeAddress rows. EmployeeID, AddressID and rowguid all carry Id, which
 * leaves ModifiedDate as the single Required column.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "HumanResources.EmployeeAddress")]
	public class Employeeaddress {
		int _employeeid;
		int _addressid;
		object _rowguid;
		DateTime _modifieddate;

		[Id(Name = "EmployeeID")]
		public int Employeeid {
			get {
				return _employeeid;
			}
			set {
				_employeeid = value;
			}
		}

		[Id(Name = "AddressID")]
		public int Addressid {
			get {
				return _addressid;
			}
			set {
				_addressid = value;
			}
		}

		/// <summary>
		/// Typed as object, so any assigned value is stored without conversion.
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
