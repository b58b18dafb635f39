/*
 * Holds one Production.ProductDocument row as a serializable object, pairing a product id and a
 * document id, both tagged Id, with a modified date; the properties only store and return their
 * fields.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductDocument")]
    public class Productdocument
    {
        /// <summary>
        /// Plain ints: an instance never assigned reports 0 for both ids, and nothing here looks
        /// either id up.
        /// </summary>
        private int _productid;
        private int _documentid;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductID; TableName:Production.ProductDocument
        /// </summary>
        [Id(Name = "ProductID")]
        public int Productid
        {
            set { _productid = value; }
            get { return _productid; }
        }
        /// <summary>
        ///  FieldName:DocumentID; TableName:Production.ProductDocument
        /// </summary>
        [Id(Name = "DocumentID")]
        public int Documentid
        {
            set { _documentid = value; }
            get { return _documentid; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductDocument
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
