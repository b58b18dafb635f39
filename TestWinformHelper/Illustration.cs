/*
 * Holds one Production.Illustration row as a serializable object: an int identifier tagged Id, a
 * Diagram string tagged Column with Required false, and a modified date, each property simply
 * storing and returning its private field.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.Illustration")]
    public class Illustration
    {
        private int _illustrationid;
        /// <summary>
        /// Kept as a plain string with no parsing or format check, and null until set.
        /// </summary>
        private string _diagram;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:IllustrationID; TableName:Production.Illustration
        /// </summary>
        [Id(Name = "IllustrationID")]
        public int Illustrationid
        {
            set { _illustrationid = value; }
            get { return _illustrationid; }
        }
        /// <summary>
        ///  FieldName:Diagram; TableName:Production.Illustration
        /// </summary>
        [Column(Name = "Diagram", Required = false)]
        public string Diagram
        {
            set { _diagram = value; }
            get { return _diagram; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.Illustration
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
