/*
 * Holds one Production.TransactionHistoryArchive row as a serializable object, with the same nine
 * fields, types and attribute kinds as Transactionhistory but its own table name. Each property
 * stores and returns its field unchanged. Because the two classes share no base type or interface,
 * copying a Transactionhistory into an archive instance means assigning all nine properties one by
 * one; a property missed in that copy keeps its default of 0, null or DateTime.MinValue.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.TransactionHistoryArchive")]
    public class Transactionhistoryarchive
    {
        /// <summary>
        /// The archived transaction id is set by the caller and nothing generates it, so keeping it
        /// equal to the source row's id is left to the code that copies.
        /// </summary>
        private int _transactionid;
        private int _productid;
        private int _referenceorderid;
        private int _referenceorderlineid;
        /// <summary>
        /// DateTime values carry a Kind, and the setter keeps whatever Kind the caller supplies, so
        /// local and UTC times are not normalized.
        /// </summary>
        private System.DateTime _transactiondate;
        /// <summary>
        /// Unchecked free string, null until set.
        /// </summary>
        private string _transactiontype;
        /// <summary>
        /// Int quantity with no sign check, so negative values are stored as given.
        /// </summary>
        private int _quantity;
        /// <summary>
        /// Exact decimal; a cost such as 0.1 keeps its value where a double would round it.
        /// </summary>
        private decimal _actualcost;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:TransactionID; TableName:Production.TransactionHistoryArchive
        /// </summary>
        [Id(Name = "TransactionID")]
        public int Transactionid
        {
            set { _transactionid = value; }
            get { return _transactionid; }
        }
        /// <summary>
        ///  FieldName:ProductID; TableName:Production.TransactionHistoryArchive
        /// </summary>
        [Id(Name = "ProductID")]
        public int Productid
        {
            set { _productid = value; }
            get { return _productid; }
        }
        /// <summary>
        ///  FieldName:ReferenceOrderID; TableName:Production.TransactionHistoryArchive
        /// </summary>
        [Id(Name = "ReferenceOrderID")]
        public int Referenceorderid
        {
            set { _referenceorderid = value; }
            get { return _referenceorderid; }
        }
        /// <summary>
        ///  FieldName:ReferenceOrderLineID; TableName:Production.TransactionHistoryArchive
        /// </summary>
        [Id(Name = "ReferenceOrderLineID")]
        public int Referenceorderlineid
        {
            set { _referenceorderlineid = value; }
            get { return _referenceorderlineid; }
        }
        /// <summary>
        ///  FieldName:TransactionDate; TableName:Production.TransactionHistoryArchive
        /// </summary>
        [Column(Name = "TransactionDate", Required = true)]
        public System.DateTime Transactiondate
        {
            set { _transactiondate = value; }
            get { return _transactiondate; }
        }
        /// <summary>
        ///  FieldName:TransactionType; TableName:Production.TransactionHistoryArchive
        /// </summary>
        [Column(Name = "TransactionType", Required = true)]
        public string Transactiontype
        {
            set { _transactiontype = value; }
            get { return _transactiontype; }
        }
        /// <summary>
        ///  FieldName:Quantity; TableName:Production.TransactionHistoryArchive
        /// </summary>
        [Column(Name = "Quantity", Required = true)]
        public int Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        /// <summary>
        ///  FieldName:ActualCost; TableName:Production.TransactionHistoryArchive
        /// </summary>
        [Column(Name = "ActualCost", Required = true)]
        public decimal Actualcost
        {
            set { _actualcost = value; }
            get { return _actualcost; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.TransactionHistoryArchive
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
