/*
 * Maps HumanResources.EmployeeDepartmentHistory rows. Four Id-marked properties (EmployeeID,
 * DepartmentID, ShiftID, StartDate) come ahead of two Column-marked dates.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "HumanResources.EmployeeDepartmentHistory")]
	public class Employeedepartmenthistory {
		int _employeeid;
		short _departmentid;
		short _shiftid;
		DateTime _startdate;
		DateTime? _enddate;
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

		/// <summary>
		/// This is a short, as in Department and Shift, so values line up with
		/// Department.Departmentid and Shift.Shiftid without conversion.
		/// </summary>
		[Id(Name = "DepartmentID")]
		public short Departmentid {
			get {
				return _departmentid;
			}
			set {
				_departmentid = value;
			}
		}

		[Id(Name = "ShiftID")]
		public short Shiftid {
			get {
				return _shiftid;
			}
			set {
				_shiftid = value;
			}
		}

		[Id(Name = "StartDate")]
		public DateTime Startdate {
			get {
				return _startdate;
			}
			set {
				_startdate = value;
			}
		}

		/// <summary>
		/// This is the only optional column. DateTime? lets an unset end date read null, whereas
		/// Startdate reads DateTime.MinValue when unset.
		/// </summary>
		[Column(Name = "EndDate", Required = false)]
		public DateTime? Enddate {
			get {
				return _enddate;
			}
			set {
				_enddate = value;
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
