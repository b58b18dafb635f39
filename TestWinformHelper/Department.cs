/*
 * Maps HumanResources.Department rows. DepartmentID and Name both carry Id, so together they form
 * this mapping's Id set, and GroupName and ModifiedDate are Required columns.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "HumanResources.Department")]
	public class Department {
		short _departmentid;
		string _name;
		string _groupname;
		DateTime _modifieddate;

		/// <summary>
		/// A short holds only values from -32768 to 32767, and the same type is used wherever a
		/// department id appears in these classes.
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

		[Id(Name = "Name")]
		public string Name {
			get {
				return _name;
			}
			set {
				_name = value;
			}
		}

		[Column(Name = "GroupName", Required = true)]
		public string Groupname {
			get {
				return _groupname;
			}
			set {
				_groupname = value;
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
