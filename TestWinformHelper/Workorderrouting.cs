/*
 * Entity class with a Table attribute; three properties carry Id attributes and the rest Column
 * attributes, so WinFormHelper handles all twelve. It mixes plain and nullable value types, which
 * decides what empty or bad form text turns into: null for the nullable ones, the type's default
 * for the others.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Production.WorkOrderRouting")]
    public class Workorderrouting
    {
        #region Constructor

        public Workorderrouting() { }
        #endregion
        #region Public Properties

        /// <summary>
        /// If a property elsewhere has this type, FillObjectProperty sets only the first of these
        /// three Id properties from the control text and leaves the other two at 0.
        /// </summary>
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

        /// <summary>
        /// Parsed as a short, so text above 32767 overflows, converts to null and leaves 0 here.
        /// </summary>
        [Id(Name = "OperationSequence")]
        public Int16 Operationsequence
        {
            get { return _operationsequence; }
            set { _operationsequence = value; }
        }

        [Column(Name = "LocationID", Required = true)]
        public Int16 Locationid
        {
            get { return _locationid; }
            set { _locationid = value; }
        }

        [Column(Name = "ScheduledStartDate", Required = true)]
        public DateTime Scheduledstartdate
        {
            get { return _scheduledstartdate; }
            set { _scheduledstartdate = value; }
        }

        [Column(Name = "ScheduledEndDate", Required = true)]
        public DateTime Scheduledenddate
        {
            get { return _scheduledenddate; }
            set { _scheduledenddate = value; }
        }

        /// <summary>
        /// Empty text converts to null, so a cleared field stays null here instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [Column(Name = "ActualStartDate", Required = false)]
        public DateTime? Actualstartdate
        {
            get { return _actualstartdate; }
            set { _actualstartdate = value; }
        }

        [Column(Name = "ActualEndDate", Required = false)]
        public DateTime? Actualenddate
        {
            get { return _actualenddate; }
            set { _actualenddate = value; }
        }

        [Column(Name = "ActualResourceHrs", Required = false)]
        public decimal? Actualresourcehrs
        {
            get { return _actualresourcehrs; }
            set { _actualresourcehrs = value; }
        }

        /// <summary>
        /// Shown with NumberFormat, e.g. "F2" turns 1500m into "1500.00"; reading "1500.00" back
        /// gives 1500.00m.
        /// </summary>
        [Column(Name = "PlannedCost", Required = true)]
        public decimal Plannedcost
        {
            get { return _plannedcost; }
            set { _plannedcost = value; }
        }

        [Column(Name = "ActualCost", Required = false)]
        public decimal? Actualcost
        {
            get { return _actualcost; }
            set { _actualcost = value; }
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
        private Int16 _operationsequence;
        private Int16 _locationid;
        private DateTime _scheduledstartdate;
        private DateTime _scheduledenddate;
        private DateTime? _actualstartdate;
        private DateTime? _actualenddate;
        private decimal? _actualresourcehrs;
        private decimal _plannedcost;
        private decimal? _actualcost;
        private DateTime _modifieddate;
        #endregion
    }
}
