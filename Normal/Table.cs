/*
 * Class attribute giving a type's table name; NormalProxy uses the class name when it is empty.
 */
using System;
using Normal;

namespace Normal
{
    [AttributeUsage(AttributeTargets.Class)]
    public class Table : System.Attribute
    {
        private string _tableName;

        public string TableName {
            get { return _tableName; }
            set { _tableName = value; }
        }
    }
}
