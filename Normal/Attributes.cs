using System;

namespace Normal
{

    //##################### Enumerations ####################
    #region ENUMERATIONS
    public enum AutoNumberStrategy
    {
        Native,
        
        Assigned,

        Sequence,

        Increment
    }
    #endregion

    #region PROVIDERS 
     public enum DatabaseType
    {
        MsSQL,

        Oracle,

        Firebird,
        
        MySQL
    }
    #endregion
    //##################### Atributos ####################
    #region ATTRIBUTES
    public class Id : PropertyAttribute
    {
    }
    /// <summary>
    /// This class represents the metadata defined to each Column Field in a DataBase Table;
    /// </summary>
    public class Column : PropertyAttribute
    {
        private Boolean _required;
        public Boolean Required
        {
            set { this._required = value; }
            get { return this._required; }
        }
    }
    #endregion
}
