/*
 * Holds one row of Purchasing.PurchaseOrderHeader. PurchaseOrderID, EmployeeID and VendorID carry
 * Id attributes. Revision, status, ship method, dates, money amounts and ModifiedDate carry Column
 * attributes. All properties are plain pass-throughs to private fields, so the money fields are
 * independent values and none is derived from another here.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Purchasing.PurchaseOrderHeader")]
    public class Purchaseorderheader
    {
        #region Constructor

        public Purchaseorderheader() { }
        #endregion
        #region Public Properties

        [Id(Name = "PurchaseOrderID")]
        public int Purchaseorderid
        {
            get { return _purchaseorderid; }
            set { _purchaseorderid = value; }
        }

        /// <summary>
        /// Revisionnumber and Status are Int16, so each accepts -32768 to 32767, and the setter
        /// takes any of these without checking which status codes exist.
        /// </summary>
        [Column(Name = "RevisionNumber", Required = true)]
        public Int16 Revisionnumber
        {
            get { return _revisionnumber; }
            set { _revisionnumber = value; }
        }

        [Column(Name = "Status", Required = true)]
        public Int16 Status
        {
            get { return _status; }
            set { _status = value; }
        }

        [Id(Name = "EmployeeID")]
        public int Employeeid
        {
            get { return _employeeid; }
            set { _employeeid = value; }
        }

        [Id(Name = "VendorID")]
        public int Vendorid
        {
            get { return _vendorid; }
            set { _vendorid = value; }
        }

        [Column(Name = "ShipMethodID", Required = true)]
        public int Shipmethodid
        {
            get { return _shipmethodid; }
            set { _shipmethodid = value; }
        }

        [Column(Name = "OrderDate", Required = true)]
        public DateTime Orderdate
        {
            get { return _orderdate; }
            set { _orderdate = value; }
        }

        /// <summary>
        /// Shipdate is the only nullable date here, matching Required = false, so null stays apart
        /// from a real date; Orderdate reads DateTime.MinValue until set.
        /// </summary>
        [Column(Name = "ShipDate", Required = false)]
        public DateTime? Shipdate
        {
            get { return _shipdate; }
            set { _shipdate = value; }
        }

        [Column(Name = "SubTotal", Required = true)]
        public decimal Subtotal
        {
            get { return _subtotal; }
            set { _subtotal = value; }
        }

        [Column(Name = "TaxAmt", Required = true)]
        public decimal Taxamt
        {
            get { return _taxamt; }
            set { _taxamt = value; }
        }

        [Column(Name = "Freight", Required = true)]
        public decimal Freight
        {
            get { return _freight; }
            set { _freight = value; }
        }

        /// <summary>
        /// Totaldue is stored, not computed: with Subtotal 100, Taxamt 8 and Freight 2 it keeps
        /// whatever was last set (0 on a new object) until a caller sets 110.
        /// </summary>
        [Column(Name = "TotalDue", Required = true)]
        public decimal Totaldue
        {
            get { return _totaldue; }
            set { _totaldue = value; }
        }

        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        private int _purchaseorderid;
        private Int16 _revisionnumber;
        private Int16 _status;
        private int _employeeid;
        private int _vendorid;
        private int _shipmethodid;
        private DateTime _orderdate;
        private DateTime? _shipdate;
        private decimal _subtotal;
        private decimal _taxamt;
        private decimal _freight;
        private decimal _totaldue;
        private DateTime _modifieddate;
        #endregion
    }
}
