/*
 * Represents one record of Sales.SalesReason: an integer Normal.Id, two required strings and a
 * required ModifiedDate. Each is kept in a private field that its property returns and overwrites
 * unchanged.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.SalesReason")]
    public class Salesreason
    {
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
        /// <summary>
        /// Name and Reasontype are marked Required but start as null. Nothing in this class rejects
        /// a null or empty string, so enforcing Required is left to whatever reads the attributes.
        /// </summary>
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
        private string _reasontype;
        [Normal.Column(Name = "ReasonType", Required = true)]
        public string Reasontype
        {
          get
          {
          return _reasontype;
          }
          set
          {
          _reasontype = value;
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
