/*
 * Holds one Production.ProductInventory row as a serializable object: product and location ids
 * tagged Id, then shelf, bin, quantity, row guid and modified date tagged Column with Required
 * true. Each property passes its field through untouched, so stock figures are stored exactly as
 * given.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductInventory")]
    public class Productinventory
    {
        private int _productid;
        /// <summary>
        /// Short, matching the type of Location.Locationid, so values copy between the two without
        /// a cast.
        /// </summary>
        private short _locationid;
        /// <summary>
        /// Shelf is a free string; null is its unset state even though the attribute marks it
        /// Required.
        /// </summary>
        private string _shelf;
        /// <summary>
        /// Bin and Quantity are shorts capped at 32767; an int quantity of 40000 cast in unchecked
        /// wraps to -25536, and negative quantities are not rejected.
        /// </summary>
        private short _bin;
        private short _quantity;
        /// <summary>
        /// Unlike the row guid of Product and ProductCategory, this one carries a Column attribute
        /// with Required true rather than Id; the value is still an untyped object.
        /// </summary>
        private object _rowguid;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductID; TableName:Production.ProductInventory
        /// </summary>
        [Id(Name = "ProductID")]
        public int Productid
        {
            set { _productid = value; }
            get { return _productid; }
        }
        /// <summary>
        ///  FieldName:LocationID; TableName:Production.ProductInventory
        /// </summary>
        [Id(Name = "LocationID")]
        public short Locationid
        {
            set { _locationid = value; }
            get { return _locationid; }
        }
        /// <summary>
        ///  FieldName:Shelf; TableName:Production.ProductInventory
        /// </summary>
        [Column(Name = "Shelf", Required = true)]
        public string Shelf
        {
            set { _shelf = value; }
            get { return _shelf; }
        }
        /// <summary>
        ///  FieldName:Bin; TableName:Production.ProductInventory
        /// </summary>
        [Column(Name = "Bin", Required = true)]
        public short Bin
        {
            set { _bin = value; }
            get { return _bin; }
        }
        /// <summary>
        ///  FieldName:Quantity; TableName:Production.ProductInventory
        /// </summary>
        [Column(Name = "Quantity", Required = true)]
        public short Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        /// <summary>
        ///  FieldName:rowguid; TableName:Production.ProductInventory
        /// </summary>
        [Column(Name = "rowguid", Required = true)]
        public object Rowguid
        {
            set { _rowguid = value; }
            get { return _rowguid; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductInventory
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
