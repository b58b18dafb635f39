/*
 * Holds one Production.Document row as a serializable object: nine private fields, each behind a
 * property whose setter stores and whose getter returns the value with no checks. The properties
 * for DocumentID, FileName and Revision carry Id attributes; the others carry Column attributes,
 * of which only DocumentSummary has Required set to false. The attributes are metadata for the
 * Normal library, and nothing here acts on them.
 */
using System;
using Normal;

namespace TestWinformHelper
{
    [Serializable]
    [Table(TableName = "Production.Document")]
    public class Document
    {
        private int _documentid;
        private string _title;
        /// <summary>
        /// Filename and Fileextension are stored separately; nothing joins them or checks one
        /// against the other.
        /// </summary>
        private string _filename;
        private string _fileextension;
        private string _revision;
        /// <summary>
        /// Plain int, so an unassigned instance reports 0 rather than no value.
        /// </summary>
        private int _changenumber;
        /// <summary>
        /// Stored as a short, so callers passing an int must cast, and values outside -32768 to
        /// 32767 wrap in an unchecked cast.
        /// </summary>
        private short _status;
        /// <summary>
        /// The only Column here with Required false; it is a reference type, so its unset state is
        /// null.
        /// </summary>
        private string _documentsummary;
        private System.DateTime _modifieddate;
        /// <summary>
        ///  FieldName:DocumentID; TableName:Production.Document
        /// </summary>
        [Id(Name = "DocumentID")]
        public int Documentid
        {
            set { _documentid = value; }
            get { return _documentid; }
        }
        /// <summary>
        ///  FieldName:Title; TableName:Production.Document
        /// </summary>
        [Column(Name = "Title", Required = true)]
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }
        /// <summary>
        ///  FieldName:FileName; TableName:Production.Document
        /// </summary>
        [Id(Name = "FileName")]
        public string Filename
        {
            set { _filename = value; }
            get { return _filename; }
        }
        /// <summary>
        ///  FieldName:FileExtension; TableName:Production.Document
        /// </summary>
        [Column(Name = "FileExtension", Required = true)]
        public string Fileextension
        {
            set { _fileextension = value; }
            get { return _fileextension; }
        }
        /// <summary>
        ///  FieldName:Revision; TableName:Production.Document
        /// </summary>
        [Id(Name = "Revision")]
        public string Revision
        {
            set { _revision = value; }
            get { return _revision; }
        }
        /// <summary>
        ///  FieldName:ChangeNumber; TableName:Production.Document
        /// </summary>
        [Column(Name = "ChangeNumber", Required = true)]
        public int Changenumber
        {
            set { _changenumber = value; }
            get { return _changenumber; }
        }
        /// <summary>
        ///  FieldName:Status; TableName:Production.Document
        /// </summary>
        [Column(Name = "Status", Required = true)]
        public short Status
        {
            // Any short is stored; no set of status values is enforced here.
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        ///  FieldName:DocumentSummary; TableName:Production.Document
        /// </summary>
        [Column(Name = "DocumentSummary", Required = false)]
        public string Documentsummary
        {
            set { _documentsummary = value; }
            get { return _documentsummary; }
        }
        /// <summary>
        ///  FieldName:ModifiedDate; TableName:Production.Document
        /// </summary>
        [Column(Name = "ModifiedDate", Required = true)]
        public System.DateTime Modifieddate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
    }
}
