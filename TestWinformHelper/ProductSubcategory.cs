/*
 * Holds one Production.ProductSubcategory row as a serializable object: subcategory id, name and
 * row guid tagged Id, a category id tagged Column with Required true, and a modified date. Each
 * property stores and returns its field with no checks.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductSubcategory")]
    public class Productsubcategory
    {
        /// <summary>
        /// Product.Productsubcategoryid is the nullable form of this int type.
        /// </summary>
        private int _productsubcategoryid;
        /// <summary>
        /// Plain int, so it cannot be null and reads 0 until set; nothing here checks it against
        /// any Productcategory.Productcategoryid.
        /// </summary>
        private int _productcategoryid;
        private string _name;
        /// <summary>
        /// Object-typed row guid; a Guid assigned here is boxed and must be cast back when read.
        /// </summary>
        private object _rowguid;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductSubcategoryID; TableName:Production.ProductSubcategory
        /// </summary>
        [Id(Name = "ProductSubcategoryID")]
        public int Productsubcategoryid
        {
            set { _productsubcategoryid = value; }
            get { return _productsubcategoryid; }
        }
        /// <summary>
        ///  FieldName:ProductCategoryID; TableName:Production.ProductSubcategory
        /// </summary>
        [Column(Name = "ProductCategoryID", Required = true)]
        public int Productcategoryid
        {
            set { _productcategoryid = value; }
            get { return _productcategoryid; }
        }
        /// <summary>
        ///  FieldName:Name; TableName:Production.ProductSubcategory
        /// </summary>
        [Id(Name = "Name")]
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        ///  FieldName:rowguid; TableName:Production.ProductSubcategory
        /// </summary>
        [Id(Name = "rowguid")]
        public object Rowguid
        {
            set { _rowguid = value; }
            get { return _rowguid; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductSubcategory
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
