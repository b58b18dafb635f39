/*
 * Holds one Production.Location row as a serializable object with five private fields behind
 * pass-through properties; Locationid and Name carry Id attributes and the rest carry Column
 * attributes with Required true.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.Location")]
    public class Location
    {
        /// <summary>
        /// Sixteen-bit identifier, unlike the int identifiers of Product or Document;
        /// Productinventory.Locationid uses the same short type.
        /// </summary>
        private short _locationid;
        private string _name;
        /// <summary>
        /// Decimal keeps base-10 amounts exact, so a rate such as 0.1 is stored without the binary
        /// rounding a double would add.
        /// </summary>
        private decimal _costrate;
        /// <summary>
        /// Any decimal, including a negative one, is accepted; no range is enforced.
        /// </summary>
        private decimal _availability;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:LocationID; TableName:Production.Location
        /// </summary>
        [Id(Name = "LocationID")]
        public short Locationid
        {
            set { _locationid = value; }
            get { return _locationid; }
        }
        /// <summary>
        ///  FieldName:Name; TableName:Production.Location
        /// </summary>
        [Id(Name = "Name")]
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        ///  FieldName:CostRate; TableName:Production.Location
        /// </summary>
        [Column(Name = "CostRate", Required = true)]
        public decimal Costrate
        {
            set { _costrate = value; }
            get { return _costrate; }
        }
        /// <summary>
        ///  FieldName:Availability; TableName:Production.Location
        /// </summary>
        [Column(Name = "Availability", Required = true)]
        public decimal Availability
        {
            set { _availability = value; }
            get { return _availability; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.Location
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
