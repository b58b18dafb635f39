/*
 * Represents one record of Sales.SalesTerritoryHistory. Salespersonid, Territoryid, Startdate and
 * Rowguid carry Normal.Id, an optional Enddate closes the span, and ModifiedDate is stored
 * alongside. Each property returns or overwrites its private field without checks.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.SalesTerritoryHistory")]
    public class Salesterritoryhistory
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
        /// Startdate is non-nullable and reads DateTime.MinValue until it is set. Because it
        /// carries Normal.Id, its full time of day is part of the value stored.
        /// </summary>
        private DateTime _startdate;
        [Normal.Id(Name = "StartDate")]
        public DateTime Startdate
        {
          get
          {
          return _startdate;
          }
          set
          {
          _startdate = value;
		  }
        }
        /// <summary>
        /// Enddate is DateTime?, so null can mean that no end is stored. Nothing here requires it
        /// to come after Startdate, so an end earlier than the start is accepted as assigned.
        /// </summary>
        private DateTime? _enddate;
        [Normal.Column(Name = "EndDate", Required = false)]
        public DateTime? Enddate
        {
          get
          {
          return _enddate;
          }
          set
          {
          _enddate = value;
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
