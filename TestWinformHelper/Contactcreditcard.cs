/*
 * Holds one row of Sales.ContactCreditCard as a plain object. Attributes pair each property with a
 * column name: two properties carry Id attributes and ModifiedDate carries a required Column
 * attribute. Every property simply reads and writes its private field, and the Serializable
 * attribute lets binary serialization copy those fields.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Sales.ContactCreditCard")]
    public class Contactcreditcard
    {
        #region Constructor

        public Contactcreditcard() { }
        #endregion
        #region Public Properties

        [Id(Name = "ContactID")]
        public int Contactid
        {
            get { return _contactid; }
            set { _contactid = value; }
        }

        [Id(Name = "CreditCardID")]
        public int Creditcardid
        {
            get { return _creditcardid; }
            set { _creditcardid = value; }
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
        /// These are value types, so a new object reads 0, 0 and DateTime.MinValue until a setter
        /// runs.
        /// </summary>
        private int _contactid;
        private int _creditcardid;
        private DateTime _modifieddate;
        #endregion
    }
}
