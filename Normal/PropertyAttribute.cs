/*
 * Property attribute holding a name, a required-field message and a length. The values are only
 * stored, with no checks in the getters or setters.
 */
using System;

namespace Normal
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyAttribute : System.Attribute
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
}
