/*
 * Holds one Production.ProductPhoto row as a serializable object: an int identifier tagged Id, two
 * photo payloads typed as object with their file names as strings, all four with Required false,
 * and a modified date. Setters store the references as given, so a payload and its file name can
 * be set independently and may disagree.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.ProductPhoto")]
    public class Productphoto
    {
        private int _productphotoid;
        /// <summary>
        /// Object-typed payload: a byte array or any other value can be stored, and since the field
        /// holds a reference, changes made to a stored array through another reference show up here
        /// too.
        /// </summary>
        private object _thumbnailphoto;
        private string _thumbnailphotofilename;
        /// <summary>
        /// Same as the thumbnail field; for serialization the stored object must itself be
        /// serializable, which a byte array is.
        /// </summary>
        private object _largephoto;
        private string _largephotofilename;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:ProductPhotoID; TableName:Production.ProductPhoto
        /// </summary>
        [Id(Name = "ProductPhotoID")]
        public int Productphotoid
        {
            set { _productphotoid = value; }
            get { return _productphotoid; }
        }
        /// <summary>
        ///  FieldName:ThumbNailPhoto; TableName:Production.ProductPhoto
        /// </summary>
        [Column(Name = "ThumbNailPhoto", Required = false)]
        public object Thumbnailphoto
        {
            set { _thumbnailphoto = value; }
            get { return _thumbnailphoto; }
        }
        /// <summary>
        ///  FieldName:ThumbnailPhotoFileName; TableName:Production.ProductPhoto
        /// </summary>
        [Column(Name = "ThumbnailPhotoFileName", Required = false)]
        public string Thumbnailphotofilename
        {
            set { _thumbnailphotofilename = value; }
            get { return _thumbnailphotofilename; }
        }
        /// <summary>
        ///  FieldName:LargePhoto; TableName:Production.ProductPhoto
        /// </summary>
        [Column(Name = "LargePhoto", Required = false)]
        public object Largephoto
        {
            set { _largephoto = value; }
            get { return _largephoto; }
        }
        /// <summary>
        ///  FieldName:LargePhotoFileName; TableName:Production.ProductPhoto
        /// </summary>
        [Column(Name = "LargePhotoFileName", Required = false)]
        public string Largephotofilename
        {
            set { _largephotofilename = value; }
            get { return _largephotofilename; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.ProductPhoto
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
