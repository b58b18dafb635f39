/*
 * Holds one Production.Product row as a serializable object with twenty-five private fields, each
 * exposed by a property that stores and returns the value unchanged. Productid, Name,
 * Productnumber and Rowguid carry Id attributes; every other property carries a Column attribute
 * whose Required flag follows the field type without exception here: plain value types are flagged
 * true, strings and nullable types false. No property validates input or relates one field to
 * another, such as list price to cost or sell end to sell start, so any consistency is up to the
 * caller.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.Product")]
    public class Product
    {
        private int _productid;
        private string _name;
        /// <summary>
        /// Productnumber and Name both carry Id attributes alongside Productid; this class enforces
        /// no uniqueness among them.
        /// </summary>
        private string _productnumber;
        /// <summary>
        /// Makeflag and Finishedgoodsflag read false until set, which cannot be told apart from an
        /// explicit false.
        /// </summary>
        private bool _makeflag;
        private bool _finishedgoodsflag;
        /// <summary>
        /// Optional text values such as Color, Size and Style are plain strings; null is their
        /// unset state and empty strings are stored as given.
        /// </summary>
        private string _color;
        /// <summary>
        /// Both stock thresholds are shorts, limited to 32767; a larger int needs a cast, which
        /// wraps when unchecked, for example (short)33000 gives -32536.
        /// </summary>
        private short _safetystocklevel;
        private short _reorderpoint;
        /// <summary>
        /// Standard cost and list price are independent decimals; a list price below cost is not
        /// rejected.
        /// </summary>
        private decimal _standardcost;
        private decimal _listprice;
        private string _size;
        /// <summary>
        /// The unit codes for size and weight are stored apart from Size and Weight, and nothing
        /// requires a unit when a value is set.
        /// </summary>
        private string _sizeunitmeasurecode;
        private string _weightunitmeasurecode;
        /// <summary>
        /// Nullable decimal: null means no weight was recorded, which differs from a stored 0.
        /// </summary>
        private System.Nullable<decimal> _weight;
        /// <summary>
        /// Plain int; negatives are not rejected.
        /// </summary>
        private int _daystomanufacture;
        /// <summary>
        /// ProductLine, Class and Style are unbounded strings; length and allowed values are not
        /// checked here.
        /// </summary>
        private string _productline;
        private string _class;
        private string _style;
        /// <summary>
        /// Nullable link values for subcategory and model; null and 0 are distinct states here.
        /// </summary>
        private System.Nullable<int> _productsubcategoryid;
        private System.Nullable<int> _productmodelid;
        /// <summary>
        /// Sellstartdate is a plain DateTime, so an unset instance carries DateTime.MinValue,
        /// whereas the two later dates are nullable and start as null.
        /// </summary>
        private System.DateTime _sellstartdate;
        /// <summary>
        /// Nothing orders these dates, so a sell end before the sell start is kept as given.
        /// </summary>
        private System.Nullable<System.DateTime> _sellenddate;
        /// <summary>
        /// Nullable, with null or a real date as its states; the date is not compared with
        /// Sellenddate.
        /// </summary>
        private System.Nullable<System.DateTime> _discontinueddate;
        /// <summary>
        /// Typed as object, so any value can be stored, such as a Guid or a string; for the
        /// instance to serialize, whatever is stored must itself be serializable.
        /// </summary>
        private object _rowguid;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductID; TableName:Production.Product
        /// </summary>
        [Id(Name = "ProductID")]
        public int Productid
        {
            set { _productid = value; }
            get { return _productid; }
        }
        /// <summary>
        ///  FieldName:Name; TableName:Production.Product
        /// </summary>
        [Id(Name = "Name")]
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        ///  FieldName:ProductNumber; TableName:Production.Product
        /// </summary>
        [Id(Name = "ProductNumber")]
        public string Productnumber
        {
            set { _productnumber = value; }
            get { return _productnumber; }
        }
        /// <summary>
        ///  FieldName:MakeFlag; TableName:Production.Product
        /// </summary>
        [Column(Name = "MakeFlag", Required = true)]
        public bool Makeflag
        {
            set { _makeflag = value; }
            get { return _makeflag; }
        }
        /// <summary>
        ///  FieldName:FinishedGoodsFlag; TableName:Production.Product
        /// </summary>
        [Column(Name = "FinishedGoodsFlag", Required = true)]
        public bool Finishedgoodsflag
        {
            set { _finishedgoodsflag = value; }
            get { return _finishedgoodsflag; }
        }
        /// <summary>
        ///  FieldName:Color; TableName:Production.Product
        /// </summary>
        [Column(Name = "Color", Required = false)]
        public string Color
        {
            set { _color = value; }
            get { return _color; }
        }
        /// <summary>
        ///  FieldName:SafetyStockLevel; TableName:Production.Product
        /// </summary>
        [Column(Name = "SafetyStockLevel", Required = true)]
        public short Safetystocklevel
        {
            set { _safetystocklevel = value; }
            get { return _safetystocklevel; }
        }
        /// <summary>
        ///  FieldName:ReorderPoint; TableName:Production.Product
        /// </summary>
        [Column(Name = "ReorderPoint", Required = true)]
        public short Reorderpoint
        {
            set { _reorderpoint = value; }
            get { return _reorderpoint; }
        }
        /// <summary>
        ///  FieldName:StandardCost; TableName:Production.Product
        /// </summary>
        [Column(Name = "StandardCost", Required = true)]
        public decimal Standardcost
        {
            set { _standardcost = value; }
            get { return _standardcost; }
        }
        /// <summary>
        ///  FieldName:ListPrice; TableName:Production.Product
        /// </summary>
        [Column(Name = "ListPrice", Required = true)]
        public decimal Listprice
        {
            set { _listprice = value; }
            get { return _listprice; }
        }
        /// <summary>
        ///  FieldName:Size; TableName:Production.Product
        /// </summary>
        [Column(Name = "Size", Required = false)]
        public string Size
        {
            set { _size = value; }
            get { return _size; }
        }
        /// <summary>
        ///  FieldName:SizeUnitMeasureCode; TableName:Production.Product
        /// </summary>
        [Column(Name = "SizeUnitMeasureCode", Required = false)]
        public string Sizeunitmeasurecode
        {
            set { _sizeunitmeasurecode = value; }
            get { return _sizeunitmeasurecode; }
        }
        /// <summary>
        ///  FieldName:WeightUnitMeasureCode; TableName:Production.Product
        /// </summary>
        [Column(Name = "WeightUnitMeasureCode", Required = false)]
        public string Weightunitmeasurecode
        {
            set { _weightunitmeasurecode = value; }
            get { return _weightunitmeasurecode; }
        }
        /// <summary>
        ///  FieldName:Weight; TableName:Production.Product
        /// </summary>
        [Column(Name = "Weight", Required = false)]
        public System.Nullable<decimal> Weight
        {
            set { _weight = value; }
            get { return _weight; }
        }
        /// <summary>
        ///  FieldName:DaysToManufacture; TableName:Production.Product
        /// </summary>
        [Column(Name = "DaysToManufacture", Required = true)]
        public int Daystomanufacture
        {
            set { _daystomanufacture = value; }
            get { return _daystomanufacture; }
        }
        /// <summary>
        ///  FieldName:ProductLine; TableName:Production.Product
        /// </summary>
        [Column(Name = "ProductLine", Required = false)]
        public string Productline
        {
            set { _productline = value; }
            get { return _productline; }
        }
        /// <summary>
        ///  FieldName:Class; TableName:Production.Product
        /// </summary>
        [Column(Name = "Class", Required = false)]
        public string Class
        {
            set { _class = value; }
            get { return _class; }
        }
        /// <summary>
        ///  FieldName:Style; TableName:Production.Product
        /// </summary>
        [Column(Name = "Style", Required = false)]
        public string Style
        {
            set { _style = value; }
            get { return _style; }
        }
        /// <summary>
        ///  FieldName:ProductSubcategoryID; TableName:Production.Product
        /// </summary>
        [Column(Name = "ProductSubcategoryID", Required = false)]
        public System.Nullable<int> Productsubcategoryid
        {
            set { _productsubcategoryid = value; }
            get { return _productsubcategoryid; }
        }
        /// <summary>
        ///  FieldName:ProductModelID; TableName:Production.Product
        /// </summary>
        [Column(Name = "ProductModelID", Required = false)]
        public System.Nullable<int> Productmodelid
        {
            set { _productmodelid = value; }
            get { return _productmodelid; }
        }
        /// <summary>
        ///  FieldName:SellStartDate; TableName:Production.Product
        /// </summary>
        [Column(Name = "SellStartDate", Required = true)]
        public System.DateTime Sellstartdate
        {
            set { _sellstartdate = value; }
            get { return _sellstartdate; }
        }
        /// <summary>
        ///  FieldName:SellEndDate; TableName:Production.Product
        /// </summary>
        [Column(Name = "SellEndDate", Required = false)]
        public System.Nullable<System.DateTime> Sellenddate
        {
            set { _sellenddate = value; }
            get { return _sellenddate; }
        }
        /// <summary>
        ///  FieldName:DiscontinuedDate; TableName:Production.Product
        /// </summary>
        [Column(Name = "DiscontinuedDate", Required = false)]
        public System.Nullable<System.DateTime> Discontinueddate
        {
            set { _discontinueddate = value; }
            get { return _discontinueddate; }
        }
        /// <summary>
        ///  FieldName:rowguid; TableName:Production.Product
        /// </summary>
        [Id(Name = "rowguid")]
        public object Rowguid
        {
            // Assigning a Guid stores it boxed, so reading it back as a Guid needs a cast that
            // unboxes it.
            set { _rowguid = value; }
            get { return _rowguid; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.Product
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
