/*
 * Represents one record of Sales.SalesPersonQuotaHistory. Salespersonid, Quotadate and Rowguid
 * carry Normal.Id, alongside a required quota amount and ModifiedDate. Each is exposed through a
 * property that simply returns or overwrites its field.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.SalesPersonQuotaHistory")]
    public class Salespersonquotahistory
    {
        private int _salespersonid;
        [Normal.Id(Name = "SalesPersonID")]
        public int Salespersonid
        {
          get
          {
          return _salespersonid;
          }
          set
          {
          _salespersonid = value;
		  }
        }
        /// <summary>
        /// Quotadate is a full DateTime, so two values on the same day but at different times
        /// compare unequal, because DateTime equality compares ticks.
        /// </summary>
        private DateTime _quotadate;
        [Normal.Id(Name = "QuotaDate")]
        public DateTime Quotadate
        {
          get
          {
          return _quotadate;
          }
          set
          {
          _quotadate = value;
		  }
        }
        /// <summary>
        /// Salesquota is a non-nullable decimal that reads 0 until it is set. The class accepts any
        /// value, including a negative one.
        /// </summary>
        private decimal _salesquota;
        [Normal.Column(Name = "SalesQuota", Required = true)]
        public decimal Salesquota
        {
          get
          {
          return _salesquota;
          }
          set
          {
          _salesquota = value;
		  }
        }
        private object _rowguid;
        [Normal.Id(Name = "rowguid")]
        public object Rowguid
        {
          get
          {
          return _rowguid;
          }
          set
          {
          _rowguid = value;
		  }
        }
        private DateTime _modifieddate;
        [Normal.Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
          get
          {
          return _modifieddate;
          }
          set
          {
          _modifieddate = value;
		  }
        }
    }
}
