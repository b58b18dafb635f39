/*
 * Holds one row of Purchasing.VendorContact: VendorID, ContactID and ContactTypeID all carry Id
 * attributes, ModifiedDate a required Column attribute, and each property passes values straight
 * to a private field.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable, Table(TableName = "Purchasing.VendorContact")]
    public class Vendorcontact
    {
        #region Constructor

        public Vendorcontact() { }
        #endregion
        #region Public Properties

        [Id(Name = "VendorID")]
        public int Vendorid
        {
            get { return _vendorid; }
            set { _vendorid = value; }
        }

        [Id(Name = "ContactID")]
        public int Contactid
        {
            get { return _contactid; }
            set { _contactid = value; }
        }

        /// <summary>
        /// Unlike Addresstypeid in the address classes, Contacttypeid sits under an Id attribute,
        /// so it sets no Required flag.
        /// </summary>
        [Id(Name = "ContactTypeID")]
        public int Contacttypeid
        {
            get { return _contacttypeid; }
            set { _contacttypeid = value; }
        }

        [Column(Name = "ModifiedDate", Required = true)]
        public DateTime Modifieddate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }
        #endregion

        #region fileds declare
        private int _vendorid;
        private int _contactid;
        private int _contacttypeid;
        private DateTime _modifieddate;
        #endregion
    }
}
