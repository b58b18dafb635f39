/*
 * Holds one row of Sales.CustomerAddress, with Id attributes on CustomerID, AddressID and rowguid
 * and required Column attributes on AddressTypeID and ModifiedDate. The properties just hold
 * values and check nothing.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Sales.CustomerAddress")]
    public class Customeraddress
    {
        #region Constructor

        public Customeraddress() { }
        #endregion
        #region Public Properties

        [Id(Name = "CustomerID")]
        public int Customerid
        {
            get { return _customerid; }
            set { _customerid = value; }
        }

        [Id(Name = "AddressID")]
        public int Addressid
        {
            get { return _addressid; }
            set { _addressid = value; }
        }

        /// <summary>
        /// Addresstypeid sits under a Column attribute, not an Id, even though it is an integer ID
        /// like the two above it.
        /// </summary>
        [Column(Name = "AddressTypeID", Required = true)]
        public int Addresstypeid
        {
            get { return _addresstypeid; }
            set { _addresstypeid = value; }
        }

        /// <summary>
        /// Rowguid is an object, so a value type is boxed when stored and must be cast back when
        /// read.
        /// </summary>
        [Id(Name = "rowguid")]
        public object Rowguid
        {
            get { return _rowguid; }
            set { _rowguid = value; }
        }

        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        private int _customerid;
        private int _addressid;
        private int _addresstypeid;
        private object _rowguid;
        private DateTime _modifieddate;
        #endregion
    }
}
