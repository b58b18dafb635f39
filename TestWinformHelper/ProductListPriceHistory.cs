/*
 * Holds one Production.ProductListPriceHistory row as a serializable object: product id and start
 * date tagged Id, an optional end date, the list price and a modified date. The properties store
 * and return values unchanged, with no rule linking the dates or limiting the price.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductListPriceHistory")]
    public class Productlistpricehistory
    {
        /// <summary>
        /// Zero until set.
        /// </summary>
        private int _productid;
        private System.DateTime _startdate;
        /// <summary>
        /// Null means no end was set; being nullable, it keeps null distinct from
        /// DateTime.MinValue, which the non-nullable _startdate holds until assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _enddate;
        /// <summary>
        /// Exact decimal price; a value of 0 or below is stored as given.
        /// </summary>
        private decimal _listprice;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductID; TableName:Production.ProductListPriceHistory
        /// </summary>
        [Id(Name = "ProductID")]
        public int Productid
        {
            set { _productid = value; }
            get { return _productid; }
        }
        /// <summary>
        ///  FieldName:StartDate; TableName:Production.ProductListPriceHistory
        /// </summary>
        [Id(Name = "StartDate")]
        public System.DateTime Startdate
        {
            set { _startdate = value; }
            get { return _startdate; }
        }
        /// <summary>
        ///  FieldName:EndDate; TableName:Production.ProductListPriceHistory
        /// </summary>
        [Column(Name = "EndDate", Required = false)]
        public System.Nullable<System.DateTime> Enddate
        {
            set { _enddate = value; }
            get { return _enddate; }
        }
        /// <summary>
        ///  FieldName:ListPrice; TableName:Production.ProductListPriceHistory
        /// </summary>
        [Column(Name = "ListPrice", Required = true)]
        public decimal Listprice
        {
            set { _listprice = value; }
            get { return _listprice; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductListPriceHistory
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
