using System;

namespace QuabeRa.Utils.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// Whether the type is, derives from or implements the other type.
        /// </summary>
        public static bool InheritsOrImplements(this Type type, Type other) => other.IsAssignableFrom(type);
    }
}
