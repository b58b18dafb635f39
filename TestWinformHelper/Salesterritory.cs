/*
 * Represents one record of Sales.SalesTerritory. Territoryid, Name and Rowguid carry Normal.Id.
 * The country code, group, four decimal sales and cost totals, and ModifiedDate carry
 * Normal.Column with Required = true. Each property reads and writes its own private field, and
 * none takes its value from another.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.SalesTerritory")]
    public class Salesterritory
    {
        private int _territoryid;
        [Normal.Id(Name = "TerritoryID")]
        public int Territoryid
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
        /// Name carries Normal.Id but is a reference type that starts as null. The class does not
        /// trim, case-fold or otherwise normalise it, so "North" and "north " remain distinct
        /// values.
        /// </summary>
        private string _name;
        [Normal.Id(Name = "Name")]
        public string Name
        {
          get
          {
          return _name;
          }
          set
          {
          _name = value;
		  }
        }
        private string _countryregioncode;
        [Normal.Column(Name = "CountryRegionCode", Required = true)]
        public string Countryregioncode
        {
          get
          {
          return _countryregioncode;
          }
          set
          {
          _countryregioncode = value;
		  }
        }
        /// <summary>
        /// This property maps to a column named Group, the same word as the SQL keyword GROUP.
        /// Quoting it is left to whatever builds SQL from the attribute.
        /// </summary>
        private string _group;
        [Normal.Column(Name = "Group", Required = true)]
        public string Group
        {
          get
          {
          return _group;
          }
          set
          {
          _group = value;
		  }
        }
        /// <summary>
        /// The four decimal totals are separate values. For example, Salesytd 500 and Costytd 300
        /// produce no stored margin of 200; a caller has to compute such figures itself.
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
        private decimal _costytd;
        [Normal.Column(Name = "CostYTD", Required = true)]
        public decimal Costytd
        {
          get
          {
          return _costytd;
          }
          set
          {
          _costytd = value;
		  }
        }
        private decimal _costlastyear;
        [Normal.Column(Name = "CostLastYear", Required = true)]
        public decimal Costlastyear
        {
          get
          {
          return _costlastyear;
          }
          set
          {
          _costlastyear = value;
		  }
        }
        /// <summary>
        /// Rowguid holds any object and starts as null. Callers must know its runtime type in order
        /// to cast it.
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
