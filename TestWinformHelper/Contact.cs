/*
 * Maps Person.Contact rows and is the type Form1 loads and passes to the form helper. Its
 * properties use the same casing as the form's ContactID, Title, FirstName and LastName controls.
 * Two properties carry Id, ContactID and EmailAddress, and Form1 supplies their lookup values in
 * that order.
 */
namespace TestWinformHelper {
	using System;
	using Normal;

	[Serializable]
	[Table(TableName = "Person.Contact")]
	public class Contact {
		int _contactid;
		bool _namestyle;
		string _title;
		string _firstname;
		string _middlename;
		string _lastname;
		string _suffix;
		string _emailaddress;
		int _emailpromotion;
		string _phone;
		string _passwordhash;
		string _passwordsalt;
		string _additionalcontactinfo;
		object _rowguid;
		DateTime _modifieddate;

		[Id(Name = "ContactID")]
		public int ContactID {
			get {
				return _contactid;
			}
			set {
				_contactid = value;
			}
		}

		[Column(Name = "NameStyle", Required = true)]
		public bool NameStyle {
			get {
				return _namestyle;
			}
			set {
				_namestyle = value;
			}
		}

		/// <summary>
		/// An optional string, so Title may be null once loaded.
		/// </summary>
		[Column(Name = "Title", Required = false)]
		public string Title {
			get {
				return _title;
			}
			set {
				_title = value;
			}
		}

		[Column(Name = "FirstName", Required = true)]
		public string FirstName {
			get {
				return _firstname;
			}
			set {
				_firstname = value;
			}
		}

		[Column(Name = "MiddleName", Required = false)]
		public string MiddleName {
			get {
				return _middlename;
			}
			set {
				_middlename = value;
			}
		}

		[Column(Name = "LastName", Required = true)]
		public string LastName {
			get {
				return _lastname;
			}
			set {
				_lastname = value;
			}
		}

		[Column(Name = "Suffix", Required = false)]
		public string Suffix {
			get {
				return _suffix;
			}
			set {
				_suffix = value;
			}
		}

		/// <summary>
		/// This property is Id-marked although it is declared after several Column properties.
		/// Form1 passes the address as the second lookup value, after the number.
		/// </summary>
		[Id(Name = "EmailAddress")]
		public string EmailAddress {
			get {
				return _emailaddress;
			}
			set {
				_emailaddress = value;
			}
		}

		/// <summary>
		/// A Required plain int, which reads 0 until assigned.
		/// </summary>
		[Column(Name = "EmailPromotion", Required = true)]
		public int EmailPromotion {
			get {
				return _emailpromotion;
			}
			set {
				_emailpromotion = value;
			}
		}

		[Column(Name = "Phone", Required = false)]
		public string Phone {
			get {
				return _phone;
			}
			set {
				_phone = value;
			}
		}

		/// <summary>
		/// PasswordHash and PasswordSalt are Required strings. The class stores them exactly as
		/// given and does no hashing itself.
		/// </summary>
		[Column(Name = "PasswordHash", Required = true)]
		public string PasswordHash {
			get {
				return _passwordhash;
			}
			set {
				_passwordhash = value;
			}
		}

		[Column(Name = "PasswordSalt", Required = true)]
		public string PasswordSalt {
			get {
				return _passwordsalt;
			}
			set {
				_passwordsalt = value;
			}
		}

		[Column(Name = "AdditionalContactInfo", Required = false)]
		public string AdditionalContactInfo {
			get {
				return _additionalcontactinfo;
			}
			set {
				_additionalcontactinfo = value;
			}
		}

		/// <summary>
		/// Unlike rowguid in the other mapped classes, this one is Column-marked with Required =
		/// false and keeps a lowercase property name.
		/// </summary>
		[Column(Name = "rowguid", Required = false)]
		public object rowguid {
			get {
				return _rowguid;
			}
			set {
				_rowguid = value;
			}
		}

		[Column(Name = "ModifiedDate", Required = true)]
		public DateTime ModifiedDate {
			get {
				return _modifieddate;
			}
			set {
				_modifieddate = value;
			}
		}
	}
}
