/*
 * Holds one row of Purchasing.PurchaseOrderDetail. PurchaseOrderID, PurchaseOrderDetailID and
 * ProductID have Id attributes. The due date, quantities, prices, line total and ModifiedDate have
 * required Column attributes. Every property passes its value straight to a private field, so
 * amounts that depend on others are stored exactly as set and never recomputed.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Purchasing.PurchaseOrderDetail")]
    public class Purchaseorderdetail
    {
        #region Constructor

        public Purchaseorderdetail() { }
        #endregion
        #region Public Properties

        [Id(Name = "PurchaseOrderID")]
        public int Purchaseorderid
        {
            get { return _purchaseorderid; }
            set { _purchaseorderid = value; }
        }

        [Id(Name = "PurchaseOrderDetailID")]
        public int Purchaseorderdetailid
        {
            get { return _purchaseorderdetailid; }
            set { _purchaseorderdetailid = value; }
        }

        [Column(Name = "DueDate", Required = true)]
        public DateTime Duedate
        {
            get { return _duedate; }
            set { _duedate = value; }
        }

        /// <summary>
        /// Orderqty is Int16 while the received, rejected and stocked quantities are decimal, so
        /// copying between them needs a cast in one direction, and anything above 32767 does not
        /// fit Int16.
        /// </summary>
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

        [Column(Name = "UnitPrice", Required = true)]
        public decimal Unitprice
        {
            get { return _unitprice; }
            set { _unitprice = value; }
        }

        /// <summary>
        /// Linetotal is its own stored field: setting Orderqty to 3 and Unitprice to 2.50 leaves it
        /// unchanged rather than making it 7.50, so a caller must set it.
        /// </summary>
        [Column(Name = "LineTotal", Required = true)]
        public decimal Linetotal
        {
            get { return _linetotal; }
            set { _linetotal = value; }
        }

        [Column(Name = "ReceivedQty", Required = true)]
        public decimal Receivedqty
        {
            get { return _receivedqty; }
            set { _receivedqty = value; }
        }

        [Column(Name = "RejectedQty", Required = true)]
        public decimal Rejectedqty
        {
            get { return _rejectedqty; }
            set { _rejectedqty = value; }
        }

        /// <summary>
        /// Stockedqty is set independently; nothing here keeps it equal to Receivedqty minus
        /// Rejectedqty, for example 10 minus 2 giving 8.
        /// </summary>
        [Column(Name = "StockedQty", Required = true)]
        public decimal Stockedqty
        {
            get { return _stockedqty; }
            set { _stockedqty = value; }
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
        private int _purchaseorderdetailid;
        private DateTime _duedate;
        private Int16 _orderqty;
        private int _productid;
        private decimal _unitprice;
        private decimal _linetotal;
        private decimal _receivedqty;
        private decimal _rejectedqty;
        private decimal _stockedqty;
        private DateTime _modifieddate;
        #endregion
    }
}
