/*
 * Holds one Production.ProductModelIllustration row as a serializable object, pairing a product
 * model id with an illustration id, both tagged Id, plus a modified date; the properties pass
 * values through.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductModelIllustration")]
    public class Productmodelillustration
    {
        /// <summary>
        /// Both ints default to 0, and since nothing here looks them up, an id that matches no
        /// Productmodel or Illustration is stored as given.
        /// </summary>
        private int _productmodelid;
        private int _illustrationid;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductModelID; TableName:Production.ProductModelIllustration
        /// </summary>
        [Id(Name = "ProductModelID")]
        public int Productmodelid
        {
            set { _productmodelid = value; }
            get { return _productmodelid; }
        }
        /// <summary>
        ///  FieldName:IllustrationID; TableName:Production.ProductModelIllustration
        /// </summary>
        [Id(Name = "IllustrationID")]
        public int Illustrationid
        {
            set { _illustrationid = value; }
            get { return _illustrationid; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductModelIllustration
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
