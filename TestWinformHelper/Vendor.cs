/*
 * Holds one row of Purchasing.Vendor. VendorID and AccountNumber carry Id attributes. The name,
 * credit rating, two flags, web service URL and ModifiedDate carry Column attributes. Every
 * property is a direct getter and setter over its field, with no checks.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Purchasing.Vendor")]
    public class Vendor
    {
        #region Constructor

        public Vendor() { }
        #endregion
        #region Public Properties

        [Id(Name = "VendorID")]
        public int Vendorid
        {
            get { return _vendorid; }
            set { _vendorid = value; }
        }

        [Id(Name = "AccountNumber")]
        public string Accountnumber
        {
            get { return _accountnumber; }
            set { _accountnumber = value; }
        }

        [Column(Name = "Name", Required = true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Creditrating is Int16 and accepts any value from -32768 to 32767; no range of ratings is
        /// enforced here.
        /// </summary>
        [Column(Name = "CreditRating", Required = true)]
        public Int16 Creditrating
        {
            get { return _creditrating; }
            set { _creditrating = value; }
        }

        /// <summary>
        /// Both flags are non-nullable bool, so a new object has each of them false until set.
        /// </summary>
        [Column(Name = "PreferredVendorStatus", Required = true)]
        public bool Preferredvendorstatus
        {
            get { return _preferredvendorstatus; }
            set { _preferredvendorstatus = value; }
        }

        [Column(Name = "ActiveFlag", Required = true)]
        public bool Activeflag
        {
            get { return _activeflag; }
            set { _activeflag = value; }
        }

        /// <summary>
        /// Purchasingwebserviceurl is marked Required = false; it is stored as a string without any
        /// parsing and is null on a new object.
        /// </summary>
        [Column(Name = "PurchasingWebServiceURL", Required = false)]
        public string Purchasingwebserviceurl
        {
            get { return _purchasingwebserviceurl; }
            set { _purchasingwebserviceurl = value; }
        }

        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        private int _vendorid;
        private string _accountnumber;
        private string _name;
        private Int16 _creditrating;
        private bool _preferredvendorstatus;
        private bool _activeflag;
        private string _purchasingwebserviceurl;
        private DateTime _modifieddate;
        #endregion
    }
}
