/*
 * Holds one row of Sales.CurrencyRate. Four properties (the ID, rate date, and from and to
 * currency codes) carry Id attributes, and the two rates plus ModifiedDate carry required Column
 * attributes. Every property is a pass-through to its private field, so nothing here links the
 * from and to codes to Currency objects or checks that they differ.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Sales.CurrencyRate")]
    public class Currencyrate
    {
        #region Constructor

        public Currencyrate() { }
        #endregion
        #region Public Properties

        [Id(Name = "CurrencyRateID")]
        public int Currencyrateid
        {
            get { return _currencyrateid; }
            set { _currencyrateid = value; }
        }

        /// <summary>
        /// Currencyratedate is a non-nullable DateTime, so an unset one reads as DateTime.MinValue.
        /// </summary>
        [Id(Name = "CurrencyRateDate")]
        public DateTime Currencyratedate
        {
            get { return _currencyratedate; }
            set { _currencyratedate = value; }
        }

        [Id(Name = "FromCurrencyCode")]
        public string Fromcurrencycode
        {
            get { return _fromcurrencycode; }
            set { _fromcurrencycode = value; }
        }

        [Id(Name = "ToCurrencyCode")]
        public string Tocurrencycode
        {
            get { return _tocurrencycode; }
            set { _tocurrencycode = value; }
        }

        /// <summary>
        /// The rates are decimal, which keeps base-10 digits exactly, so a value such as 1.0002 is
        /// stored without binary rounding; the setter accepts any decimal, including zero or
        /// negative.
        /// </summary>
        [Column(Name = "AverageRate", Required = true)]
        public decimal Averagerate
        {
            get { return _averagerate; }
            set { _averagerate = value; }
        }

        [Column(Name = "EndOfDayRate", Required = true)]
        public decimal Endofdayrate
        {
            get { return _endofdayrate; }
            set { _endofdayrate = value; }
        }

        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        private int _currencyrateid;
        private DateTime _currencyratedate;
        private string _fromcurrencycode;
        private string _tocurrencycode;
        private decimal _averagerate;
        private decimal _endofdayrate;
        private DateTime _modifieddate;
        #endregion
    }
}
