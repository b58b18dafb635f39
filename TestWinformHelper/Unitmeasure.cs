/*
 * Holds one row of Production.UnitMeasure: UnitMeasureCode and Name carry Id attributes,
 * ModifiedDate a required Column attribute, and the properties read and write private fields
 * directly.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Production.UnitMeasure")]
    public class Unitmeasure
    {
        #region Constructor

        public Unitmeasure() { }
        #endregion
        #region Public Properties

        [Id(Name = "UnitMeasureCode")]
        public string Unitmeasurecode
        {
            get { return _unitmeasurecode; }
            set { _unitmeasurecode = value; }
        }

        [Id(Name = "Name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        /// <summary>
        /// String is the same type as the string keyword the properties use, so fields and
        /// properties match in type; both fields start as null.
        /// </summary>
        private String _unitmeasurecode;
        private String _name;
        private DateTime _modifieddate;
        #endregion
    }
}
