/*
 * Loads a referenced entity lazily. CreateProxy wraps a MarshalByRefObject instance in a
 * transparent proxy that keeps its id and connection settings. The first property getter or setter
 * called through Invoke looks up the row by id through DAO and puts the result in place of the
 * instance. Every call, before or after that lookup, is passed on to the current instance.
 */
using System;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Messaging;
using System.Reflection;

namespace Normal
{
    #region NORMAL FK
    internal sealed class NormalFKProxy : RealProxy
    {
        private Object _instance;
        private Object _id;
        private String _connectionString;
        private String _providerName;
        private Boolean _empty;

        private NormalFKProxy(Object instance, Type type, Object id, String ConnectionString, String ProviderName)
            : base(type)
        {
            this._instance = instance;
            this._id = id;
            this._empty = true;
            this._providerName = ProviderName;
            this._connectionString = ConnectionString;
        }


        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage message = new MethodCallMessageWrapper((IMethodCallMessage)msg);

            MethodInfo methInfo = message.MethodBase as MethodInfo;
            // _empty is cleared even when FindById returns null, so the lookup runs at most once
            // and the placeholder instance stays in use.
            if (_empty)
            {
                if (methInfo.Name.StartsWith("get_") || methInfo.Name.StartsWith("set_"))
                {
                    DAO<Object> dao = new DAO<Object>(_connectionString, _providerName);
                    Object oret = dao.FindById(new Object[] { _id }, _instance.GetType(), null);
                    if (oret != null)
                    {
                        _instance = oret;
                    }
                    _empty = false;
                }
            }



            //execute the method on the object
            Object returnValue = methInfo.Invoke(_instance,
                (methInfo.Attributes & MethodAttributes.SpecialName) == MethodAttributes.SpecialName ? message.InArgs : message.Args);


            return new ReturnMessage(returnValue, message.Args,
                message.Args.Length, message.LogicalCallContext, message);
        }


        public static Object CreateProxy(Object instance, Object id, String ConnectionString, String ProviderName)
        {
            // A transparent proxy can stand in for a MarshalByRefObject type, so null and any
            // other instance are returned unchanged, with no lazy loading.
            if ((instance != null) && (instance is MarshalByRefObject))
            {
                return new NormalFKProxy(instance, instance.GetType(), id, ConnectionString, ProviderName).GetTransparentProxy();
            }
            else
                return instance;
        }

    }
    #endregion
}
