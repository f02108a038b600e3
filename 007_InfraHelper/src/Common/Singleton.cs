using System;

namespace Infra.Helper.Common
{
    /// <summary>
    /// Holds a single application wide object which can be read back
    /// as a given type.
    /// </summary>
    public static class Singleton
    {
        /// <summary>
        /// Only one object is held for the whole application; each Add replaces the previous one
        /// without warning.
        /// </summary>
        private static Object Object;

        /// <summary>
        /// Attches an object to the singleton.
        /// </summary>
        /// <param name="obj">The object that needs to be attached to the singleton</param>
        public static void Add(Object obj)
        {
            Object = obj;
        }

        /// <summary>
        /// This method helps us to cast the object type by passed as the type of the object inside
        /// the singleton. It uses the dynamic binder to figure out the type of the object at runtime.
        /// </summary>
        /// <typeparam name="T">The type which is to be used to cast the singleton object</typeparam>
        /// <returns>Returns the object casted as T</returns>
        public static T Get<T>()
        {
            // The cast to T throws InvalidCastException when the stored object is not a T; when
            // nothing was added it yields null for reference types and throws for value types.
            dynamic obj = (T)Object;
            return obj;
        }
    }
}
