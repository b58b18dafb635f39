/*
 * Holds one row of Production.WorkOrder. WorkOrderID, ProductID and ScrapReasonID carry Id
 * attributes, and the quantities, dates and ModifiedDate carry Column attributes. The properties
 * are direct pass-throughs, so the three quantities and the three dates are independent values
 * that the class never compares.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Production.WorkOrder")]
    public class Workorder
    {
        #region Constructor

        public Workorder() { }
        #endregion
        #region Public Properties

        [Id(Name = "WorkOrderID")]
        public int Workorderid
        {
            get { return _workorderid; }
            set { _workorderid = value; }
        }

        [Id(Name = "ProductID")]
        public int Productid
        {
            get { return _productid; }
            set { _productid = value; }
        }

        [Column(Name = "OrderQty", Required = true)]
        public int Orderqty
        {
            get { return _orderqty; }
            set { _orderqty = value; }
        }

        /// <summary>
        /// Orderqty and Stockedqty are int but Scrappedqty is Int16, so adding them gives an int,
        /// and assigning an int sum back to Scrappedqty needs an explicit cast.
        /// </summary>
        [Column(Name = "StockedQty", Required = true)]
        public int Stockedqty
        {
            get { return _stockedqty; }
            set { _stockedqty = value; }
        }

        [Column(Name = "ScrappedQty", Required = true)]
        public Int16 Scrappedqty
        {
            get { return _scrappedqty; }
            set { _scrappedqty = value; }
        }

        [Column(Name = "StartDate", Required = true)]
        public DateTime Startdate
        {
            get { return _startdate; }
            set { _startdate = value; }
        }

        /// <summary>
        /// Enddate is nullable, in line with Required = false, so it can be null, while Startdate
        /// and Duedate read DateTime.MinValue until set.
        /// </summary>
        [Column(Name = "EndDate", Required = false)]
        public DateTime? Enddate
        {
            get { return _enddate; }
            set { _enddate = value; }
        }

        [Column(Name = "DueDate", Required = true)]
        public DateTime Duedate
        {
            get { return _duedate; }
            set { _duedate = value; }
        }

        /// <summary>
        /// Scrapreasonid is Int16? under an Id attribute, so it can hold null as well as a number
        /// from -32768 to 32767.
        /// </summary>
        [Id(Name = "ScrapReasonID")]
        public Int16? Scrapreasonid
        {
            get { return _scrapreasonid; }
            set { _scrapreasonid = value; }
        }

        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        private int _workorderid;
        private int _productid;
        private int _orderqty;
        private int _stockedqty;
        private Int16 _scrappedqty;
        private DateTime _startdate;
        private DateTime? _enddate;
        private DateTime _duedate;
        private Int16? _scrapreasonid;
        private DateTime _modifieddate;
        #endregion
    }
}
