/*
 * Holds one row of Sales.SalesOrderDetail. The two order IDs, ProductID and rowguid carry Id
 * attributes. The tracking number, quantity, offer, prices, line total and ModifiedDate carry
 * Column attributes. Each property stores and returns its private field with no check or
 * calculation.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Sales.SalesOrderDetail")]
    public class Salesorderdetail
    {
        #region Constructor

        public Salesorderdetail() { }
        #endregion
        #region Public Properties

        [Id(Name = "SalesOrderID")]
        public int Salesorderid
        {
            get { return _salesorderid; }
            set { _salesorderid = value; }
        }

        [Id(Name = "SalesOrderDetailID")]
        public int Salesorderdetailid
        {
            get { return _salesorderdetailid; }
            set { _salesorderdetailid = value; }
        }

        /// <summary>
        /// Carriertrackingnumber is the only column here marked Required = false; as a string it
        /// starts as null on a new object.
        /// </summary>
        [Column(Name = "CarrierTrackingNumber", Required = false)]
        public string Carriertrackingnumber
        {
            get { return _carriertrackingnumber; }
            set { _carriertrackingnumber = value; }
        }

        [Column(Name = "OrderQty", Required = true)]
        public Int16 Orderqty
        {
            get { return _orderqty; }
            set { _orderqty = value; }
        }

        [Id(Name = "ProductID")]
        public int Productid
        {
            get { return _productid; }
            set { _productid = value; }
        }

        [Column(Name = "SpecialOfferID", Required = true)]
        public int Specialofferid
        {
            get { return _specialofferid; }
            set { _specialofferid = value; }
        }

        [Column(Name = "UnitPrice", Required = true)]
        public decimal Unitprice
        {
            get { return _unitprice; }
            set { _unitprice = value; }
        }

        /// <summary>
        /// Unitpricediscount is an independent decimal; the class neither applies it to Unitprice
        /// nor checks that it lies in any range.
        /// </summary>
        [Column(Name = "UnitPriceDiscount", Required = true)]
        public decimal Unitpricediscount
        {
            get { return _unitpricediscount; }
            set { _unitpricediscount = value; }
        }

        /// <summary>
        /// Linetotal is set separately: OrderQty 2, UnitPrice 10 and a 0.1 discount do not turn it
        /// into 18 here, and it keeps the last value set, 0 on a new object.
        /// </summary>
        [Column(Name = "LineTotal", Required = true)]
        public decimal Linetotal
        {
            get { return _linetotal; }
            set { _linetotal = value; }
        }

        /// <summary>
        /// Rowguid is object, so any value can be stored and a reader has to cast it.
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
        private int _salesorderid;
        private int _salesorderdetailid;
        private string _carriertrackingnumber;
        private Int16 _orderqty;
        private int _productid;
        private int _specialofferid;
        private decimal _unitprice;
        private decimal _unitpricediscount;
        private decimal _linetotal;
        private object _rowguid;
        private DateTime _modifieddate;
        #endregion
    }
}
