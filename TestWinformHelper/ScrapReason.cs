/*
 * Holds one Production.ScrapReason row as a serializable object: a short identifier and a name,
 * both tagged Id, and a modified date tagged Column; the properties pass values through.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ScrapReason")]
    public class Scrapreason
    {
        /// <summary>
        /// Sixteen-bit id, so values stop at 32767; an unchecked cast of a larger int wraps, for
        /// example (short)32768 gives -32768.
        /// </summary>
        private short _scrapreasonid;
        /// <summary>
        /// Null until set.
        /// </summary>
        private string _name;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ScrapReasonID; TableName:Production.ScrapReason
        /// </summary>
        [Id(Name = "ScrapReasonID")]
        public short Scrapreasonid
        {
            set { _scrapreasonid = value; }
            get { return _scrapreasonid; }
        }
        /// <summary>
        ///  FieldName:Name; TableName:Production.ScrapReason
        /// </summary>
        [Id(Name = "Name")]
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ScrapReason
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
