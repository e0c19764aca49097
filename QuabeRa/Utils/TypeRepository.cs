using System;
using System.Collections.Generic;
using System.Linq;

namespace QuabeRa.Utils
{
    /// <summary>
    /// Registry of the classes that stand behind the framework's interfaces. GetItem creates the
    /// registered class and fills its constructor parameters from the other registrations.
    /// </summary>
    public static class TypeRepository
    {
        #region Fields

        private static readonly Dictionary<Type, Type> types = new Dictionary<Type, Type>();
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        private static readonly HashSet<Type> singletons = new HashSet<Type>();

        #endregion

        #region Public Methods

        /// <summary>
        /// Registers <paramref name="type"/> for <typeparamref name="T"/>; a singleton is created
        /// once and then handed out again.
        /// </summary>
        public static void Register<T>(Type type, bool singleton)
        {
            types[typeof(T)] = type;
            instances.Remove(typeof(T));
            if (singleton)
            {
                singletons.Add(typeof(T));
            }
            else
            {
                singletons.Remove(typeof(T));
            }
        }

        public static T GetItem<T>()
        {
            return (T)GetItem(typeof(T));
        }

        public static object GetItem(Type type)
        {
            object instance;
            if (instances.TryGetValue(type, out instance))
            {
                return instance;
            }
            Type implementation;
            if (!types.TryGetValue(type, out implementation))
            {
                throw new InvalidOperationException("No class is registered for " + type.FullName);
            }
            // The constructor with the most parameters that the registrations can fill is used.
            var constructor = implementation.GetConstructors()
                .Where(c => c.GetParameters().All(p => types.ContainsKey(p.ParameterType)))
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault();
            if (constructor == null)
            {
                throw new InvalidOperationException("No constructor of " + implementation.FullName + " can be filled");
            }
            instance = constructor.Invoke(constructor.GetParameters().Select(p => GetItem(p.ParameterType)).ToArray());
            if (singletons.Contains(type))
            {
                instances[type] = instance;
            }
            return instance;
        }

        #endregion
    }
}
