/*
 * Holds one row of Sales.Currency, giving CurrencyCode and Name Id attributes and ModifiedDate a
 * required Column attribute; the properties only store and return their private fields.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Sales.Currency")]
    public class Currency
    {
        #region Constructor

        public Currency() { }
        #endregion
        #region Public Properties

        [Id(Name = "CurrencyCode")]
        public string Currencycode
        {
            get { return _currencycode; }
            set { _currencycode = value; }
        }

        /// <summary>
        /// Name is tagged with Id rather than Column, so it sets no Required flag of its own.
        /// </summary>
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
        private string _currencycode;
        private string _name;
        private DateTime _modifieddate;
        #endregion
    }
}
