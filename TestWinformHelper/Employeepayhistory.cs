/*
 * Maps HumanResources.EmployeePayHistory rows. EmployeeID and RateChangeDate are marked Id, and
 * three columns are Required.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "HumanResources.EmployeePayHistory")]
	public class Employeepayhistory {
		int _employeeid;
		DateTime _ratechangedate;
		decimal _rate;
		short _payfrequency;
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

		[Id(Name = "RateChangeDate")]
		public DateTime Ratechangedate {
			get {
				return _ratechangedate;
			}
			set {
				_ratechangedate = value;
			}
		}

		/// <summary>
		/// A decimal keeps base-10 amounts exact; for example, 12.45 stays 12.45 rather than
		/// becoming the nearest binary fraction a double would hold.
		/// </summary>
		[Column(Name = "Rate", Required = true)]
		public decimal Rate {
			get {
				return _rate;
			}
			set {
				_rate = value;
			}
		}

		/// <summary>
		/// A short, limited to the range -32768 to 32767, and it reads 0 until assigned.
		/// </summary>
		[Column(Name = "PayFrequency", Required = true)]
		public short Payfrequency {
			get {
				return _payfrequency;
			}
			set {
				_payfrequency = value;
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
