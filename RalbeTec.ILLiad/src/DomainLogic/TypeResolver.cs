using System;

namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    /// A static type resolver that can be used to inject components into the ILLiad.DomainLogic project.
    /// This was created out of concern for circular dependencies and overengineering, but should be refactored
    /// to use an IoC pattern if the project itself starts to grow large enough for this approach to be insufficient.
    /// </summary>
    public static class TypeResolver
    {
        /// <summary>
        /// Holds a single process-wide resolver; a later Initialize replaces it for all callers.
        /// </summary>
        private static Func<Type, object> _resolverDelegate;

        public static void Initialize(Func<Type, object> resolverDelegate)
        {
            _resolverDelegate = resolverDelegate;
        }

        /// <summary>
        /// Resolves a type
        /// 
        /// NOTE: This may not have the same effect as normal resolver IoC patterns, it is not intended to be a singleton
        /// nor will it change anything by the type resolver being called multiple times. It does not associate any scope with
        /// the type instances. Keep this in mind.
        /// </summary>
        /// <typeparam name="T">The type in the lambda to be instantiated</typeparam>
        /// <returns>An instance of the type requested</returns>
        public static T Resolve<T>()
        {
            if (_resolverDelegate == null)
            {
                throw new InvalidOperationException("The type resolver has not been initialized.");
            }

            // A delegate returning null or an object of another type causes the exception below
            // rather than an invalid cast.
            object instance = _resolverDelegate(typeof(T));
            if (instance is T)
            {
                return (T) instance;
            }
            throw new InvalidOperationException($"The type {typeof(T).Name} cannot be resolved.");
        }
    }
}
