/*
 * Maps dbo.ErrorLog rows with ErrorLogID as the sole Id-marked property. Optional integer columns
 * use int?, so an absent value stays distinct from zero.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "dbo.ErrorLog")]
	public class Errorlog {
		int _errorlogid;
		DateTime _errortime;
		string _username;
		int _errornumber;
		int? _errorseverity;
		int? _errorstate;
		string _errorprocedure;
		int? _errorline;
		string _errormessage;

		[Id(Name = "ErrorLogID")]
		public int Errorlogid {
			get {
				return _errorlogid;
			}
			set {
				_errorlogid = value;
			}
		}

		[Column(Name = "ErrorTime", Required = true)]
		public DateTime Errortime {
			get {
				return _errortime;
			}
			set {
				_errortime = value;
			}
		}

		[Column(Name = "UserName", Required = true)]
		public string Username {
			get {
				return _username;
			}
			set {
				_username = value;
			}
		}

		/// <summary>
		/// This column is Required, so it is a plain int that reads 0 until assigned.
		/// </summary>
		[Column(Name = "ErrorNumber", Required = true)]
		public int Errornumber {
			get {
				return _errornumber;
			}
			set {
				_errornumber = value;
			}
		}

		/// <summary>
		/// Required = false pairs with int?, so an unset value is null rather than 0. The same
		/// holds for ErrorState and ErrorLine.
		/// </summary>
		[Column(Name = "ErrorSeverity", Required = false)]
		public int? Errorseverity {
			get {
				return _errorseverity;
			}
			set {
				_errorseverity = value;
			}
		}

		[Column(Name = "ErrorState", Required = false)]
		public int? Errorstate {
			get {
				return _errorstate;
			}
			set {
				_errorstate = value;
			}
		}

		[Column(Name = "ErrorProcedure", Required = false)]
		public string Errorprocedure {
			get {
				return _errorprocedure;
			}
			set {
				_errorprocedure = value;
			}
		}

		[Column(Name = "ErrorLine", Required = false)]
		public int? Errorline {
			get {
				return _errorline;
			}
			set {
				_errorline = value;
			}
		}

		/// <summary>
		/// Required exists only as attribute metadata here; the setter accepts null like every
		/// other setter in this class.
		/// </summary>
		[Column(Name = "ErrorMessage", Required = true)]
		public string Errormessage {
			get {
				return _errormessage;
			}
			set {
				_errormessage = value;
			}
		}
	}
}
