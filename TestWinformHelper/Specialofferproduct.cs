/*
 * Represents one record of Sales.SpecialOfferProduct, pairing an offer id with a product id. Both
 * integers and Rowguid carry Normal.Id, and ModifiedDate is the only Normal.Column.
 */
using System;

using Normal;
namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.SpecialOfferProduct")]
    public class Specialofferproduct
    {
        /// <summary>
        /// Both ids default to 0 and are set separately, so a half-filled pair can exist. Nothing
        /// here checks either id against an offer or a product.
        /// </summary>
        private int _specialofferid;
        [Normal.Id(Name = "SpecialOfferID")]
        public int Specialofferid
        {
          get
          {
          return _specialofferid;
          }
          set
          {
          _specialofferid = value;
		  }
        }
        private int _productid;
        [Normal.Id(Name = "ProductID")]
        public int Productid
        {
          get
          {
          return _productid;
          }
          set
          {
          _productid = value;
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
