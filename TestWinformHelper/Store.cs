/*
 * Represents one record of Sales.Store. Customerid, Salespersonid, Demographics and Rowguid carry
 * Normal.Id, while Name and ModifiedDate carry required Normal.Column attributes. Each property is
 * a plain get/set over its field.
 */
using System;

using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.Store")]
    public class Store
    {
        private int _customerid;
        [Normal.Id(Name = "CustomerID")]
        public int Customerid
        {
          get
          {
          return _customerid;
          }
          set
          {
          _customerid = value;
		  }
        }
        private string _name;
        [Normal.Column(Name = "Name", Required = true)]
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
        /// <summary>
        /// Salespersonid is int?, so a store object may hold no person id at all. Callers must
        /// handle the null case before using the value.
        /// </summary>
        private int? _salespersonid;
        [Normal.Id(Name = "SalesPersonID")]
        public int? Salespersonid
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
        /// Demographics is held as an opaque string: the class neither parses nor validates its
        /// content, and it is null until set.
        /// </summary>
        private string _demographics;
        [Normal.Id(Name = "Demographics")]
        public string Demographics
        {
          get
          {
          return _demographics;
          }
          set
          {
          _demographics = value;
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
