/*
 * Entity class with a Table attribute whose four properties carry Id or Column attributes, so
 * WinFormHelper binds each to a control named like the property in any letter case, e.g. a TextBox
 * named customerid.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Sales.Individual")]
    public class Individual
    {
        #region Constructor

        public Individual() { }
        #endregion
        #region Public Properties

        [Id(Name = "CustomerID")]
        public int Customerid
        {
            get { return _customerid; }
            set { _customerid = value; }
        }

        [Column(Name = "ContactID", Required = true)]
        public int Contactid
        {
            get { return _contactid; }
            set { _contactid = value; }
        }

        [Column(Name = "Demographics", Required = false)]
        public string Demographics
        {
            get { return _demographics; }
            set { _demographics = value; }
        }

        /// <summary>
        /// Text that fails to parse on the way back leaves this at DateTime.MinValue, since the
        /// property is not nullable.
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        private int _customerid;
        private int _contactid;
        private string _demographics;
        private DateTime _modifieddate;
        #endregion
    }
}
