/*
 * Holds one row of Purchasing.ProductVendor. ProductID, VendorID and UnitMeasureCode carry Id
 * attributes. The lead time, prices, receipt data, order quantities and ModifiedDate carry Column
 * attributes, each with its own Required flag. Each property is a direct getter and setter over a
 * private field, so the object does no validation and computes nothing from one field to another.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Purchasing.ProductVendor")]
    public class Productvendor
    {
        #region Constructor

        public Productvendor() { }
        #endregion
        #region Public Properties

        [Id(Name = "ProductID")]
        public int Productid
        {
            get { return _productid; }
            set { _productid = value; }
        }

        [Id(Name = "VendorID")]
        public int Vendorid
        {
            get { return _vendorid; }
            set { _vendorid = value; }
        }

        [Column(Name = "AverageLeadTime", Required = true)]
        public int Averageleadtime
        {
            get { return _averageleadtime; }
            set { _averageleadtime = value; }
        }

        [Column(Name = "StandardPrice", Required = true)]
        public decimal Standardprice
        {
            get { return _standardprice; }
            set { _standardprice = value; }
        }

        /// <summary>
        /// Required is false here, yet the property is a plain decimal and cannot hold null, so an
        /// unset value reads as 0.
        /// </summary>
        [Column(Name = "LastReceiptCost", Required = false)]
        public decimal Lastreceiptcost
        {
            get { return _lastreceiptcost; }
            set { _lastreceiptcost = value; }
        }

        /// <summary>
        /// Lastreceiptdate is DateTime?, so it can hold null, in line with the Required = false
        /// flag on its Column attribute.
        /// </summary>
        [Column(Name = "LastReceiptDate", Required = false)]
        public DateTime? Lastreceiptdate
        {
            get { return _lastreceiptdate; }
            set { _lastreceiptdate = value; }
        }

        [Column(Name = "MinOrderQty", Required = true)]
        public int Minorderqty
        {
            get { return _minorderqty; }
            set { _minorderqty = value; }
        }

        /// <summary>
        /// Nothing here checks that Minorderqty is at most Maxorderqty; a pair such as 100 and 10
        /// is stored as given.
        /// </summary>
        [Column(Name = "MaxOrderQty", Required = true)]
        public int Maxorderqty
        {
            get { return _maxorderqty; }
            set { _maxorderqty = value; }
        }

        /// <summary>
        /// Onorderqty is int?, so null stays distinct from a stored 0.
        /// </summary>
        [Column(Name = "OnOrderQty", Required = false)]
        public int? Onorderqty
        {
            get { return _onorderqty; }
            set { _onorderqty = value; }
        }

        [Id(Name = "UnitMeasureCode")]
        public string Unitmeasurecode
        {
            get { return _unitmeasurecode; }
            set { _unitmeasurecode = value; }
        }

        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        private int _productid;
        private int _vendorid;
        private int _averageleadtime;
        private decimal _standardprice;
        private decimal _lastreceiptcost;
        private DateTime? _lastreceiptdate;
        private int _minorderqty;
        private int _maxorderqty;
        private int? _onorderqty;
        private string _unitmeasurecode;
        private DateTime _modifieddate;
        #endregion
    }
}
