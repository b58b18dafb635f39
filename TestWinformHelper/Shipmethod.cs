/*
 * Holds one row of Purchasing.ShipMethod, with ShipMethodID, Name and rowguid under Id attributes
 * and ShipBase, ShipRate and ModifiedDate under required Column attributes. The properties only
 * hold values.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Purchasing.ShipMethod")]
    public class Shipmethod
    {
        #region Constructor

        public Shipmethod() { }
        #endregion
        #region Public Properties

        [Id(Name = "ShipMethodID")]
        public int Shipmethodid
        {
            get { return _shipmethodid; }
            set { _shipmethodid = value; }
        }

        [Id(Name = "Name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Shipbase and Shiprate are separate decimals that the class never combines into a charge,
        /// so any cost built from them is worked out by the caller.
        /// </summary>
        [Column(Name = "ShipBase", Required = true)]
        public decimal Shipbase
        {
            get { return _shipbase; }
            set { _shipbase = value; }
        }

        [Column(Name = "ShipRate", Required = true)]
        public decimal Shiprate
        {
            get { return _shiprate; }
            set { _shiprate = value; }
        }

        /// <summary>
        /// Rowguid is typed object, so the setter accepts any value and readers cast it back.
        /// </summary>
        [Id(Name = "rowguid")]
        public object Rowguid
        {
            get { return _rowguid; }
            set { _rowguid = value; }
        }

        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        private int _shipmethodid;
        private string _name;
        private decimal _shipbase;
        private decimal _shiprate;
        private object _rowguid;
        private DateTime _modifieddate;
        #endregion
    }
}
