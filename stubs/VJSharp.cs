// Stand-in for the J# runtime, which no registry serves.
namespace com.ms.vjsharp.cor
{
    using System;
    public class JavaInterfacesAttribute : Attribute { public JavaInterfacesAttribute(string interfaces) { } }
    public class JavaThrownExceptionsAttribute : Attribute { public JavaThrownExceptionsAttribute(string exceptions) { } }
    public class JavaFlagsAttribute : Attribute { public JavaFlagsAttribute(int flags) { } }
}

namespace com.ms.vjsharp.lang
{
    using System.Reflection;
    public class ObjectImpl
    {
        /// <summary>Java's Object.clone: a shallow copy of a Cloneable, else CloneNotSupportedException.</summary>
        public static object clone(object obj)
        {
            if (!(obj is java.lang.Cloneable))
            {
                throw new java.lang.CloneNotSupportedException(obj.GetType().FullName);
            }
            return typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, null);
        }

        /// <summary>Java's Object.toString: the class name, "@" and the hash code in hex.</summary>
        public static string jloToString(object obj)
        {
            return obj.GetType().FullName + "@" + obj.GetHashCode().ToString("x");
        }
    }
}

namespace java.lang
{
    public interface Cloneable { }

    public class CloneNotSupportedException : System.Exception
    {
        public CloneNotSupportedException(string message) : base(message) { }
    }
}
