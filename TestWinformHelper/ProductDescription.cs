/*
 * Holds one Production.ProductDescription row as a serializable object: an int identifier and a
 * row guid tagged Id, a Description string tagged Column with Required true, and a modified date,
 * with setters that store values unchanged.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductDescription")]
    public class Productdescription
    {
        private int _productdescriptionid;
        /// <summary>
        /// Required appears in the Column attribute only; the setter itself accepts null and empty
        /// strings, and no length limit is applied.
        /// </summary>
        private string _description;
        /// <summary>
        /// Held as object with no type check; any value assigned must be serializable for the whole
        /// instance to serialize.
        /// </summary>
        private object _rowguid;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductDescriptionID; TableName:Production.ProductDescription
        /// </summary>
        [Id(Name = "ProductDescriptionID")]
        public int Productdescriptionid
        {
            set { _productdescriptionid = value; }
            get { return _productdescriptionid; }
        }
        /// <summary>
        ///  FieldName:Description; TableName:Production.ProductDescription
        /// </summary>
        [Column(Name = "Description", Required = true)]
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        /// <summary>
        ///  FieldName:rowguid; TableName:Production.ProductDescription
        /// </summary>
        [Id(Name = "rowguid")]
        public object Rowguid
        {
            set { _rowguid = value; }
            get { return _rowguid; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductDescription
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
