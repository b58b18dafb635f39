/*
 * Holds one Production.ProductProductPhoto row as a serializable object linking a product id to a
 * photo id, both tagged Id, with a Primary flag and a modified date.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductProductPhoto")]
    public class Productproductphoto
    {
        /// <summary>
        /// Both link ids are plain ints and read 0 until set.
        /// </summary>
        private int _productid;
        private int _productphotoid;
        /// <summary>
        /// Defaults to false; nothing here prevents several instances for the same product from all
        /// setting Primary to true.
        /// </summary>
        private bool _primary;
        /// <summary>
        /// DateTime.MinValue until the caller assigns a time.
        /// </summary>
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductID; TableName:Production.ProductProductPhoto
        /// </summary>
        [Id(Name = "ProductID")]
        public int Productid
        {
            set { _productid = value; }
            get { return _productid; }
        }
        /// <summary>
        ///  FieldName:ProductPhotoID; TableName:Production.ProductProductPhoto
        /// </summary>
        [Id(Name = "ProductPhotoID")]
        public int Productphotoid
        {
            set { _productphotoid = value; }
            get { return _productphotoid; }
        }
        /// <summary>
        ///  FieldName:Primary; TableName:Production.ProductProductPhoto
        /// </summary>
        [Column(Name = "Primary", Required = true)]
        public bool Primary
        {
            set { _primary = value; }
            get { return _primary; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductProductPhoto
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
