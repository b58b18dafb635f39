/*
 * Holds one Production.ProductReview row as a serializable object with eight fields behind
 * pass-through properties. Id attributes sit on Productreviewid, Productid, Reviewername and
 * Comments; ReviewDate, EmailAddress, Rating and ModifiedDate carry Column attributes with
 * Required true. Nothing validates the rating range, the email format or the text lengths.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductReview")]
    public class Productreview
    {
        /// <summary>
        /// 0 until assigned.
        /// </summary>
        private int _productreviewid;
        private int _productid;
        private string _reviewername;
        /// <summary>
        /// Reviewdate and Modifieddate are separate values; setting one never updates the other.
        /// </summary>
        private System.DateTime _reviewdate;
        /// <summary>
        /// Stored as an arbitrary string; the setter does no address syntax check, so empty or
        /// malformed text is kept.
        /// </summary>
        private string _emailaddress;
        /// <summary>
        /// Plain int with no bounds: 0, negatives and large values such as 100 are all stored, and
        /// an unset instance reports 0.
        /// </summary>
        private int _rating;
        /// <summary>
        /// Free text that may be null; it carries an Id attribute here, like Reviewername.
        /// </summary>
        private string _comments;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductReviewID; TableName:Production.ProductReview
        /// </summary>
        [Id(Name = "ProductReviewID")]
        public int Productreviewid
        {
            set { _productreviewid = value; }
            get { return _productreviewid; }
        }
        /// <summary>
        ///  FieldName:ProductID; TableName:Production.ProductReview
        /// </summary>
        [Id(Name = "ProductID")]
        public int Productid
        {
            set { _productid = value; }
            get { return _productid; }
        }
        /// <summary>
        ///  FieldName:ReviewerName; TableName:Production.ProductReview
        /// </summary>
        [Id(Name = "ReviewerName")]
        public string Reviewername
        {
            set { _reviewername = value; }
            get { return _reviewername; }
        }
        /// <summary>
        ///  FieldName:ReviewDate; TableName:Production.ProductReview
        /// </summary>
        [Column(Name = "ReviewDate", Required = true)]
        public System.DateTime Reviewdate
        {
            set { _reviewdate = value; }
            get { return _reviewdate; }
        }
        /// <summary>
        ///  FieldName:EmailAddress; TableName:Production.ProductReview
        /// </summary>
        [Column(Name = "EmailAddress", Required = true)]
        public string Emailaddress
        {
            set { _emailaddress = value; }
            get { return _emailaddress; }
        }
        /// <summary>
        ///  FieldName:Rating; TableName:Production.ProductReview
        /// </summary>
        [Column(Name = "Rating", Required = true)]
        public int Rating
        {
            set { _rating = value; }
            get { return _rating; }
        }
        /// <summary>
        ///  FieldName:Comments; TableName:Production.ProductReview
        /// </summary>
        [Id(Name = "Comments")]
        public string Comments
        {
            set { _comments = value; }
            get { return _comments; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductReview
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
