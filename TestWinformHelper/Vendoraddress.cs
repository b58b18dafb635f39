/*
 * Holds one row of Purchasing.VendorAddress, with Id attributes on VendorID and AddressID,
 * required Column attributes on AddressTypeID and ModifiedDate, and properties that only store and
 * return values.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Purchasing.VendorAddress")]
    public class Vendoraddress
    {
        #region Constructor

        public Vendoraddress() { }
        #endregion
        #region Public Properties

        [Id(Name = "VendorID")]
        public int Vendorid
        {
            get { return _vendorid; }
            set { _vendorid = value; }
        }

        [Id(Name = "AddressID")]
        public int Addressid
        {
            get { return _addressid; }
            set { _addressid = value; }
        }

        /// <summary>
        /// Addresstypeid is an int Column rather than an Id, so a new object reads 0 here until it
        /// is set.
        /// </summary>
        [Column(Name = "AddressTypeID", Required = true)]
        public int Addresstypeid
        {
            get { return _addresstypeid; }
            set { _addresstypeid = value; }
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
        private int _addressid;
        private int _addresstypeid;
        private DateTime _modifieddate;
        #endregion
    }
}
