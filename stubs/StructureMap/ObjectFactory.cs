// Stand-in for StructureMap's static ObjectFactory, which the NuGet package StructureMap 4.7.1 no longer
// has: one process-wide Container of the served package, set up by Initialize.
using System;

namespace StructureMap
{
    public static class ObjectFactory
    {
        private static Container container = new Container();

        public static IContainer Container
        {
            get { return container; }
        }

        public static void Initialize(Action<ConfigurationExpression> action)
        {
            container = new Container(action);
        }

        public static object GetInstance(Type pluginType)
        {
            return container.GetInstance(pluginType);
        }

        public static T GetInstance<T>()
        {
            return container.GetInstance<T>();
        }
    }
}
