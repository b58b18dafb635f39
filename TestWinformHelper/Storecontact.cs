/*
 * Represents one record of Sales.StoreContact, linking a customer, a contact and a contact type.
 * These three integers and Rowguid carry Normal.Id, and ModifiedDate is the only Normal.Column.
 */
using System;

using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.StoreContact")]
    public class Storecontact
    {
        /// <summary>
        /// Each id reads 0 until assigned. Nothing here checks the three ids together, so repeated
        /// or partly filled combinations are stored exactly as given.
        /// </summary>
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
        private int _contactid;
        [Normal.Id(Name = "ContactID")]
        public int Contactid
        {
          get
          {
          return _contactid;
          }
          set
          {
          _contactid = value;
		  }
        }
        private int _contacttypeid;
        [Normal.Id(Name = "ContactTypeID")]
        public int Contacttypeid
        {
          get
          {
          return _contacttypeid;
          }
          set
          {
          _contacttypeid = value;
		  }
        }
        /// <summary>
        /// Rowguid accepts any object or null. Nothing here ties its value to the other ids.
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
