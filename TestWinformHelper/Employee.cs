/*
 * Maps HumanResources.Employee rows to a serializable object with sixteen private fields behind
 * plain get/set properties. Five properties carry Id: EmployeeID, NationalIDNumber, LoginID,
 * ManagerID and rowguid. Every Column-marked property is Required, and the value-typed ones read
 * their defaults (0, false, DateTime.MinValue) until assigned.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "HumanResources.Employee")]
	public class Employee {
		int _employeeid;
		string _nationalidnumber;
		int _contactid;
		string _loginid;
		int? _managerid;
		string _title;
		DateTime _birthdate;
		string _maritalstatus;
		string _gender;
		DateTime _hiredate;
		bool _salariedflag;
		short _vacationhours;
		short _sickleavehours;
		bool _currentflag;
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

		[Id(Name = "NationalIDNumber")]
		public string Nationalidnumber {
			get {
				return _nationalidnumber;
			}
			set {
				_nationalidnumber = value;
			}
		}

		[Column(Name = "ContactID", Required = true)]
		public int Contactid {
			get {
				return _contactid;
			}
			set {
				_contactid = value;
			}
		}

		[Id(Name = "LoginID")]
		public string Loginid {
			get {
				return _loginid;
			}
			set {
				_loginid = value;
			}
		}

		/// <summary>
		/// This is the only nullable Id-marked value in the class. int? lets the row carry no value
		/// here, whereas the other Id properties are plain ints, strings or object.
		/// </summary>
		[Id(Name = "ManagerID")]
		public int? Managerid {
			get {
				return _managerid;
			}
			set {
				_managerid = value;
			}
		}

		[Column(Name = "Title", Required = true)]
		public string Title {
			get {
				return _title;
			}
			set {
				_title = value;
			}
		}

		/// <summary>
		/// Birthdate and Hiredate are non-nullable DateTime, so when unset they read
		/// DateTime.MinValue.
		/// </summary>
		[Column(Name = "BirthDate", Required = true)]
		public DateTime Birthdate {
			get {
				return _birthdate;
			}
			set {
				_birthdate = value;
			}
		}

		[Column(Name = "MaritalStatus", Required = true)]
		public string Maritalstatus {
			get {
				return _maritalstatus;
			}
			set {
				_maritalstatus = value;
			}
		}

		[Column(Name = "Gender", Required = true)]
		public string Gender {
			get {
				return _gender;
			}
			set {
				_gender = value;
			}
		}

		[Column(Name = "HireDate", Required = true)]
		public DateTime Hiredate {
			get {
				return _hiredate;
			}
			set {
				_hiredate = value;
			}
		}

		/// <summary>
		/// The bool flags read false until assigned, and so does Currentflag.
		/// </summary>
		[Column(Name = "SalariedFlag", Required = true)]
		public bool Salariedflag {
			get {
				return _salariedflag;
			}
			set {
				_salariedflag = value;
			}
		}

		/// <summary>
		/// Vacationhours and Sickleavehours are short, which limits them to the range -32768 to
		/// 32767.
		/// </summary>
		[Column(Name = "VacationHours", Required = true)]
		public short Vacationhours {
			get {
				return _vacationhours;
			}
			set {
				_vacationhours = value;
			}
		}

		[Column(Name = "SickLeaveHours", Required = true)]
		public short Sickleavehours {
			get {
				return _sickleavehours;
			}
			set {
				_sickleavehours = value;
			}
		}

		[Column(Name = "CurrentFlag", Required = true)]
		public bool Currentflag {
			get {
				return _currentflag;
			}
			set {
				_currentflag = value;
			}
		}

		/// <summary>
		/// The property is typed as object, so any assigned value is kept as given, and reading it
		/// needs a cast or a type check.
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
