/*
 * Holds one Production.ProductModelProductDescriptionCulture row as a serializable object: a
 * product model id, a product description id and a culture id, all tagged Id, plus a modified date
 * tagged Column. Each property stores and returns its field unchanged.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductModelProductDescriptionCulture")]
    public class Productmodelproductdescriptionculture
    {
        /// <summary>
        /// Int ids default to 0.
        /// </summary>
        private int _productmodelid;
        private int _productdescriptionid;
        /// <summary>
        /// String, matching the type of Culture.Cultureid; nothing here trims or normalizes the
        /// value, so case and padding are stored as given.
        /// </summary>
        private string _cultureid;
        /// <summary>
        /// DateTime.MinValue until set.
        /// </summary>
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductModelID; TableName:Production.ProductModelProductDescriptionCulture
        /// </summary>
        [Id(Name = "ProductModelID")]
        public int Productmodelid
        {
            set { _productmodelid = value; }
            get { return _productmodelid; }
        }
        /// <summary>
        ///  FieldName:ProductDescriptionID; TableName:Production.ProductModelProductDescriptionCulture
        /// </summary>
        [Id(Name = "ProductDescriptionID")]
        public int Productdescriptionid
        {
            set { _productdescriptionid = value; }
            get { return _productdescriptionid; }
        }
        /// <summary>
        ///  FieldName:CultureID; TableName:Production.ProductModelProductDescriptionCulture
        /// </summary>
        [Id(Name = "CultureID")]
        public string Cultureid
        {
            set { _cultureid = value; }
            get { return _cultureid; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductModelProductDescriptionCulture
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
