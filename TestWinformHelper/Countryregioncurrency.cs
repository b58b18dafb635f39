/*
 * Holds one row of Sales.CountryRegionCurrency, with the two code columns as Id-attributed string
 * properties and ModifiedDate as a required Column. Each property passes straight through to its
 * private field, so no trimming, length or null check happens here.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Sales.CountryRegionCurrency")]
    public class Countryregioncurrency
    {
        #region Constructor

        public Countryregioncurrency() { }
        #endregion
        #region Public Properties

        [Id(Name = "CountryRegionCode")]
        public string Countryregioncode
        {
            get { return _countryregioncode; }
            set { _countryregioncode = value; }
        }

        [Id(Name = "CurrencyCode")]
        public string Currencycode
        {
            get { return _currencycode; }
            set { _currencycode = value; }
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
        /// Both string fields start as null, while _modifieddate starts at DateTime.MinValue until
        /// set.
        /// </summary>
        private string _countryregioncode;
        private string _currencycode;
        private DateTime _modifieddate;
        #endregion
    }
}
