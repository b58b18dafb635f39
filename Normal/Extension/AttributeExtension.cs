/*
 * Declares attribute types that attach metadata to properties and classes: table and column names,
 * a required flag with its message, a length, an identifier marker, and an auto-number strategy
 * with sequence settings. The types only hold values set through named arguments; none of them
 * reads or acts on the values.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Normal.Extension
{
    /// <summary>
    /// Property-only and, with AllowMultiple left at its default of false, at most once per
    /// property; a bare [AutoNumber] keeps the four defaults set in the constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoNumberAttribute : System.Attribute
    {
        private AutoNumberStrategy _strategy;
        private string _sequenceTableName;
        private string _sequenceDescription;
        private string _sequenceId;

        public AutoNumberAttribute()
        {
            // The runtime runs this constructor before assigning named arguments, so writing
            // SequenceTableName = "x" replaces only that default and keeps the other three.
            _strategy = AutoNumberStrategy.Sequence;
            _sequenceTableName = "sequence";
            _sequenceDescription = "name";
            _sequenceId = "id";
        }

        public AutoNumberStrategy Strategy
        {
            get { return _strategy; }
            set { _strategy = value; }
        }

        public string SequenceTableName
        {
            get { return _sequenceTableName; }
            set { _sequenceTableName = value; }
        }


        public string SequenceDescription
        {
            get { return _sequenceDescription; }
            set { _sequenceDescription = value; }
        }

        public string SequenceId
        {
            get { return _sequenceId; }
            set { _sequenceId = value; }
        }
    }

    /// <summary>
    /// With no constructor, Name and MsgRequired stay null and Length stays 0 unless named
    /// arguments set them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IdAttribute : System.Attribute
    {
        private string _name;
        private string _msgRequired;
        private int _length;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string MsgRequired
        {
            get { return _msgRequired; }
            set { _msgRequired = value; }
        }
        public int Length
        {
            get { return _length; }
            set { _length = value; }
        }
    }

    /// <summary>
    /// Required defaults to false, so MsgRequired has no effect on its own until Required = true is
    /// also given.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : System.Attribute
    {
        private string _name;
        private bool _required;
        private string _msgRequired;
        private int _length;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public bool Required
        {
            get { return _required; }
            set { _required = value; }
        }
        public string MsgRequired
        {
            get { return _msgRequired; }
            set { _msgRequired = value; }
        }
        public int Length
        {
            get { return _length; }
            set { _length = value; }
        }
    }

    /// <summary>
    /// Limited to classes; TableName is null unless set as a named argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : System.Attribute
    {
        private string _tableName;

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
    }
}
