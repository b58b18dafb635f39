/*
 * Maps rows of dbo.AWBuildVersion to a serializable object. The Table attribute names the table,
 * one property carries Id, and three Required columns hold the remaining values.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "dbo.AWBuildVersion")]
	public class Awbuildversion {
		short _systeminformationid;
		string _databaseversion;
		DateTime _versiondate;
		DateTime _modifieddate;

		[Id(Name = "SystemInformationID")]
		public short Systeminformationid {
			get {
				return _systeminformationid;
			}
			set {
				_systeminformationid = value;
			}
		}

		/// <summary>
		/// The column name contains a space, so no property name can match it, and the Name
		/// argument carries the real name.
		/// </summary>
		[Column(Name = "Database Version", Required = true)]
		public string Databaseversion {
			get {
				return _databaseversion;
			}
			set {
				_databaseversion = value;
			}
		}

		[Column(Name = "VersionDate", Required = true)]
		public DateTime Versiondate {
			get {
				return _versiondate;
			}
			set {
				_versiondate = value;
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
