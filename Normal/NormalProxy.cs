/*
 * Wraps a MarshalByRefObject in a remoting transparent proxy, so each member call reaches Invoke
 * and is forwarded to the wrapped instance. When a property getter returning a List comes back
 * null, Invoke loads it. It selects the item type's Id columns where the item's reference to the
 * owner equals the owner's Id value, and turns each row into an item through DAO.FindById. It then
 * stores the list through the property's setter, so later reads skip the query.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Data.Common;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Normal
{
    sealed class NormalProxy : RealProxy
    {
        private object _instance;

        private string _connectionString;
        private string _providerName;

        /// <summary>
        /// Private, so instances come only from CreateProxy. base(type) makes the transparent proxy
        /// present itself as that type.
        /// </summary>
        private NormalProxy(object obj, Type type, string ConnectionString, string ProviderName) : base(type)
        {
            _instance = obj;
            _connectionString = ConnectionString;
            _providerName = ProviderName;
        }

        public override IMessage Invoke(IMessage msg)
        {
            MethodCallMessageWrapper callMsg = new MethodCallMessageWrapper((IMethodCallMessage)msg);
            MethodInfo method = callMsg.MethodBase as MethodInfo;
            // Methods flagged SpecialName, such as property accessors, get only the input
            // arguments. Other methods get the full argument array, including out and ref slots.
            object result = method.Invoke(_instance, (method.Attributes.HasFlag(MethodAttributes.SpecialName))? callMsg.InArgs : callMsg.Args);

            // Lazy-load trigger: a "get_" method returned null and its return type's name begins
            // with "List", as List`1 does. For example, a null List<Order> Orders property is
            // loaded here.
            if (result == null && method.Name.StartsWith("get_") && method.ReturnType.Name.StartsWith("List"))
            {
                Type items = method.ReturnType.GetGenericArguments()[0];
                DbProviderFactory factory = DbProviderFactories.GetFactory(_providerName);
                
                DbConnection conn = factory.CreateConnection();
                conn.ConnectionString = _connectionString;
                conn.Open();
                
                DbCommand cmd = factory.CreateCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;

                string cmdText = "Select ";
                string cmdCondi = "";
                // Only the owner's first Id-marked property drives the query, because the loop
                // breaks after the statement is built from it.
                foreach (PropertyInfo piThis in _instance.GetType().GetProperties())
                {
                    if (piThis.GetCustomAttributes(typeof(Id), true).Length == 0)
                        continue;
                    foreach (Attribute ItemThis in piThis.GetCustomAttributes(typeof(Id), true))
                    {
                        object vlThis = _instance.GetType().InvokeMember(piThis.Name, BindingFlags.GetProperty, null, _instance, null);

                        // Each Id column of the item type is selected. An item property whose type
                        // matches the owner's type is the back-reference, and it is compared to
                        // the owner's key. Example: owner CustomerId = 5 and an Order property of
                        // type Customer with Column name customer_id give "Where customer_id =
                        // @CustomerId", with 5 as the parameter value.
                        foreach (PropertyInfo pi in items.GetProperties())
                        {
                            foreach (Attribute Item in pi.GetCustomAttributes(typeof(Id), true))
                            {
                                cmdText += ((Id)Item).Name + ", ";
                                if (pi.PropertyType.ToString() == _instance.GetType().ToString())
                                {
                                    DbParameter prmThis = factory.CreateParameter();
                                    prmThis.ParameterName = "@" + piThis.Name;
                                    prmThis.Value = vlThis;

                                    cmdCondi += ((Id)Item).Name + " = @" + piThis.Name;
                                    cmd.Parameters.Add(prmThis);
                                }                               
                            }

                            foreach (Attribute Col in pi.GetCustomAttributes(typeof(Column), true))
                            {
                                if (pi.PropertyType.ToString() == _instance.GetType().ToString()) {
                                    DbParameter prmThis = factory.CreateParameter();
                                    prmThis.ParameterName = "@" + piThis.Name;
                                    prmThis.Value = vlThis;

                                    cmdCondi += ((Column)Col).Name + " = @" + piThis.Name;
                                    cmd.Parameters.Add(prmThis);
                                }
                            }                            
                        }
                    }
                    cmdText = cmdText.Substring(0, cmdText.Length - 2);

                    foreach (Attribute Tab in items.GetCustomAttributes(typeof(Table), true)) {
                        cmdText += " From " + (String.IsNullOrEmpty(((Table)Tab).TableName) ? items.Name : ((Table)Tab).TableName);
                    }

                    cmdText += " Where " + cmdCondi;

                    break;
                }

                result = CreateGenericList(items);
                cmd.CommandText = cmdText;
                DbDataReader dtrFill = cmd.ExecuteReader();

                DAO<Object> dao = new DAO<object>(_connectionString, _providerName);
                while (dtrFill.Read())
                {
                    List<object> Fields = new List<object>();
                    for (int i = 0; i < dtrFill.FieldCount; i++)
                    {
                        Fields.Add(dtrFill.GetValue(i));
                    }
                    // Each row's values are passed to FindById with the item type, in the order of
                    // the selected Id columns. Whatever FindById returns is added to the list.
                    object oThis = dao.FindById(Fields.ToArray(), items, null);

                    result.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, result, new object[] { oThis });
                }

                dtrFill.Close();
                // The setter name comes from stripping "get_". Once the instance holds the list,
                // the next read is non-null and skips the query.
                _instance.GetType().InvokeMember(method.Name.Substring(4), BindingFlags.SetProperty, null, _instance, new object[] { result });
                
                conn.Close();

                dtrFill = null;
                conn = null;
            }
            return new ReturnMessage(result, callMsg.Args, callMsg.Args.Length, callMsg.LogicalCallContext, callMsg);
        }

        /// <summary>
        /// Closes List`N over the given types, where N is their count. One item type gives List`1,
        /// that is List&lt;item&gt;.
        /// </summary>
        protected static object CreateGenericList(params Type[] types)
        {
            string genericListTypeString = "System.Collections.Generic.List`" + types.Length.ToString();
            Type genericListType = Type.GetType(genericListTypeString).MakeGenericType(types);
            return Activator.CreateInstance(genericListType);
        }

        public static object CreateProxy(object instance, string ConnectionString, string ProviderName)
        {
            // Returns the object unproxied when it is null, when it is not a MarshalByRefObject
            // (which RealProxy needs for a class type), or when the provider name is empty. In
            // those cases no lazy loading happens.
            if ((instance == null) || !(instance is MarshalByRefObject) || String.IsNullOrEmpty(ProviderName)) return instance;
            return new NormalProxy(instance, instance.GetType(), ConnectionString, ProviderName).GetTransparentProxy();
        }
    }
}
