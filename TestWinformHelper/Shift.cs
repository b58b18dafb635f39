/*
 * Maps HumanResources.Shift rows. Every property except ModifiedDate is Id-marked.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "HumanResources.Shift")]
	public class Shift {
		/// <summary>
		/// A short, the same type as Employeedepartmenthistory.Shiftid.
		/// </summary>
		short _shiftid;
		string _name;
		DateTime _starttime;
		DateTime _endtime;
		DateTime _modifieddate;

		[Id(Name = "ShiftID")]
		public short Shiftid {
			get {
				return _shiftid;
			}
			set {
				_shiftid = value;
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
		/// Start and end times are held as full DateTime values, so a date part comes along with
		/// the time of day, and an unset value reads DateTime.MinValue.
		/// </summary>
		[Id(Name = "StartTime")]
		public DateTime Starttime {
			get {
				return _starttime;
			}
			set {
				_starttime = value;
			}
		}

		[Id(Name = "EndTime")]
		public DateTime Endtime {
			get {
				return _endtime;
			}
			set {
				_endtime = value;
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
