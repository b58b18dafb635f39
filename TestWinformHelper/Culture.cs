/*
 * Holds one Production.Culture row as a serializable object: three private fields behind
 * pass-through properties, two tagged Id and one tagged Column with Required set, and no
 * validation in any setter.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.Culture")]
    public class Culture
    {
        /// <summary>
        /// Strings start as null, and the setters accept null or empty values without complaint.
        /// </summary>
        private string _cultureid;
        private string _name;
        /// <summary>
        /// Reads DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:CultureID; TableName:Production.Culture
        /// </summary>
        [Id(Name = "CultureID")]
        public string Cultureid
        {
            set { _cultureid = value; }
            get { return _cultureid; }
        }
        /// <summary>
        ///  FieldName:Name; TableName:Production.Culture
        /// </summary>
        [Id(Name = "Name")]
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.Culture
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
