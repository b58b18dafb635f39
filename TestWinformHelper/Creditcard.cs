/*
 * Holds one row of Sales.CreditCard. CreditCardID and CardNumber carry Id attributes, while card
 * type, expiry month and year, and ModifiedDate carry Column attributes marked Required. The
 * properties are pass-through accessors over private fields, with no range check on the expiry
 * values.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Sales.CreditCard")]
    public class Creditcard
    {
        #region Constructor

        public Creditcard() { }
        #endregion
        #region Public Properties

        [Id(Name = "CreditCardID")]
        public int Creditcardid
        {
            get { return _creditcardid; }
            set { _creditcardid = value; }
        }

        [Column(Name = "CardType", Required = true)]
        public string Cardtype
        {
            get { return _cardtype; }
            set { _cardtype = value; }
        }

        [Id(Name = "CardNumber")]
        public string Cardnumber
        {
            get { return _cardnumber; }
            set { _cardnumber = value; }
        }

        /// <summary>
        /// Int16 holds -32768 to 32767 and the setter accepts any of these, so a month such as 13
        /// is stored as given.
        /// </summary>
        [Column(Name = "ExpMonth", Required = true)]
        public Int16 Expmonth
        {
            get { return _expmonth; }
            set { _expmonth = value; }
        }

        [Column(Name = "ExpYear", Required = true)]
        public Int16 Expyear
        {
            get { return _expyear; }
            set { _expyear = value; }
        }

        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        private int _creditcardid;
        private string _cardtype;
        private string _cardnumber;
        private Int16 _expmonth;
        private Int16 _expyear;
        private DateTime _modifieddate;
        #endregion
    }
}
