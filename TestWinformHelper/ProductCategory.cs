/*
 * Holds one Production.ProductCategory row as a serializable object: an int identifier, a name, a
 * row guid held as object, and a modified date, each exposed by a pass-through property. Three of
 * the four properties carry Id attributes; only Modifieddate carries a Column attribute.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductCategory")]
    public class Productcategory
    {
        private int _productcategoryid;
        private string _name;
        /// <summary>
        /// Object-typed, so no type is enforced; a Guid assigned here is boxed and must be unboxed
        /// or cast when read back.
        /// </summary>
        private object _rowguid;
        /// <summary>
        /// DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductCategoryID; TableName:Production.ProductCategory
        /// </summary>
        [Id(Name = "ProductCategoryID")]
        public int Productcategoryid
        {
            set { _productcategoryid = value; }
            get { return _productcategoryid; }
        }
        /// <summary>
        ///  FieldName:Name; TableName:Production.ProductCategory
        /// </summary>
        [Id(Name = "Name")]
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        ///  FieldName:rowguid; TableName:Production.ProductCategory
        /// </summary>
        [Id(Name = "rowguid")]
        public object Rowguid
        {
            set { _rowguid = value; }
            get { return _rowguid; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductCategory
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
