/*
 * Maps classes to database rows by reflection. The Table attribute on T gives the table name, and
 * properties marked with Id or Column give column names, from which the class builds Insert,
 * Update, Delete and Select text. It runs that text through commands and parameters made by an
 * ADO.NET DbProviderFactory. Each constructor fixes a provider name, a DatabaseType and a factory,
 * and most operations share the single _connection field: a method opens it when closed and closes
 * it afterwards only if that call opened it. Inserts fill generated ids according to the
 * AutoNumber strategy, and reads page results by counting rows, limiting them with a dialect
 * keyword and then skipping the leading rows in the reader.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Data.Common;
using System.Data;
using System.Text.RegularExpressions;

namespace Normal
{
    /// <summary>
    /// Data-access object for one mapped class T. T must be a reference type so that FindById and
    /// ExecuteCommand can return null when no row matches.
    /// </summary>
    public class DAO<T> where T:class{

        /// <summary>
        /// Connection used by operations when no transaction is given. Insert and Update with a
        /// transaction replace it with the transaction's connection, so later calls on this
        /// instance reuse that connection.
        /// </summary>
        protected DbConnection _connection;
        /// <summary>
        /// Creates commands and parameters for the configured provider. Every constructor sets it,
        /// and any failed lookup is reported as ArgumentException.
        /// </summary>
        protected DbProviderFactory _factory;
        /// <summary>
        /// Selects dialect details: parameter prefix, paging keywords and the query that reads back
        /// generated ids. The provider-name constructors leave it at the enum's default when the
        /// name matches none of the four recognized names.
        /// </summary>
        protected DatabaseType _databaseType;
        /// <summary>
        /// Passed, together with the connection string, to every proxy created for a fetched
        /// object.
        /// </summary>
        protected String _providerName;
        /// <summary>
        /// Kept separately so that proxies can be built even when the DAO was given an existing
        /// connection.
        /// </summary>
        protected String _connectionString;

        /// <summary>
        /// Looks up the factory before creating anything, so an unknown provider fails before a
        /// connection object exists. It then builds a new connection from the factory and derives
        /// _databaseType from the provider name.
        /// </summary>
        public DAO(String ConnectionString, String ProviderName)
        {
            _providerName = ProviderName;
            _connectionString = ConnectionString;

            try
            {
                _factory = DbProviderFactories.GetFactory(_providerName);
            }
            catch
            {
                // Any failure from the lookup, whatever its cause, becomes this ArgumentException
                // that names only the provider.
                throw new ArgumentException("The provider "+ _providerName+ " is not installed");
            }
            _connection = _factory.CreateConnection();            
            _connection.ConnectionString = ConnectionString;

            // These are exact, case-sensitive comparisons. A name matching none of them leaves
            // _databaseType at its default, which sends GetParameterPrefix and both limit helpers
            // to their default branches, and those return empty strings.
            if (_providerName.Equals("System.Data.SqlClient"))
                _databaseType = DatabaseType.MsSQL;

            if (_providerName.Equals("System.Data.OracleClient"))
                _databaseType = DatabaseType.Oracle;

            if (_providerName.Equals("MySql.Data.MySqlClient"))
                _databaseType = DatabaseType.MySQL;

            if (_providerName.Equals("FirebirdSql.Data.FirebirdClient"))
                _databaseType = DatabaseType.Firebird;
        }

        /// <summary>
        /// Adopts a connection supplied by the caller instead of creating one. Operations still
        /// open it when they find it closed and close it again afterwards. Its connection string is
        /// copied for the proxies.
        /// </summary>
        public DAO(DbConnection connection, String ProviderName)
        {
            _providerName = ProviderName;
            _connection = connection;
            _connectionString = connection.ConnectionString;

            if (_providerName.Equals("System.Data.SqlClient"))
                _databaseType = DatabaseType.MsSQL;

            if (_providerName.Equals("System.Data.OracleClient"))
                _databaseType = DatabaseType.Oracle;

            if (_providerName.Equals("MySql.Data.MySqlClient"))
                _databaseType = DatabaseType.MySQL;

            if (_providerName.Equals("FirebirdSql.Data.FirebirdClient"))
                _databaseType = DatabaseType.Firebird;

            try
            {
                _factory = DbProviderFactories.GetFactory(_providerName);
            }
            catch
            {
                throw new ArgumentException("The provider " + _providerName + " is not installed");
            }
        }

        /// <summary>
        /// Maps the enum to its invariant provider name. A value outside the four cases leaves
        /// _providerName null before the factory lookup, so the caller gets the ArgumentException
        /// below.
        /// </summary>
        public DAO(String ConnectionString, DatabaseType databaseType)
        {
            _databaseType = databaseType;
            _connectionString = ConnectionString;
            switch (databaseType)
            {
                case DatabaseType.MsSQL:
                    _providerName = "System.Data.SqlClient";
                    break;
                case DatabaseType.Oracle:
                    _providerName = "System.Data.OracleClient";
                    break;
                case DatabaseType.MySQL:
                    _providerName = "MySql.Data.MySqlClient";
                    break;
                case DatabaseType.Firebird:
                    _providerName = "FirebirdSql.Data.FirebirdClient";
                    break;
                default:
                    break;
            }

            try
            {
                _factory = DbProviderFactories.GetFactory(_providerName);
            }
            catch
            {
                throw new ArgumentException("The provider " + _providerName + " is not installed");
            }
            // The connection comes from the factory that matches the chosen database type.
            _connection = _factory.CreateConnection();
            _connection.ConnectionString = ConnectionString;
        }

        /// <summary>
        /// Same mapping as the previous constructor, but the caller's connection is kept and no
        /// connection is created from the factory.
        /// </summary>
        public DAO(DbConnection connection, DatabaseType databaseType)
        {
            _databaseType = databaseType;
            _connection = connection;
            _connectionString = connection.ConnectionString;
            switch (databaseType)
            {
                case DatabaseType.MsSQL:
                    _providerName = "System.Data.SqlClient";
                    break;
                case DatabaseType.Oracle:
                    _providerName = "System.Data.OracleClient";
                    break;
                case DatabaseType.MySQL:
                    _providerName = "MySql.Data.MySqlClient";
                    break;
                case DatabaseType.Firebird:
                    _providerName = "FirebirdSql.Data.FirebirdClient";
                    break;
                default:
                    break;
            }

            try
            {
                _factory = DbProviderFactories.GetFactory(_providerName);
            }
            catch
            {
                throw new ArgumentException("The provider " + _providerName + " is not installed");
            }
        }

        public void Insert(T ObjectToBeInserted)
        {
            this.Insert(ObjectToBeInserted, null);
        }

        /// <summary>
        /// Inserts one row and chooses the source of the id by the AutoNumber strategy. Increment
        /// sets ids to Max+1 before the insert. Sequence increments a counter row and binds its
        /// value. Native leaves the Id columns out of the statement and reads the generated value
        /// back afterwards.
        /// </summary>
        public void Insert(T ObjectToBeInserted, DbTransaction trn)
        {
            StringBuilder sb = new StringBuilder();
            DbCommand cmd = _factory.CreateCommand();
            // Computed before the insert. An empty string means no read-back follows, which is the
            // case with no AutoNumber attribute, with Increment, or with Native on Oracle.
            string cmdGetKeyGenerated = this.GetAutoNumberQuery();
            bool isConnectionOpen = false;

            if (trn != null)
            {
                // With a transaction, both the command and the shared _connection switch to the
                // transaction's connection, and this method neither opens nor closes it.
                cmd.Connection = trn.Connection; 
                _connection = cmd.Connection;
                cmd.Transaction = trn;
            }
            else
            {
                // isConnectionOpen records that this call opened the connection, so the finally
                // block closes only what it opened.
                if (_connection.State != ConnectionState.Open)
                {
                    Connect(_connection);
                    isConnectionOpen = true;
                }
                cmd.Connection = _connection;
            }

            cmd.CommandType = CommandType.Text;
            try
            {
                // Runs before the statement is built so that the sequence table and this table's
                // counter row exist when the Sequence branch below updates them.
                this.CheckSequence(_connection, trn);
                AutoNumber an = this.GetAutoNumberAttribute();
                if (an != null && an.Strategy == AutoNumberStrategy.Increment)
                {
                    // Builds one Select with a Max(column) for each Id-marked property, in
                    // reflection order, for example "Select Max(A), Max(B) From T".
                    String strsqlmax = "Select ";
                    foreach (PropertyInfo property in typeof(T).GetProperties())
                    {
                        object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                        foreach (Object att in attrs)
                        {
                            strsqlmax = strsqlmax + "Max(" + ((Id)att).Name +"), ";
                        }
                    }
                    // Removes the trailing comma and space left by the loop.
                    strsqlmax = strsqlmax.Substring(0, strsqlmax.Length - 2);
                    strsqlmax = strsqlmax + " From " + this.GetTableName(typeof(T));
                    DbCommand cmdMax = _factory.CreateCommand();
                    cmdMax.Connection = _connection;
                    cmdMax.Transaction = trn;
                    cmdMax.CommandText = strsqlmax;
                    cmdMax.CommandType = CommandType.Text;
                    DbDataReader readerMax = cmdMax.ExecuteReader();
                    // The aggregate query returns one row. counter walks its columns in the same
                    // property order used to build the Select, so each Max matches its own
                    // property.
                    while (readerMax.Read())
                    {
                        int counter = 0;
                        foreach (PropertyInfo property in typeof(T).GetProperties())
                        {
                            object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                            foreach (Object att in attrs)
                            {
                                // An empty table gives DBNull, so the first id becomes 1.
                                // Otherwise the id is Max+1: a Max of 41 gives 42.
                                long value = (readerMax[counter] == DBNull.Value ? 0 : Convert.ToInt64(readerMax[counter])) + 1;
                                counter++;

                                // Only short, int and long id properties receive the value.
                                // Convert narrows the long and throws if it does not fit, for
                                // example 40000 for a short.
                                if (property.PropertyType.ToString() == typeof(short).ToString())
                                    ObjectToBeInserted.GetType().InvokeMember(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, ObjectToBeInserted, new object[] { Convert.ToInt16(value) });
                                if (property.PropertyType.ToString() == typeof(int).ToString())
                                    ObjectToBeInserted.GetType().InvokeMember(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, ObjectToBeInserted, new object[] { Convert.ToInt32(value) });
                                if (property.PropertyType.ToString() == typeof(long).ToString())
                                    ObjectToBeInserted.GetType().InvokeMember(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, ObjectToBeInserted, new object[] { Convert.ToInt64(value) });
                                                                
                            }
                        }
                       
                    }
                    // The reader is closed here because the main insert command runs on the same
                    // connection next.
                    readerMax.Close();
                    readerMax = null;
                    cmdMax = null;
                }


                // GetSql supplies the column list and GetSqlInsert the placeholders. Both walk
                // properties in the same order and both drop Id columns under Native, so names and
                // placeholders line up one to one.
                sb.AppendLine("Insert Into " + this.GetTableName(typeof(T)));
                sb.AppendLine("(");
                this.GetSql(typeof(T), sb, (an != null && an.Strategy == AutoNumberStrategy.Native));

                sb.AppendLine(")");
                sb.AppendLine("Values");
                sb.AppendLine("(");
                this.GetSqlInsert(typeof(T), sb);
                sb.AppendLine(")");

                cmd.CommandText = sb.ToString();
                // FillParameters skips Id parameters under the same Native condition, so every
                // placeholder in the text has a matching parameter.
                FillParameters(cmd, ObjectToBeInserted, an != null && an.Strategy == AutoNumberStrategy.Native);


                // Update Sequence
                if (an != null && an.Strategy == AutoNumberStrategy.Sequence)
                {
                    // For each Id-marked property, increments the counter row named after this
                    // table and reads it back. The value replaces the parameter FillParameters
                    // already added for that id. With two Id properties the counter advances
                    // twice.
                    foreach (PropertyInfo property in typeof(T).GetProperties())
                    {
                        object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                        foreach (Object att in attrs)
                        {
                            String updateSeq = "Update " + an.SequenceTableName +
                                               " Set " + an.SequenceId + " = " + an.SequenceId + " + 1 Where " + an.SequenceDescription +
                                               " = '" + this.GetTableName(typeof(T)) + "'";

                            String selectSeq = "Select " + an.SequenceId + " From " + an.SequenceTableName + " Where " + an.SequenceDescription +
                                               " = '" + this.GetTableName(typeof(T)) + "'";

                            DbCommand cmdUpdate = _connection.CreateCommand();
                            cmdUpdate.Transaction = trn;
                            cmdUpdate.CommandType = CommandType.Text;
                            cmdUpdate.CommandText = updateSeq;
                            cmdUpdate.ExecuteNonQuery();

                            cmdUpdate = _connection.CreateCommand();
                            cmdUpdate.CommandType = CommandType.Text;
                            cmdUpdate.Transaction = trn;
                            cmdUpdate.CommandText = selectSeq;
                            DbDataReader readerUpdate = cmdUpdate.ExecuteReader();

                            if (readerUpdate.Read())
                            {
                                // The parameter is looked up by its prefixed name, for example
                                // "@CODE". If no row is read, the value set by FillParameters
                                // stays.
                                cmd.Parameters[GetParameterPrefix() + ((Id)att).Name].Value = readerUpdate[0];
                            }

                            readerUpdate.Close();
                            readerUpdate = null;
                        }
                    }
                }

                cmd.ExecuteNonQuery();
                
                // Reuses cmd for the read-back: its parameters are cleared and its text replaced,
                // while the connection and transaction stay the same.
                if (cmdGetKeyGenerated != "")
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = cmdGetKeyGenerated;
                    cmd.Transaction = trn;
                    // Every Id-marked property receives the scalar result, converted to its short,
                    // int or long type. The break stops after that property's first Id attribute,
                    // and the query runs again for the next property.
                    foreach (PropertyInfo property in typeof(T).GetProperties())
                    {
                        object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                        foreach (Object att in attrs)
                        {
                            // Update id with generated value
                            if (property.PropertyType.ToString() == typeof(short).ToString())
                                ObjectToBeInserted.GetType().InvokeMember(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, ObjectToBeInserted, new object[] { Convert.ToInt16(cmd.ExecuteScalar()) });
                            if (property.PropertyType.ToString() == typeof(int).ToString())
                                ObjectToBeInserted.GetType().InvokeMember(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, ObjectToBeInserted, new object[] { Convert.ToInt32(cmd.ExecuteScalar()) });
                            if (property.PropertyType.ToString() == typeof(long).ToString())
                                ObjectToBeInserted.GetType().InvokeMember(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, ObjectToBeInserted, new object[] { Convert.ToInt64(cmd.ExecuteScalar()) });

                            break;
                        }
                    }
                }
            }
            finally
            {
                // The connection is closed only when this call opened it. With a transaction
                // isConnectionOpen stays false, so the transaction's connection stays open.
                if (_connection.State == ConnectionState.Open)
                    if (isConnectionOpen)
                        Disconnect(_connection);
            }
        }

        public void Update(T ObjectToBeUpdated)
        {
            this.Update(ObjectToBeUpdated, null);
        }

        /// <summary>
        /// Updates every Column-mapped field of the row whose Id columns equal the object's Id
        /// values. Id columns appear only in the Where clause.
        /// </summary>
        public void Update(T ObjectToBeUpdated, DbTransaction trn)
        {
            StringBuilder sb = new StringBuilder();
            // The command is created from the current _connection. With a transaction, its
            // Connection is then replaced by the transaction's connection.
            DbCommand cmd = _connection.CreateCommand();
            bool isConnectionOpen = false;

            if (trn != null)
            {
                cmd.Connection = trn.Connection; 
                _connection = cmd.Connection;
                cmd.Transaction = trn;
            }
            else
            {
                if (_connection.State != ConnectionState.Open)
                {
                    Connect(_connection);
                    isConnectionOpen = true;
                }
                cmd.Connection = _connection;
            }
            cmd.CommandType = CommandType.Text;
            
            try
            {
	            sb.AppendLine("Update " + this.GetTableName(typeof(T)) + " Set ");
                this.GetSqlUpdate(typeof(T), sb);
                sb.AppendLine("");
                // GetWherePk adds Id parameters while it builds the Where text, and the next line
                // clears them. FillParameters then adds all parameters again, Id ones included,
                // under the same prefixed names, so the Where placeholders still bind.
                this.GetWherePk(cmd, sb, this.GetPk(ObjectToBeUpdated), typeof(T));
                cmd.Parameters.Clear();
                cmd.CommandText = sb.ToString();
                this.FillParameters(cmd, ObjectToBeUpdated, false);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                    if (isConnectionOpen)
                        Disconnect(_connection);
            }
            
        }

        /// <summary>
        /// Prepares the sequence table under the Sequence strategy. If selecting this table's
        /// counter row throws, the code creates the table with a varchar(50) description and an int
        /// counter, then selects again. If no row exists for the table name, it inserts one with
        /// counter 0, so Insert's first increment yields 1.
        /// </summary>
        protected void CheckSequence(DbConnection cnn, DbTransaction trn)
        {
            AutoNumber an = this.GetAutoNumberAttribute();
            if (an != null && an.Strategy == AutoNumberStrategy.Sequence)
            {
                String selectSeq = "Select " + an.SequenceId + " From " + an.SequenceTableName + " Where " + an.SequenceDescription +
                                   " = '" + this.GetTableName(typeof(T)) + "'";

                DbCommand cmdUpdate = cnn.CreateCommand();
                cmdUpdate.Transaction = trn;
                cmdUpdate.CommandText = selectSeq;
                cmdUpdate.CommandType = CommandType.Text;
                DbDataReader readerUpdate = null;

                try
                {
                    readerUpdate = cmdUpdate.ExecuteReader();
                }
                catch
                {
                    // Any exception from the first select leads here. If the Create Table or the
                    // second select also fails, that exception reaches the caller.
                    cmdUpdate.CommandText = "Create Table " + an.SequenceTableName + 
                                             "(" + an.SequenceDescription + " varchar(50), " + an.SequenceId + " int )";
                    cmdUpdate.ExecuteNonQuery();
                    cmdUpdate.CommandText = selectSeq;
                    readerUpdate = cmdUpdate.ExecuteReader();
                }

                if (!readerUpdate.Read())
                {
                    // The reader is closed before the insert on the same connection, and set to
                    // null so that the block below does not close it again.
                    readerUpdate.Close();
                    readerUpdate = null;
                    cmdUpdate = cnn.CreateCommand();
                    cmdUpdate.Transaction = trn;
                    cmdUpdate.CommandType = CommandType.Text;
                    cmdUpdate.CommandText = "Insert Into " + an.SequenceTableName + "(" + an.SequenceDescription + "," + an.SequenceId + ") " +
                                            "Values('" + this.GetTableName(typeof(T)) + "',0)";
                    cmdUpdate.ExecuteNonQuery();
                }

                if (readerUpdate != null)
                {
                    readerUpdate.Close();
                    readerUpdate = null;
                }
                cmdUpdate = null;

            }
        }

        public void Delete(Object[] id)
        {
            this.Delete(id, null);
        }

        /// <summary>
        /// Deletes the row whose Id columns equal the given values, taken in the reflection order
        /// of the Id-marked properties.
        /// </summary>
        public void Delete(Object[] id, DbTransaction trn)
        {
            DbConnection cnn = this._connection;
            bool isConnectionOpen = false;

            if (trn != null)
            {
                // With a transaction the command runs on the transaction's connection. Unlike
                // Insert and Update, this leaves _connection unchanged.
                cnn = trn.Connection;
            }
            else
            {
                // Connect is always called and does nothing when the connection is already open.
                // isConnectionOpen is true only when this call opens it.
                isConnectionOpen = cnn.State != ConnectionState.Open;
                Connect(cnn);
            }
            
            try
            {
                StringBuilder sb = new StringBuilder();
                DbCommand cmd = cnn.CreateCommand();
                cmd.Connection = cnn;
                cmd.Transaction = trn;
                cmd.CommandType = CommandType.Text;

                // Appends the Delete header only when T carries a Table attribute, and the break
                // limits it to one.
                foreach(Object attr in typeof(T).GetCustomAttributes(typeof(Table), true))
                {
                    sb.AppendLine("Delete From " + this.GetTableName(typeof(T)));
                    break;
                }

                // Throws IndexOutOfRangeException when fewer values are given than there are
                // Id-marked properties. Extra values are ignored.
                this.GetWherePk(cmd, sb, id, typeof(T));
   
                cmd.CommandText = sb.ToString();
                cmd.ExecuteNonQuery();
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                    if (isConnectionOpen)
                        Disconnect(cnn);
            }
        }

        /// <summary>
        /// Single-value form for a class with one Id-marked property.
        /// </summary>
        public void Delete(Object id)
        {
            Delete(new Object[] { id });
        }

        public void Delete(Object id, DbTransaction trn)
        {
            Delete(new Object[] { id }, trn);
        }

        /// <summary>
        /// Single-value form that wraps the id in an array.
        /// </summary>
        public T FindById(object id)
        {
            return this.FindById(new Object[] { id });
        }

        public T FindById(object[] id)
        {
            return this.FindById(id, typeof(T), null);
        }

        /// <summary>
        /// Selects all mapped columns of tipe, filtered by the given Id values. It returns the
        /// first matching row as a proxy object cast to T, or null when no row matches.
        /// </summary>
        internal T FindById(object[] id, Type tipe, DbTransaction trn)
        {
            // Records the state on entry so that the finally block closes the connection only if
            // it was closed before this call.
            bool wasOpen = _connection.State == ConnectionState.Open;
            try
            {
                StringBuilder sb = new StringBuilder();

                
                sb.AppendLine("Select ");
                this.GetSql(tipe, sb, false);
                sb.AppendLine();
                sb.AppendLine(" From " + this.GetTableName(tipe));

                // The transaction is attached to the command, but the connection stays _connection
                // and is not switched to the transaction's connection.
                DbCommand cmd = _connection.CreateCommand();
                cmd.Transaction = trn;
                if (_connection.State != ConnectionState.Open)
                    Connect(_connection);
                cmd.CommandType = CommandType.Text;

                this.GetWherePk(cmd, sb, id, tipe);

                cmd.CommandText = sb.ToString();
                DbDataReader reader = cmd.ExecuteReader();

                // Only the first row is mapped, and any further matches are ignored.
                if (reader.Read())
                {
                    // Passes a new instance of tipe, the connection string and the provider name
                    // to NormalProxy.CreateProxy, then fills the result from the row.
                    T objRetorno = (T)NormalProxy.CreateProxy(Activator.CreateInstance(tipe), _connectionString, _providerName);
                    FillObject(objRetorno, reader, tipe);
                    reader.Close();
                    return objRetorno;
                }
                else
                {
                    reader.Close();
                    return null;
                }
            }
            finally
            {
                if (!wasOpen && _connection.State != ConnectionState.Closed)
                    Disconnect(_connection);
            }
        }

        //List
        public List<T> FindAll()
        {
            // A page number and page size of 0 turn paging off, so every row is returned.
            long numberOfPages;
            return this.FindAll(0, 0, out numberOfPages);
        }

        public List<T> FindAll(List<String> SortCriteria)
        {
            long numberOfPages;
            return this.FindAll(0, 0, out numberOfPages, SortCriteria);
        }

        public List<T> FindAll(long PageNumber, long PageSize, out long NumberOfPages)
        {
            return this.FindAll(PageNumber, PageSize, out NumberOfPages, null);
        }

        public List<T> FindAll(long PageNumber, long PageSize, out long NumberOfPages, List<String> SortCriteria)
        {

            return this.FindByCriteria(null, PageNumber, PageSize, out NumberOfPages, SortCriteria);
        }

        /// <summary>
        /// Returns the row-limit keyword placed right after Select: " Top n" for SQL Server and "
        /// First n" for Firebird. It returns an empty string for Oracle and MySQL, which use
        /// GetLimitWhereKeyWord instead.
        /// </summary>
        protected string GetLimitSelectKeyWord(long RecordNumber)
        {
            string retorno = "";
            switch (_databaseType)
            {
                case DatabaseType.MsSQL:
                    retorno = " Top " + RecordNumber;
                    break;
                case DatabaseType.Oracle:
                    retorno = "";
                    break;
                case DatabaseType.MySQL:
                    retorno = "";
                    break;
                case DatabaseType.Firebird:
                    retorno = " First " + RecordNumber;
                    break;
                default:
                    break;
            }

            return retorno;

        }

        /// <summary>
        /// Counterpart appended at the end of the query: " Limit n" for MySQL and a Where clause on
        /// RowNumber for Oracle. It returns an empty string for SQL Server and Firebird.
        /// </summary>
        protected string GetLimitWhereKeyWord(long RecordNumber)
        {
            string retorno = "";
            switch (_databaseType)
            {
                case DatabaseType.MsSQL:
                    retorno = "";
                    break;
                case DatabaseType.Oracle:
                    retorno = " Where RowNumber <= " + RecordNumber;
                    break;
                case DatabaseType.MySQL:
                    retorno = " Limit " + RecordNumber;
                    break;
                case DatabaseType.Firebird:
                    retorno = "";
                    break;
                default:
                    break;
            }

            return retorno;

        }  


        /// <summary>
        /// Criteria are SQL fragments joined with And. Property and class names inside them are
        /// rewritten to column and table names.
        /// </summary>
        public List<T> FindByCriteria(List<String> Criteria)
        {
            long numberOfPages;
            return this.FindByCriteria(Criteria, 0, 0, out numberOfPages);
        }

        public List<T> FindByCriteria(List<String> Criteria, List<String> SortCriteria)
        {
            long numberOfPages;
            return this.FindByCriteria(Criteria, 0, 0, out numberOfPages, SortCriteria);
        }

        public List<T> FindByCriteria(List<String> Criteria, long PageNumber, long PageSize, out long NumberOfPages)
        {
            return this.FindByCriteria(Criteria, PageNumber, PageSize, out NumberOfPages, null);
        }

        /// <summary>
        /// Each fragment goes through ReplaceBySqlDefinition. For example "Name = 'Ann'" becomes
        /// "NM = 'Ann'" when the Name property is mapped to column NM, and text inside quotes is
        /// left unchanged.
        /// </summary>
        public List<T> FindByCriteria(List<String> Criteria, long PageNumber, long PageSize, out long NumberOfPages, List<String> SortCriteria)
        {
            List<String> criteria = null;
            if (Criteria != null)
                criteria = Criteria.ConvertAll(c => this.ReplaceBySqlDefinition(typeof(T), c));
            return this.FindByCriteria(criteria, null, PageNumber, PageSize, out NumberOfPages, SortCriteria);
        }

        /// <summary>
        /// Counts the matching rows, then selects the first PageNumber*PageSize rows using the
        /// dialect's limit. It skips the first (PageNumber-1)*PageSize rows in the reader and maps
        /// the rest. The count and the select share the same criteria and parameters.
        /// </summary>
        private List<T> FindByCriteria(List<String> Criteria, IDictionary<String, Object> Parameters, long PageNumber, long PageSize, out long NumberOfPages, List<String> SortCriteria)
        {
            bool wasOpen = _connection.State == ConnectionState.Open;
            try
            {
                // NumberOfPages holds the row count first and becomes a page count only when
                // PageSize is nonzero. With PageSize 0, callers receive the number of records.
                NumberOfPages = this.NumberOfRecords(Criteria, Parameters);

                if (PageSize != 0)
                {
                    // Ceiling division: 25 rows at size 10 give 2 + 1 = 3 pages, while 20 rows
                    // give exactly 2.
                    NumberOfPages = NumberOfPages / PageSize + ((NumberOfPages % PageSize == 0) ? 0 : 1);
                }

                StringBuilder sb = new StringBuilder();


                sb.AppendLine("Select");

                // The limit covers every row up to the end of the requested page, so page 3 of
                // size 10 asks for 30 rows. Rows before the page are skipped in the reader below.
                if (PageNumber > 0 && PageSize > 0)
                {
                    sb.AppendLine(GetLimitSelectKeyWord((PageNumber * PageSize)));
                }

                this.GetSql(typeof(T), sb, false);
                sb.AppendLine();

                // The From clause is appended once for each Table attribute that T carries.
                foreach (Object attr in typeof(T).GetCustomAttributes(typeof(Table), true))
                {
                    sb.AppendLine("From " + this.GetTableName(typeof(T)));
                }

                if (Criteria != null && Criteria.Count > 0)
                {
                    // Checks whether the text built so far already holds "Where "; if it does, the
                    // first criterion is joined with And instead.
                    if (sb.ToString().Contains("Where "))
                        sb.AppendLine("And " + Criteria[0]);
                    else
                        sb.AppendLine("Where " + Criteria[0]);

                    for (int i = 1; i < Criteria.Count; i++)
                        sb.AppendLine("And " + Criteria[i]);
                }

                if (SortCriteria != null)
                {
                    // Sort entries are joined with commas and rewritten by ReplaceBySqlDefinition.
                    // For example ["Name desc", "Code"] becomes "Order By NM desc,CD" under
                    // mappings Name→NM and Code→CD.
                    sb.AppendLine("Order By " + ReplaceBySqlDefinition(typeof(T), String.Join(",", SortCriteria.ToArray())));
                }

                if (PageNumber > 0 && PageSize > 0)
                {
                    sb.AppendLine(GetLimitWhereKeyWord((PageNumber * PageSize)));
                }

                DbCommand cmd = _connection.CreateCommand();

                if (_connection.State != ConnectionState.Open)
                    Connect(_connection);

                cmd.CommandType = CommandType.Text;

                cmd.CommandText = sb.ToString();
                this.AddParameters(cmd, Parameters);

                DbDataReader reader = cmd.ExecuteReader();

                List<T> returnList = new List<T>();

                // Skips (PageNumber-1)*PageSize rows, so page 3 of size 10 skips 20 rows and maps
                // rows 21 to 30. With PageNumber 0 the bound is zero or negative, and nothing is
                // skipped.
                for (long i = 1; i <= (PageNumber - 1) * PageSize; i++)
                {
                    if (!reader.Read())
                        break;
                }

                while (reader.Read())
                {
                    // Each remaining row gets a new proxy instance filled by FillObject. Rows are
                    // added even if no mapped column was present.
                    T objRetorno = (T)NormalProxy.CreateProxy(Activator.CreateInstance(typeof(T)), _connectionString, _providerName);
                    FillObject(objRetorno, reader, typeof(T));
                    returnList.Add(objRetorno);
                }
                reader.Close();
                return returnList;
            }
            finally
            {
                // The connection is closed only if it was not open on entry.
                if (!wasOpen && _connection.State != ConnectionState.Closed)
                {
                    Disconnect(_connection);
                }
            }
        }

        public List<T> FindByExample(T Example)
        {
            long numberOfPages;
            return this.FindByExample(Example, 0, 0, out numberOfPages);
        }

        /// <summary>
        /// The example's non-null properties become equality criteria bound as parameters. They
        /// skip ReplaceBySqlDefinition because CreateCriteria already writes column names.
        /// </summary>
        public List<T> FindByExample(T Example, long PageNumber, long PageSize, out long NumberOfPages)
        {
            
            Dictionary<String, Object> parameters = new Dictionary<String, Object>();
            List<String> criteria = this.CreateCriteria(Example, parameters);
            return this.FindByCriteria(criteria, parameters, PageNumber, PageSize, out NumberOfPages, null);
        }

        /// <summary>
        /// Appends the mapped column names, one per line after a tab, separated by commas. Within
        /// each property an Id name comes before a Column name, and Id names are left out when
        /// DoNotIncludeId is set.
        /// </summary>
        protected void GetSql(Type Clazz, StringBuilder sbSql, bool DoNotIncludeId)
        {
            bool insertFoundField = false;

            foreach (PropertyInfo property in Clazz.GetProperties())
            {
                object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                foreach (Object att in attrs)
                {
                    if (!DoNotIncludeId)
                    {
                        sbSql.AppendLine("\t" + ((Id)att).Name + ", ");
                        insertFoundField = true;
                    }
                }

                attrs = property.GetCustomAttributes(typeof(Column), true);
                foreach (Object att in attrs)
                {
                    sbSql.AppendLine("\t" + ((Column)att).Name + ", ");
                    insertFoundField = true;
                }
            }

            // Removes the final ", " and its line break. For example "\tA, \n\tB, \n" becomes
            // "\tA, \n\tB". With no mapped property, nothing is appended and nothing is removed.
            if (insertFoundField)
                sbSql = sbSql.Remove(sbSql.Length - 2 - Environment.NewLine.Length, 2 + Environment.NewLine.Length);

        }

        /// <summary>
        /// Rewrites a user expression: the class name becomes the table name, then each property
        /// name becomes its Id or Column name. The replacements run one after another over the same
        /// string.
        /// </summary>
        protected string ReplaceBySqlDefinition(Type Clazz, String FieldExpression)
        {
            foreach (Object attr in Clazz.GetCustomAttributes(true))
            {
                if (attr is Table)
                {
                    FieldExpression = ReplaceName(FieldExpression, Clazz.Name, ((Table)attr).TableName);
                }
            }

            foreach (PropertyInfo property in Clazz.GetProperties())
            {
                object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                foreach (Object att in attrs)
                {
                    FieldExpression = ReplaceName(FieldExpression, property.Name, ((Id)att).Name);
                }

                attrs = property.GetCustomAttributes(typeof(Column), true);
                foreach (Object att in attrs)
                {
                    FieldExpression = ReplaceName(FieldExpression, property.Name, ((Column)att).Name);
                }
            }

            return FieldExpression;
        }

        // Replaces Name where it stands as a whole word, outside quoted literals.
        protected string ReplaceName(String FieldExpression, String Name, String Replacement)
        {
            // The alternation matches quoted literals first and returns them unchanged. For
            // example, replacing Name with NM in "Name = 'Name'" gives "NM = 'Name'". Regex.Escape
            // makes any special characters in the name match literally.
            return Regex.Replace(FieldExpression, "'[^']*'|\\b" + Regex.Escape(Name) + "\\b", m => m.Value.StartsWith("'") ? m.Value : Replacement);
        }

        /// <summary>
        /// Single-value form of the method below.
        /// </summary>
        protected void GetWherePk(DbCommand cmdPk, StringBuilder sbPk, Object id, Type Clazz)
        {
            this.GetWherePk(cmdPk, sbPk, new Object[] { id }, Clazz);
        }

        protected void GetWherePk(DbCommand cmdPk, StringBuilder sbPk, Object[] id, Type Clazz)
        {

            int i = 0;
            foreach (PropertyInfo property in Clazz.GetProperties())
            {
                object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                foreach (Object att in attrs)
                {
                    if (i < id.GetLength(0))
                    {
                        
                        sbPk.AppendLine((i == 0 ? " Where " : " And ") + ((Id)att).Name + " = " + GetParameterPrefix() + ((Id)att).Name);
                        DbParameter parm = _factory.CreateParameter();
                        parm.ParameterName = GetParameterPrefix() + ((Id)att).Name;
                        parm.Value = id[i];
                        cmdPk.Parameters.Add(parm);
                        i++;
                    }
                    else
                    {
                        throw new IndexOutOfRangeException("Insufficient number of parameters for the search");
                    }

                }
            }
        }

        /// <summary>
        /// Sets each mapped property whose column is present in the reader and not DBNull. It
        /// returns whether at least one property was set, which ExecuteCommand and
        /// ExecuteCommandList use to reject rows.
        /// </summary>
        protected bool FillObject(T ReturnObject, DbDataReader Reader, Type tipe)
        {
            bool foundField = false;
            foreach (PropertyInfo property in tipe.GetProperties())
            {
                object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                foreach (Object att in attrs)
                {
                    if (this.ContainsColumn(Reader, ((Id)att).Name.ToString()) && !Reader[((Id)att).Name.ToString()].Equals(DBNull.Value))
                    {
                        // A property whose type carries a Table attribute receives the result of
                        // NormalFKProxy.CreateProxy. That call is given a new instance of the
                        // property's type, the raw column value, the connection string and the
                        // provider name.
                        if (property.PropertyType.GetCustomAttributes(typeof(Table), true).Length > 0)
                        {
                            Object objFK = NormalFKProxy.CreateProxy(Activator.CreateInstance(property.PropertyType), Reader[((Id)att).Name.ToString()], _connectionString, _providerName);
                            tipe.InvokeMember(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, ReturnObject, new object[] { objFK });
                            foundField = true;
                        }
                        else
                        {
                            // Any other property receives the reader's value as returned, with no
                            // conversion in this code.
                            tipe.InvokeMember(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, ReturnObject, new object[] { Reader[((Id)att).Name.ToString()] });
                            foundField = true;
                        }
                        
                    }
                }

                attrs = property.GetCustomAttributes(typeof(Column), true);
                foreach (Object att in attrs)
                {
                    if (this.ContainsColumn(Reader, ((Column)att).Name.ToString()) && !Reader[((Column)att).Name.ToString()].Equals(DBNull.Value))
                    {
                        // Same handling as for Id columns: a property whose type carries Table
                        // gets a proxy built from the column value.
                        if (property.PropertyType.GetCustomAttributes(typeof(Table), true).Length > 0)
                        {
                            Object objFK = NormalFKProxy.CreateProxy(Activator.CreateInstance(property.PropertyType), Reader[((Column)att).Name.ToString()], _connectionString, _providerName);
                            tipe.InvokeMember(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, ReturnObject, new object[] { objFK });
                            foundField = true;
                        }
                        else
                        {
                            tipe.InvokeMember(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, ReturnObject, new object[] { Reader[((Column)att).Name.ToString()] });
                            foundField = true;
                        }
                        
                    }
                }
            }

            return foundField;
        }

        /// <summary>
        /// Matches names with a linear, case-sensitive comparison against the reader's columns.
        /// This lets queries that select only some columns leave the other properties untouched
        /// instead of throwing.
        /// </summary>
        protected bool ContainsColumn(DbDataReader reader, string columnName)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.GetName(i) == columnName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts all rows, since a null example produces no criteria.
        /// </summary>
        protected long NumberOfRecords()
        {
            return this.NumberOfRecords(default(T));
        }

        /// <summary>
        /// Applies the same name rewriting as FindByCriteria, so this count agrees with the rows
        /// that call returns.
        /// </summary>
        protected long NumberOfRecords(List<String> Criteria)
        {
            List<String> criteria = null;
            if (Criteria != null)
                criteria = Criteria.ConvertAll(c => this.ReplaceBySqlDefinition(typeof(T), c));
            return this.NumberOfRecords(criteria, null);
        }

        /// <summary>
        /// Runs Select Count(*) with the criteria joined by And and the parameters attached. It
        /// opens the connection if needed and closes it only if it was closed on entry.
        /// </summary>
        private long NumberOfRecords(List<String> Criteria, IDictionary<String, Object> Parameters)
        {
            StringBuilder count = new StringBuilder();

            count.AppendLine("Select Count(*)");
            count.AppendLine(" From " + this.GetTableName(typeof(T)));

            if (Criteria != null && Criteria.Count > 0)
            {
                count.AppendLine(" Where " + Criteria[0]);
                for (int i = 1; i < Criteria.Count; i++)
                {
                    count.AppendLine(" And " + Criteria[i]);
                }
            }

            DbCommand cmdCount = _connection.CreateCommand();
            cmdCount.CommandType = CommandType.Text;
            cmdCount.CommandText = count.ToString();
            this.AddParameters(cmdCount, Parameters);
            bool wasOpen = _connection.State == ConnectionState.Open;
            if (_connection.State != ConnectionState.Open)
                Connect(_connection);
            try
            {
                return Convert.ToInt64(cmdCount.ExecuteScalar());
            }
            finally
            {
                if (!wasOpen && _connection.State == ConnectionState.Open)
                    Disconnect(_connection);
            }
        }

        /// <summary>
        /// Counts rows that equal the example's non-null mapped properties, using the same
        /// parameters FindByExample would use.
        /// </summary>
        protected long NumberOfRecords(T Example)
        {
            Dictionary<String, Object> parameters = new Dictionary<String, Object>();
            List<String> criteria = this.CreateCriteria(Example, parameters);
            return this.NumberOfRecords(criteria, parameters);
        }

        /// <summary>
        /// Builds equality criteria from the example with the values concatenated into the text
        /// through their string form, without parameters. For example, column NM with value Ann
        /// gives "NM = Ann".
        /// </summary>
        protected List<String> CreateCriteria(T Example)
        {
            List<String> criteria = new List<string>();

            if (Example == null)
                return criteria;

            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                // Reads every public property, mapped or not. A value-type property is never null,
                // so it always adds a criterion, for example an int left at 0.
                Object valueProperty = Example.GetType().InvokeMember(property.Name, BindingFlags.GetProperty, null, Example, null);
                if (valueProperty != null)
                {
                    object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                    foreach (Object att in attrs)
                    {
                            criteria.Add(((Id)att).Name.ToString() + " = " + valueProperty);
                    }

                    attrs = property.GetCustomAttributes(typeof(Column), true);
                    foreach (Object att in attrs)
                    {
                        criteria.Add(((Column)att).Name.ToString() + " = " + valueProperty);
                    }
                }
            }

                return criteria;
        }

        private List<String> CreateCriteria(T Example, IDictionary<String, Object> Parameters)
        {
            List<String> criteria = new List<string>();

            if (Example == null)
                return criteria;

            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                Object valueProperty = Example.GetType().InvokeMember(property.Name, BindingFlags.GetProperty, null, Example, null);
                if (valueProperty != null)
                {
                    object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                    foreach (Object att in attrs)
                    {
                        String name = ((Id)att).Name.ToString();
                        criteria.Add(name + " = " + this.GetParameterPrefix() + name);
                        Parameters[this.GetParameterPrefix() + name] = valueProperty;
                    }

                    attrs = property.GetCustomAttributes(typeof(Column), true);
                    foreach (Object att in attrs)
                    {
                        String name = ((Column)att).Name.ToString();
                        criteria.Add(name + " = " + this.GetParameterPrefix() + name);
                        Parameters[this.GetParameterPrefix() + name] = valueProperty;
                    }
                }
            }

            return criteria;
        }

        /// <summary>
        /// A null dictionary adds nothing. Otherwise each entry becomes a parameter created by the
        /// command itself, with the key as its name.
        /// </summary>
        private void AddParameters(DbCommand cmd, IDictionary<String, Object> Parameters)
        {
            if (Parameters == null)
                return;

            foreach (KeyValuePair<String, Object> entry in Parameters)
            {
                DbParameter parm = cmd.CreateParameter();
                parm.ParameterName = entry.Key;
                parm.Value = entry.Value;
                cmd.Parameters.Add(parm);
            }
        }

        /// <summary>
        /// Returns the first Table attribute's TableName, or the class name when TableName is null
        /// or empty. A class without a Table attribute gives an empty string.
        /// </summary>
        protected String GetTableName(Type Clazz)
        {
            String resp = "";
            foreach (Object attr in Clazz.GetCustomAttributes(typeof(Table), true))
            {
                if (((Table)attr).TableName == null || ((Table)attr).TableName.Equals(""))
                {
                    resp = Clazz.Name;
                }
                else
                {
                    resp = ((Table)attr).TableName;
                }
                break;
            }
            return resp;
        }

        /// <summary>
        /// Writes placeholders in the same order as GetSql writes column names. It reads the
        /// AutoNumber attribute itself and drops Id placeholders under Native, matching what Insert
        /// passes to GetSql.
        /// </summary>
        protected void GetSqlInsert(Type Clazz, StringBuilder sbSql)
        {
            bool insertFoundField = false;
            AutoNumber autoNumberAttribute = this.GetAutoNumberAttribute();
            foreach (PropertyInfo property in Clazz.GetProperties())
            {
                object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                foreach (Object att in attrs)
                {
                    if (autoNumberAttribute == null || autoNumberAttribute.Strategy != AutoNumberStrategy.Native)
                    {
                        sbSql.AppendLine("\t" + this.GetParameterPrefix() + ((Id)att).Name + ", ");
                        insertFoundField = true;
                    }
                }

                attrs = property.GetCustomAttributes(typeof(Column), true);
                foreach (Object att in attrs)
                {
                    sbSql.AppendLine("\t" + this.GetParameterPrefix() + ((Column)att).Name + ", ");
                    insertFoundField = true;
                }
            }

            if (insertFoundField)
                sbSql = sbSql.Remove(sbSql.Length - 2 - Environment.NewLine.Length, 2 + Environment.NewLine.Length);
        }

        protected void GetSqlUpdate(Type Clazz, StringBuilder sbSql)
        {
            bool updateFoundField = false;

            foreach (PropertyInfo property in Clazz.GetProperties())
            {
                object[] attrs = property.GetCustomAttributes(typeof(Column), true);
                foreach (Object att in attrs)
                {
                    // Append followed by AppendLine keeps each assignment on one line, for example
                    // "\tNM = \t@NM, ".
                    sbSql.Append("\t" + ((Column)att).Name + " = ");
                    sbSql.AppendLine("\t" + this.GetParameterPrefix() + ((Column)att).Name + ", ");
                    updateFoundField = true;
                }
            }

            if (updateFoundField)
                sbSql = sbSql.Remove(sbSql.Length - 2 - Environment.NewLine.Length, 2 + Environment.NewLine.Length);
        }

        /// <summary>
        /// Adds one parameter per mapped column, named prefix plus column, matching the
        /// placeholders from GetSqlInsert, GetSqlUpdate and GetWherePk. Id parameters are left out
        /// when DoNotIncludeId is set.
        /// </summary>
        protected void FillParameters(DbCommand cmdReferred, T ObjectReferred, bool DoNotIncludeId)
        {
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                object[] attrs = property.GetCustomAttributes(typeof(Id), true);                
                foreach (Object att in attrs)
                {
                    if (!DoNotIncludeId)
                    {
                        DbParameter parm = _factory.CreateParameter();

                        parm.ParameterName = GetParameterPrefix() + ((Id)att).Name;
                        // Id values are bound as read, even when null. The Required check below
                        // applies only to Column properties.
                        parm.Value = typeof(T).InvokeMember(property.Name, BindingFlags.GetProperty, null, ObjectReferred, null);
                        cmdReferred.Parameters.Add(parm);
                    }
                }

                attrs = property.GetCustomAttributes(typeof(Column), true);
                foreach (Object att in attrs)
                {
                    DbParameter parm = _factory.CreateParameter();
                    parm.ParameterName = GetParameterPrefix() + ((Column)att).Name;
                    // When the property's type carries a Table attribute, the bound value is the
                    // referenced object's Id-marked property value. With several such properties
                    // the last one read wins. A null reference leaves Value unassigned.
                    if (property.PropertyType.GetCustomAttributes(typeof(Table), true).Length > 0)
                    {
                        Object objProperty = typeof(T).InvokeMember(property.Name, BindingFlags.GetProperty, null, ObjectReferred, null);
                        if (objProperty != null)
                        {
                            foreach (PropertyInfo propacc in objProperty.GetType().GetProperties())
                            {
                                object[] attrsacc = propacc.GetCustomAttributes(typeof(Id), true);
                                foreach (Object attracc in attrsacc)
                                {
                                    parm.Value = objProperty.GetType().InvokeMember(propacc.Name, BindingFlags.GetProperty, null, objProperty, null);
                                }
                            }
                        }
                    }
                    else
                    {
                        parm.Value = typeof(T).InvokeMember(property.Name, BindingFlags.GetProperty, null, ObjectReferred, null);   
                    }
                    // A missing value throws ArgumentException for a Required column, using
                    // MsgRequired or a default message. Otherwise DBNull is bound explicitly.
                    if (parm.Value == null || parm.Value == DBNull.Value)
                    {
                        if (((Column)att).Required)
                        {
                            String message = ((Column)att).MsgRequired;
                            if (message == null || message.Equals(""))
                            {
                                message = "The value of property " + property.Name + " must be provided";
                            }

                            throw new ArgumentException(message);
                        }
                        else
                        {
                            parm.Value = DBNull.Value;
                        }
                    }
                    cmdReferred.Parameters.Add(parm);
                }
            }
        }

        /// <summary>
        /// Returns the Id values in reflection order, which is the order GetWherePk pairs them with
        /// columns.
        /// </summary>
        protected Object[] GetPk(T ReferredObject)
        {
            List<Object> returnList = new List<object>();

            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                object[] attrs = property.GetCustomAttributes(typeof(Id), true);
                foreach (Object att in attrs)
                {
                   returnList.Add(typeof(T).InvokeMember(property.Name, BindingFlags.GetProperty, null, ReferredObject, null));
                }
            }

            return returnList.ToArray();
        }

        /// <summary>
        /// Returns the AutoNumber attribute found on T's properties, or null when there is none. If
        /// several properties carry one, the last one found wins.
        /// </summary>
        protected AutoNumber GetAutoNumberAttribute()
        {
            AutoNumber aut = null;
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                object[] attrs = property.GetCustomAttributes(typeof(AutoNumber), true);
                foreach (Object att in attrs)
                {
                    aut = ((AutoNumber)att);
                }
            }

            return aut;
        }
        
        /// <summary>
        /// Returns the statement Insert runs after the row is written to read back the id. Native
        /// uses the dialect's last-identity query, and Sequence selects the counter row. Everything
        /// else gets an empty string, including Native on Oracle.
        /// </summary>
        protected String GetAutoNumberQuery()
        {
            String retorno = "";
            AutoNumber aut = this.GetAutoNumberAttribute();

            if (aut != null && (aut.Strategy == AutoNumberStrategy.Native || aut.Strategy == AutoNumberStrategy.Sequence))
            {
                if (aut.Strategy == AutoNumberStrategy.Native)
                {
                    switch (_databaseType)
                    {
                        case DatabaseType.MsSQL:
                            retorno = "Select @@Identity";
                            break;
                        case DatabaseType.Oracle:
                            retorno = "";
                            break;
                        case DatabaseType.MySQL:
                            retorno = "Select last_insert_id()";
                            break;
                        case DatabaseType.Firebird:
                            // Gen_id with a step of 0 returns the generator's current value
                            // without advancing it. The generator name comes from the table name,
                            // so table CLIENT gives GEN_CLIENT_ID.
                            retorno = "Select Gen_id(GEN_"+this.GetTableName(typeof(T))+"_ID,0) From RDB$DATABASE;";
                            break;
                        default:
                            break;
                    }
                }

                if (aut.Strategy == AutoNumberStrategy.Sequence)
                {
                    // Same text as the select in Insert, so it returns the counter value already
                    // incremented and bound for this row.
                    retorno = "Select " + aut.SequenceId + " From " + aut.SequenceTableName + " Where " + aut.SequenceDescription +
                              " = '" + this.GetTableName(typeof(T)) + "'";
                }
            }

            return retorno;
        }

        /// <summary>
        /// Opens the connection only when it is not already open, so calling it twice does nothing
        /// more.
        /// </summary>
        protected void Connect(DbConnection conn)
        {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
        }

        /// <summary>
        /// Closes the connection unless it is already closed.
        /// </summary>
        protected void Disconnect(DbConnection conn)
        {
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns "?" for MySQL, "@" for the other three types, and an empty string for an
        /// unrecognized type. The same prefix goes into both placeholder text and parameter names,
        /// so the two always match.
        /// </summary>
        protected string GetParameterPrefix()
        {
            string retorno = "";
            switch (_databaseType)
            {
                case DatabaseType.MsSQL:
                    retorno = "@";
                    break;
                case DatabaseType.Oracle:
                    retorno = "@";
                    break;
                case DatabaseType.MySQL:
                    retorno = "?";
                    break;
                case DatabaseType.Firebird:
                    retorno = "@";
                    break;
                default:
                    break;
            }

            return retorno;

        }

		/// <summary>
		/// Runs a command built by the caller and maps its first row. It never opens or closes a
		/// connection, so the command must be ready to run. It returns null when there is no row or
		/// when none of the row's columns is mapped.
		/// </summary>
		public T ExecuteCommand(DbCommand cmd)
		{
			T objRetorno = default(T);

			
			DbDataReader reader = cmd.ExecuteReader();

			if (reader.Read())
			{
				objRetorno = (T)NormalProxy.CreateProxy(Activator.CreateInstance(typeof(T)), _connectionString, _providerName);
				// FillObject returns false when the row has no mapped column with a value, and the
				// empty proxy is then discarded.
				if (!FillObject(objRetorno, reader, typeof(T)))
				{
					objRetorno = default(T);
				}
			}
			reader.Close();

			return objRetorno;
		}

		/// <summary>
		/// Maps every row of a command built by the caller. Rows with no mapped column holding a
		/// value are skipped instead of being added as empty objects.
		/// </summary>
		public List<T> ExecuteCommandList(DbCommand cmd)
		{
			
			List<T> returnList = new List<T>();

			DbDataReader reader = cmd.ExecuteReader();

			while (reader.Read())
			{
				T objRetorno = (T)NormalProxy.CreateProxy(Activator.CreateInstance(typeof(T)), _connectionString, _providerName);
				if (FillObject(objRetorno, reader, typeof(T)))
				{
					returnList.Add(objRetorno);
				}
			}
			reader.Close();

			return returnList;
		}

    }
}
