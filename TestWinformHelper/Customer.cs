/*
 * Holds one row of Sales.Customer. CustomerID, TerritoryID, AccountNumber and rowguid carry Id
 * attributes, and CustomerType and ModifiedDate carry required Column attributes. Every property
 * is a plain getter and setter over its field.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Sales.Customer")]
    public class Customer
    {
        #region Constructor

        public Customer() { }
        #endregion
        #region Public Properties

        [Id(Name = "CustomerID")]
        public int Customerid
        {
            get { return _customerid; }
            set { _customerid = value; }
        }

        /// <summary>
        /// Territoryid is int?, so it can hold null as well as a number, unlike Customerid, which
        /// reads 0 until set.
        /// </summary>
        [Id(Name = "TerritoryID")]
        public int? Territoryid
        {
            get { return _territoryid; }
            set { _territoryid = value; }
        }

        [Id(Name = "AccountNumber")]
        public string Accountnumber
        {
            get { return _accountnumber; }
            set { _accountnumber = value; }
        }

        [Column(Name = "CustomerType", Required = true)]
        public string Customertype
        {
            get { return _customertype; }
            set { _customertype = value; }
        }

        /// <summary>
        /// Rowguid is typed as object, so the setter takes a value of any type and a reader must
        /// cast it back.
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
        private int? _territoryid;
        private string _accountnumber;
        private string _customertype;
        private object _rowguid;
        private DateTime _modifieddate;
        #endregion
    }
}
