/*
 * Maps Sales.SalesPerson, through the Normal attributes, to a plain data object whose properties
 * each read and write one private field without checks. Salespersonid and Rowguid carry Normal.Id,
 * and the rest carry Normal.Column with a Required flag. The money and rate values are decimals,
 * and ModifiedDate is the only DateTime.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.SalesPerson")]
    public class Salesperson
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
        /// Territoryid is int?, so null can mean that no territory is stored. Callers must check
        /// HasValue before using it as a number.
        /// </summary>
        private int? _territoryid;
        [Normal.Column(Name = "TerritoryID", Required = false)]
        public int? Territoryid
        {
          get
          {
          return _territoryid;
          }
          set
          {
          _territoryid = value;
		  }
        }
        /// <summary>
        /// SalesQuota is flagged Required = false but typed as a plain decimal, so the object
        /// cannot hold null here. An unset quota reads as 0.
        /// </summary>
        private decimal _salesquota;
        [Normal.Column(Name = "SalesQuota", Required = false)]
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
        private decimal _bonus;
        [Normal.Column(Name = "Bonus", Required = true)]
        public decimal Bonus
        {
          get
          {
          return _bonus;
          }
          set
          {
          _bonus = value;
		  }
        }
        /// <summary>
        /// Commissionpct is stored as given, with no range enforced: negative or very large values
        /// are accepted just as assigned.
        /// </summary>
        private decimal _commissionpct;
        [Normal.Column(Name = "CommissionPct", Required = true)]
        public decimal Commissionpct
        {
          get
          {
          return _commissionpct;
          }
          set
          {
          _commissionpct = value;
		  }
        }
        /// <summary>
        /// Salesytd and Saleslastyear are separate stored figures. Neither is computed from the
        /// other, or from any order data, inside this class.
        /// </summary>
        private decimal _salesytd;
        [Normal.Column(Name = "SalesYTD", Required = true)]
        public decimal Salesytd
        {
          get
          {
          return _salesytd;
          }
          set
          {
          _salesytd = value;
		  }
        }
        private decimal _saleslastyear;
        [Normal.Column(Name = "SalesLastYear", Required = true)]
        public decimal Saleslastyear
        {
          get
          {
          return _saleslastyear;
          }
          set
          {
          _saleslastyear = value;
		  }
        }
        /// <summary>
        /// Rowguid is an untyped object that starts as null. Its runtime type depends entirely on
        /// whatever assigns it.
        /// </summary>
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
