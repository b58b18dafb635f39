/*
 * Maps Sales.SpecialOffer to a plain data object through the Normal attributes. Specialofferid and
 * Rowguid carry Normal.Id. The description, discount, type, category, start and end dates, minimum
 * quantity and ModifiedDate are required Normal.Column properties, and MaxQty is the only optional
 * one. Each property simply returns or overwrites its private field, so relations such as start
 * before end, or minimum not above maximum, are not enforced here.
 */
using System;

using Normal;
using System.ComponentModel;
namespace TestWinformHelper
{
    [Serializable()]
    [Normal.Table(TableName = "Sales.SpecialOffer")]
    public class Specialoffer
    {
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
        private string _description;
        [Normal.Column(Name = "Description", Required = true)]
        public string Description
        {
          get
          {
          return _description;
          }
          set
          {
          _description = value;
		  }
        }
        /// <summary>
        /// Discountpct is stored as an unscaled decimal. The class neither clamps it nor converts
        /// between fraction and percent.
        /// </summary>
        private decimal _discountpct;
        [Normal.Column(Name = "DiscountPct", Required = true)]
        public decimal Discountpct
        {
          get
          {
          return _discountpct;
          }
          set
          {
          _discountpct = value;
		  }
        }
        /// <summary>
        /// Type and Category are required free-text strings that start as null. No fixed set of
        /// allowed values is checked here.
        /// </summary>
        private string _type;
        [Normal.Column(Name = "Type", Required = true)]
        public string Type
        {
          get
          {
          return _type;
          }
          set
          {
          _type = value;
		  }
        }
        private string _category;
        [Normal.Column(Name = "Category", Required = true)]
        public string Category
        {
          get
          {
          return _category;
          }
          set
          {
          _category = value;
		  }
        }
        /// <summary>
        /// Startdate and Enddate are both non-nullable, so an object of this class always holds
        /// both dates, each reading DateTime.MinValue until set.
        /// </summary>
        private DateTime _startdate;
        [Normal.Column(Name = "StartDate", Required = true)]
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
        private DateTime _enddate;
        [Normal.Column(Name = "EndDate", Required = true)]
        public DateTime Enddate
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
        /// <summary>
        /// Minqty defaults to 0. Maxqty is int?, so null means no maximum is stored. With Minqty 5
        /// and Maxqty 2, both values are still accepted exactly as assigned.
        /// </summary>
        private int _minqty;
        [Normal.Column(Name = "MinQty", Required = true)]
        public int Minqty
        {
          get
          {
          return _minqty;
          }
          set
          {
          _minqty = value;
		  }
        }
        private int? _maxqty;
        [Normal.Column(Name = "MaxQty", Required = false)]
        public int? Maxqty
        {
          get
          {
          return _maxqty;
          }
          set
          {
          _maxqty = value;
		  }
        }
        /// <summary>
        /// Rowguid is untyped and starts as null. Its contents are whatever the caller assigns.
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
