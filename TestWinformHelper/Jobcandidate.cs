/*
 * Maps HumanResources.JobCandidate rows. JobCandidateID and EmployeeID both carry Id, and
 * ModifiedDate is the one Required column.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "HumanResources.JobCandidate")]
	public class Jobcandidate {
		int _jobcandidateid;
		int? _employeeid;
		string _resume;
		DateTime _modifieddate;

		[Id(Name = "JobCandidateID")]
		public int Jobcandidateid {
			get {
				return _jobcandidateid;
			}
			set {
				_jobcandidateid = value;
			}
		}

		/// <summary>
		/// This is an int?, so the value can be null even though the property is Id-marked.
		/// </summary>
		[Id(Name = "EmployeeID")]
		public int? Employeeid {
			get {
				return _employeeid;
			}
			set {
				_employeeid = value;
			}
		}

		/// <summary>
		/// An optional column stored as a plain string; the class does no parsing of it.
		/// </summary>
		[Column(Name = "Resume", Required = false)]
		public string Resume {
			get {
				return _resume;
			}
			set {
				_resume = value;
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
