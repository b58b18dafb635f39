/*
 * Maps dbo.DatabaseLog rows to a serializable object. DatabaseLogID is the only Id-marked
 * property, and the other seven are Column-marked, each with its own Required flag.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "dbo.DatabaseLog")]
	public class Databaselog {
		int _databaselogid;
		DateTime _posttime;
		string _databaseuser;
		string _event;
		string _schema;
		string _object;
		string _tsql;
		string _xmlevent;

		[Id(Name = "DatabaseLogID")]
		public int Databaselogid {
			get {
				return _databaselogid;
			}
			set {
				_databaselogid = value;
			}
		}

		/// <summary>
		/// A DateTime that is never assigned holds DateTime.MinValue, because the field is a value
		/// type.
		/// </summary>
		[Column(Name = "PostTime", Required = true)]
		public DateTime Posttime {
			get {
				return _posttime;
			}
			set {
				_posttime = value;
			}
		}

		[Column(Name = "DatabaseUser", Required = true)]
		public string Databaseuser {
			get {
				return _databaseuser;
			}
			set {
				_databaseuser = value;
			}
		}

		[Column(Name = "Event", Required = true)]
		public string Event {
			get {
				return _event;
			}
			set {
				_event = value;
			}
		}

		/// <summary>
		/// Schema and Object are the only optional columns here. Strings already accept null, so no
		/// nullable wrapper is needed, unlike the optional numeric columns in Errorlog.
		/// </summary>
		[Column(Name = "Schema", Required = false)]
		public string Schema {
			get {
				return _schema;
			}
			set {
				_schema = value;
			}
		}

		[Column(Name = "Object", Required = false)]
		public string Object {
			get {
				return _object;
			}
			set {
				_object = value;
			}
		}

		[Column(Name = "TSQL", Required = true)]
		public string Tsql {
			get {
				return _tsql;
			}
			set {
				_tsql = value;
			}
		}

		/// <summary>
		/// The value is stored as a plain string, and nothing in this class parses it as XML.
		/// </summary>
		[Column(Name = "XmlEvent", Required = true)]
		public string Xmlevent {
			get {
				return _xmlevent;
			}
			set {
				_xmlevent = value;
			}
		}
	}
}
