/*
 * Maps Sales.SalesTaxRate to a plain data object through the Normal attributes. Four properties
 * carry Normal.Id, and Taxrate, Name and ModifiedDate carry Normal.Column with Required = true.
 * Every property simply returns or stores its private field.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.SalesTaxRate")]
    public class Salestaxrate
    {
        /// <summary>
        /// The first of four properties marked Normal.Id here, along with Stateprovinceid, Taxtype
        /// and Rowguid. All of them are stored without any cross-checking.
        /// </summary>
        private int _salestaxrateid;
        [Normal.Id(Name = "SalesTaxRateID")]
        public int Salestaxrateid
        {
          get
          {
          return _salestaxrateid;
          }
          set
          {
          _salestaxrateid = value;
		  }
        }
        private int _stateprovinceid;
        [Normal.Id(Name = "StateProvinceID")]
        public int Stateprovinceid
        {
          get
          {
          return _stateprovinceid;
          }
          set
          {
          _stateprovinceid = value;
		  }
        }
        /// <summary>
        /// Taxtype is a short, and this class neither interprets nor bounds its values.
        /// </summary>
        private short _taxtype;
        [Normal.Id(Name = "TaxType")]
        public short Taxtype
        {
          get
          {
          return _taxtype;
          }
          set
          {
          _taxtype = value;
		  }
        }
        /// <summary>
        /// Taxrate is kept as a decimal and is not applied anywhere in this class. The code implies
        /// no scaling between percent and fraction.
        /// </summary>
        private decimal _taxrate;
        [Normal.Column(Name = "TaxRate", Required = true)]
        public decimal Taxrate
        {
          get
          {
          return _taxrate;
          }
          set
          {
          _taxrate = value;
		  }
        }
        /// <summary>
        /// Name is marked Required but is null until assigned, and nothing here rejects null or
        /// empty text.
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
