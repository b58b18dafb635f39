/*
 * Represents one record of Sales.SalesOrderHeaderSalesReason: two integer properties marked
 * Normal.Id, plus a required modification date. Each is a plain get/set over its private field,
 * with no validation.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.SalesOrderHeaderSalesReason")]
    public class Salesorderheadersalesreason
    {
        /// <summary>
        /// Both integer ids default to 0 and are stored separately. Nothing here checks that the
        /// pair refers to existing records elsewhere.
        /// </summary>
        private int _salesorderid;
        [Normal.Id(Name = "SalesOrderID")]
        public int Salesorderid
        {
          get
          {
          return _salesorderid;
          }
          set
          {
          _salesorderid = value;
		  }
        }
        private int _salesreasonid;
        [Normal.Id(Name = "SalesReasonID")]
        public int Salesreasonid
        {
          get
          {
          return _salesreasonid;
          }
          set
          {
          _salesreasonid = value;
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
