using System;
using System.Runtime.Serialization;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Lets a saved status group mapping load only the types a mapping is made of: this assembly's
    /// and the framework's (collections, strings, enums of the domain objects).
    /// </summary>
    public class StatusGroupMappingDeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            string name = new System.Reflection.AssemblyName(assemblyName).Name;
            if (name != typeof(StatusGroupMapping).Assembly.GetName().Name && name != "mscorlib" && name != "System"
                && name != typeof(RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType).Assembly.GetName().Name)
                throw new SerializationException(string.Format("The type {0} may not be read from a status mapping.", typeName));
            return Type.GetType(string.Format("{0}, {1}", typeName, assemblyName), true);
        }
    }
}
