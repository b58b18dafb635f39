/*
 * Holds one Production.ProductModel row as a serializable object: six private fields behind
 * pass-through properties. Five properties carry Id attributes, including Catalogdescription and
 * Instructions; only Modifieddate carries a Column attribute.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductModel")]
    public class Productmodel
    {
        /// <summary>
        /// Product.Productmodelid is the nullable form of this int type, so a non-null value from
        /// there assigns here through .Value.
        /// </summary>
        private int _productmodelid;
        private string _name;
        /// <summary>
        /// Catalogdescription and Instructions are plain strings; any content is held as one
        /// unparsed value and not validated.
        /// </summary>
        private string _catalogdescription;
        private string _instructions;
        /// <summary>
        /// Untyped object; a boxed Guid or any other value fits, and whatever is stored must be
        /// serializable for the instance to serialize.
        /// </summary>
        private object _rowguid;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductModelID; TableName:Production.ProductModel
        /// </summary>
        [Id(Name = "ProductModelID")]
        public int Productmodelid
        {
            set { _productmodelid = value; }
            get { return _productmodelid; }
        }
        /// <summary>
        ///  FieldName:Name; TableName:Production.ProductModel
        /// </summary>
        [Id(Name = "Name")]
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        ///  FieldName:CatalogDescription; TableName:Production.ProductModel
        /// </summary>
        [Id(Name = "CatalogDescription")]
        public string Catalogdescription
        {
            set { _catalogdescription = value; }
            get { return _catalogdescription; }
        }
        /// <summary>
        ///  FieldName:Instructions; TableName:Production.ProductModel
        /// </summary>
        [Id(Name = "Instructions")]
        public string Instructions
        {
            set { _instructions = value; }
            get { return _instructions; }
        }
        /// <summary>
        ///  FieldName:rowguid; TableName:Production.ProductModel
        /// </summary>
        [Id(Name = "rowguid")]
        public object Rowguid
        {
            set { _rowguid = value; }
            get { return _rowguid; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductModel
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
