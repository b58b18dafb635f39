/*
 * Property attribute holding an AutoNumberStrategy and the names of a sequence table and two of
 * its columns. It only stores these values; the getters and setters do no checking.
 */
using System;
using Normal;

namespace Normal {
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoNumber : System.Attribute {
        private AutoNumberStrategy _strategy;
        private string _sequenceTableName;
        private string _sequenceDescription;
        private string _sequenceId;

        /// <summary>
        /// The defaults make a bare [AutoNumber] mean the Sequence strategy on table "sequence",
        /// with description column "name" and id column "id". Named arguments in an attribute usage
        /// override each default separately.
        /// </summary>
        public AutoNumber() {
            Strategy = AutoNumberStrategy.Sequence;
            SequenceTableName = "sequence";
            SequenceDescription = "name";
            SequenceId = "id";
        }

        public AutoNumberStrategy Strategy {
            get { return _strategy; }
            set { _strategy = value; }
        }

        public string SequenceTableName {
            get { return _sequenceTableName; }
            set { _sequenceTableName = value; }
        }

        public string SequenceDescription {
            get { return _sequenceDescription; }
            set { _sequenceDescription = value; }
        }

        public string SequenceId {
            get { return _sequenceId; }
            set { _sequenceId = value; }
        }
    }
}
