/*
 * Holds one Production.ProductCostHistory row as a serializable object: a product id and start
 * date both tagged Id, an optional end date, a standard cost and a modified date. Each property
 * stores and returns its private field with no checks, so the period and amount are kept exactly
 * as the caller supplies them.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductCostHistory")]
    public class Productcosthistory
    {
        private int _productid;
        private System.DateTime _startdate;
        /// <summary>
        /// Nullable end of the period; null and DateTime.MinValue are different states, and nothing
        /// checks that the end follows _startdate.
        /// </summary>
        private System.Nullable<System.DateTime> _enddate;
        /// <summary>
        /// Decimal, so a cost such as 12.345 is held exactly, without binary rounding; negative
        /// values are not rejected.
        /// </summary>
        private decimal _standardcost;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductID; TableName:Production.ProductCostHistory
        /// </summary>
        [Id(Name = "ProductID")]
        public int Productid
        {
            set { _productid = value; }
            get { return _productid; }
        }
        /// <summary>
        ///  FieldName:StartDate; TableName:Production.ProductCostHistory
        /// </summary>
        [Id(Name = "StartDate")]
        public System.DateTime Startdate
        {
            set { _startdate = value; }
            get { return _startdate; }
        }
        /// <summary>
        ///  FieldName:EndDate; TableName:Production.ProductCostHistory
        /// </summary>
        [Column(Name = "EndDate", Required = false)]
        public System.Nullable<System.DateTime> Enddate
        {
            set { _enddate = value; }
            get { return _enddate; }
        }
        /// <summary>
        ///  FieldName:StandardCost; TableName:Production.ProductCostHistory
        /// </summary>
        [Column(Name = "StandardCost", Required = true)]
        public decimal Standardcost
        {
            set { _standardcost = value; }
            get { return _standardcost; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductCostHistory
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
