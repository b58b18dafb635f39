/*
 * Represents one record of Sales.ShoppingCartItem. The integer item id, the string cart id and the
 * product id carry Normal.Id, while Quantity and two required dates carry Normal.Column. Each
 * property passes straight through to its private field.
 */
using System;

using Normal;

namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.ShoppingCartItem")]
    public class Shoppingcartitem
    {
        private int _shoppingcartitemid;
        [Normal.Id(Name = "ShoppingCartItemID")]
        public int Shoppingcartitemid
        {
          get
          {
          return _shoppingcartitemid;
          }
          set
          {
          _shoppingcartitemid = value;
		  }
        }
        /// <summary>
        /// Shoppingcartid is a string marked Normal.Id, so the cart is identified by text rather
        /// than by a number. It is null until set.
        /// </summary>
        private string _shoppingcartid;
        [Normal.Id(Name = "ShoppingCartID")]
        public string Shoppingcartid
        {
          get
          {
          return _shoppingcartid;
          }
          set
          {
          _shoppingcartid = value;
		  }
        }
        /// <summary>
        /// Quantity is an int with no lower bound enforced here, so 0 or a negative count is stored
        /// just as given.
        /// </summary>
        private int _quantity;
        [Normal.Column(Name = "Quantity", Required = true)]
        public int Quantity
        {
          get
          {
          return _quantity;
          }
          set
          {
          _quantity = value;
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
        /// <summary>
        /// Datecreated and Modifieddate are set separately. Constructing or changing the object
        /// touches neither, so both read DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _datecreated;
        [Normal.Column(Name = "DateCreated", Required = true)]
        public DateTime Datecreated
        {
          get
          {
          return _datecreated;
          }
          set
          {
          _datecreated = value;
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
