/*
 * Describes a host method to expose to Lua: the reflected method, the object it runs on and an
 * optional script-visible name, which RegisterFunctions reads to bind each entry into the engine.
 */
using System.Reflection;

namespace RalbeTec.Scripting.LuaApi
{
    public class ClientScriptMethod
    {
        private object _target;
        private MethodInfo _methodInfo;
        private string _name;

        public object Target
        {
            get { return _target; }
            set { _target = value; }
        }

        public MethodInfo MethodInfo
        {
            get { return _methodInfo; }
        }

        public string Name
        {
            get
            {
                // A null or empty override falls back to the reflected name, so a method Beep
                // registered with the name "" is exposed as Beep.
                if (!string.IsNullOrEmpty(_name))
                {
                    return _name;
                }
                return _methodInfo.Name;
            }
            set { _name = value; }
        }

        public ClientScriptMethod(MethodInfo methodInfo)
            : this(methodInfo, null)
        {}

        public ClientScriptMethod(MethodInfo methodInfo, string name)
            : this(methodInfo, name, null)
        {}

        public ClientScriptMethod(MethodInfo methodInfo, string name, object target)
        {
            _target = target;
            _methodInfo = methodInfo;
            _name = name;
        }
    }
}
