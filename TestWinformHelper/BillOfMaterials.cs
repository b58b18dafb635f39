/*
 * Carries the values of one Production.BillOfMaterials row as a plain serializable object: nine
 * private fields, each exposed by a public property whose setter stores the value and whose getter
 * returns it unchanged. The Table attribute names the table, and each property carries either an
 * Id or a Column attribute with the column name, Column also with a Required flag; nothing in this
 * class reads those attributes. No setter validates or converts, so properties may be set in any
 * order.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    /// <summary>
    /// With Serializable, formatters that honor it write the private fields below by name, so
    /// renaming one changes the serialized shape.
    /// </summary>
    [Serializable]
    [Table(TableName = "Production.BillOfMaterials")]
    public class Billofmaterials
    {
        private int _billofmaterialsid;
        /// <summary>
        /// Nullable, so a fresh instance holds no value here, while the plain int, short and
        /// decimal fields start at 0 and the DateTime fields at DateTime.MinValue.
        /// </summary>
        private System.Nullable<int> _productassemblyid;
        private int _componentid;
        private System.DateTime _startdate;
        /// <summary>
        /// Nothing checks this against _startdate, so an end earlier than the start is stored as
        /// given.
        /// </summary>
        private System.Nullable<System.DateTime> _enddate;
        private string _unitmeasurecode;
        /// <summary>
        /// A short holds -32768 to 32767; an int cast in with (short) outside that range wraps, so
        /// 40000 becomes -25536 in an unchecked context.
        /// </summary>
        private short _bomlevel;
        private decimal _perassemblyqty;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:BillOfMaterialsID; TableName:Production.BillOfMaterials
        /// </summary>
        [Id(Name = "BillOfMaterialsID")]
        public int Billofmaterialsid
        {
            set { _billofmaterialsid = value; }
            get { return _billofmaterialsid; }
        }
        /// <summary>
        ///  FieldName:ProductAssemblyID; TableName:Production.BillOfMaterials
        /// </summary>
        [Id(Name = "ProductAssemblyID")]
        public System.Nullable<int> Productassemblyid
        {
            set { _productassemblyid = value; }
            get { return _productassemblyid; }
        }
        /// <summary>
        ///  FieldName:ComponentID; TableName:Production.BillOfMaterials
        /// </summary>
        [Id(Name = "ComponentID")]
        public int Componentid
        {
            set { _componentid = value; }
            get { return _componentid; }
        }
        /// <summary>
        ///  FieldName:StartDate; TableName:Production.BillOfMaterials
        /// </summary>
        [Id(Name = "StartDate")]
        public System.DateTime Startdate
        {
            set { _startdate = value; }
            get { return _startdate; }
        }
        /// <summary>
        ///  FieldName:EndDate; TableName:Production.BillOfMaterials
        /// </summary>
        [Column(Name = "EndDate", Required = false)]
        public System.Nullable<System.DateTime> Enddate
        {
            set { _enddate = value; }
            get { return _enddate; }
        }
        /// <summary>
        ///  FieldName:UnitMeasureCode; TableName:Production.BillOfMaterials
        /// </summary>
        [Id(Name = "UnitMeasureCode")]
        public string Unitmeasurecode
        {
            set { _unitmeasurecode = value; }
            get { return _unitmeasurecode; }
        }
        /// <summary>
        ///  FieldName:BOMLevel; TableName:Production.BillOfMaterials
        /// </summary>
        [Column(Name = "BOMLevel", Required = true)]
        public short Bomlevel
        {
            set { _bomlevel = value; }
            get { return _bomlevel; }
        }
        /// <summary>
        ///  FieldName:PerAssemblyQty; TableName:Production.BillOfMaterials
        /// </summary>
        [Column(Name = "PerAssemblyQty", Required = true)]
        public decimal Perassemblyqty
        {
            set { _perassemblyqty = value; }
            get { return _perassemblyqty; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.BillOfMaterials
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
