/*
 * Represents one record of the Sales.SalesOrderHeader table, which the Normal.Table attribute
 * names, as a plain data object. Each private field backs one public property: the getter returns
 * the field, and the setter stores the assigned value unchanged, with no validation and no change
 * notification. Normal.Column attributes give a column name and a Required flag, while Normal.Id
 * attributes give only a name. What those attributes mean is left to the Normal library that reads
 * them. Every property marked Required = false is a string or a nullable value type, so null can
 * stand for a missing value. [Serializable] lets runtime serializers such as BinaryFormatter copy
 * the private fields directly.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.SalesOrderHeader")]
    public class Salesorderheader
    {
        /// <summary>
        /// The order number starts at 0 until it is assigned. By this value alone, an object that
        /// was never filled cannot be told apart from one whose key really is 0.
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
        /// <summary>
        /// Revisionnumber is a short (Int16), so an int must be cast explicitly to assign it. A
        /// value above 32767 then wraps, or throws in a checked context.
        /// </summary>
        private short _revisionnumber;
        [Normal.Column(Name = "RevisionNumber", Required = true)]
        public short Revisionnumber
        {
          get
          {
          return _revisionnumber;
          }
          set
          {
          _revisionnumber = value;
		  }
        }
        /// <summary>
        /// Orderdate and Duedate are non-nullable DateTime values marked Required. Left unset, they
        /// hold DateTime.MinValue rather than null, so an unset date can only be detected by
        /// comparing against that value.
        /// </summary>
        private DateTime _orderdate;
        [Normal.Column(Name = "OrderDate", Required = true)]
        public DateTime Orderdate
        {
          get
          {
          return _orderdate;
          }
          set
          {
          _orderdate = value;
		  }
        }
        private DateTime _duedate;
        [Normal.Column(Name = "DueDate", Required = true)]
        public DateTime Duedate
        {
          get
          {
          return _duedate;
          }
          set
          {
          _duedate = value;
		  }
        }
        /// <summary>
        /// ShipDate is DateTime?, to go with Required = false: null means no ship date is stored.
        /// Check HasValue before reading .Value, which throws InvalidOperationException when the
        /// value is null.
        /// </summary>
        private DateTime? _shipdate;
        [Normal.Column(Name = "ShipDate", Required = false)]
        public DateTime? Shipdate
        {
          get
          {
          return _shipdate;
          }
          set
          {
          _shipdate = value;
		  }
        }
        /// <summary>
        /// Status is stored as a raw short, and the class gives its values no meaning or range.
        /// </summary>
        private short _status;
        [Normal.Column(Name = "Status", Required = true)]
        public short Status
        {
          get
          {
          return _status;
          }
          set
          {
          _status = value;
		  }
        }
        private bool _onlineorderflag;
        [Normal.Column(Name = "OnlineOrderFlag", Required = true)]
        public bool Onlineorderflag
        {
          get
          {
          return _onlineorderflag;
          }
          set
          {
          _onlineorderflag = value;
		  }
        }
        /// <summary>
        /// Salesordernumber carries Normal.Id but is a string, so it may be null or empty. Nothing
        /// in this class keeps it filled.
        /// </summary>
        private string _salesordernumber;
        [Normal.Id(Name = "SalesOrderNumber")]
        public string Salesordernumber
        {
          get
          {
          return _salesordernumber;
          }
          set
          {
          _salesordernumber = value;
		  }
        }
        private string _purchaseordernumber;
        [Normal.Column(Name = "PurchaseOrderNumber", Required = false)]
        public string Purchaseordernumber
        {
          get
          {
          return _purchaseordernumber;
          }
          set
          {
          _purchaseordernumber = value;
		  }
        }
        private string _accountnumber;
        [Normal.Column(Name = "AccountNumber", Required = false)]
        public string Accountnumber
        {
          get
          {
          return _accountnumber;
          }
          set
          {
          _accountnumber = value;
		  }
        }
        /// <summary>
        /// Together with Salesorderid, Salesordernumber, Salespersonid and Rowguid, this is one of
        /// five properties here marked Normal.Id.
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
        [Normal.Column(Name = "ContactID", Required = true)]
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
        /// <summary>
        /// Salespersonid is marked Normal.Id but is int?, so unlike Salesorderid and Customerid it
        /// can be null. Code that reads it must handle the missing case.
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
        private int _billtoaddressid;
        [Normal.Column(Name = "BillToAddressID", Required = true)]
        public int Billtoaddressid
        {
          get
          {
          return _billtoaddressid;
          }
          set
          {
          _billtoaddressid = value;
		  }
        }
        private int _shiptoaddressid;
        [Normal.Column(Name = "ShipToAddressID", Required = true)]
        public int Shiptoaddressid
        {
          get
          {
          return _shiptoaddressid;
          }
          set
          {
          _shiptoaddressid = value;
		  }
        }
        private int _shipmethodid;
        [Normal.Column(Name = "ShipMethodID", Required = true)]
        public int Shipmethodid
        {
          get
          {
          return _shipmethodid;
          }
          set
          {
          _shipmethodid = value;
		  }
        }
        /// <summary>
        /// Creditcardid, Creditcardapprovalcode and Currencyrateid are separate optional values:
        /// setting one neither fills nor clears the others.
        /// </summary>
        private int? _creditcardid;
        [Normal.Column(Name = "CreditCardID", Required = false)]
        public int? Creditcardid
        {
          get
          {
          return _creditcardid;
          }
          set
          {
          _creditcardid = value;
		  }
        }
        private string _creditcardapprovalcode;
        [Normal.Column(Name = "CreditCardApprovalCode", Required = false)]
        public string Creditcardapprovalcode
        {
          get
          {
          return _creditcardapprovalcode;
          }
          set
          {
          _creditcardapprovalcode = value;
		  }
        }
        private int? _currencyrateid;
        [Normal.Column(Name = "CurrencyRateID", Required = false)]
        public int? Currencyrateid
        {
          get
          {
          return _currencyrateid;
          }
          set
          {
          _currencyrateid = value;
		  }
        }
        /// <summary>
        /// Money amounts use decimal, so sums of cents are exact: 0.10m + 0.20m equals 0.30m, which
        /// double arithmetic does not give.
        /// </summary>
        private decimal _subtotal;
        [Normal.Column(Name = "SubTotal", Required = true)]
        public decimal Subtotal
        {
          get
          {
          return _subtotal;
          }
          set
          {
          _subtotal = value;
		  }
        }
        private decimal _taxamt;
        [Normal.Column(Name = "TaxAmt", Required = true)]
        public decimal Taxamt
        {
          get
          {
          return _taxamt;
          }
          set
          {
          _taxamt = value;
		  }
        }
        private decimal _freight;
        [Normal.Column(Name = "Freight", Required = true)]
        public decimal Freight
        {
          get
          {
          return _freight;
          }
          set
          {
          _freight = value;
		  }
        }
        /// <summary>
        /// Totaldue is stored exactly as assigned and is never computed here. With Subtotal 100,
        /// Taxamt 8 and Freight 2, it still holds whatever was last set, not 110, unless a caller
        /// sets it.
        /// </summary>
        private decimal _totaldue;
        [Normal.Column(Name = "TotalDue", Required = true)]
        public decimal Totaldue
        {
          get
          {
          return _totaldue;
          }
          set
          {
          _totaldue = value;
		  }
        }
        private string _comment;
        [Normal.Column(Name = "Comment", Required = false)]
        public string Comment
        {
          get
          {
          return _comment;
          }
          set
          {
          _comment = value;
		  }
        }
        /// <summary>
        /// Rowguid is typed object, so any boxed value or null fits, and it starts as null. Callers
        /// must cast or unbox it to its actual runtime type before use.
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
        /// <summary>
        /// No setter in this class updates ModifiedDate. A caller that changes other properties
        /// must set it separately if it is meant to follow those changes.
        /// </summary>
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
