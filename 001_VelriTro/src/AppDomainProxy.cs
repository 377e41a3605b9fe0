/*
 * Runs a method of a dynamically loaded assembly, through objects derived from MarshalByRefObject,
 * so calls made from another AppDomain run where the object lives. The five classes share one
 * pattern: LoadAssembly must come first, then Invoke finds a type by full name and a method by
 * name, creates an instance and calls it. They differ only in how they return the target's result
 * and in the value they return when a lookup fails.
 */
using System;
using System.Reflection;

namespace VelriTro
{
    //实现on the fly的assembly加载
    //注意使用AppDomain时，输入到domain的参数必须是可以系列化的
    #region
    internal class ProxyObject : MarshalByRefObject
    {
        /// <summary>
        /// Set only by LoadAssembly; until it is set, every Invoke returns its failure value
        /// without using reflection.
        /// </summary>
        private Assembly assembly;

        /// <summary>
        /// Assembly.LoadFile loads from that exact path into the domain the proxy object lives in,
        /// not into the caller's domain.
        /// </summary>
        public void LoadAssembly(String dllPath)
        {
            assembly = Assembly.LoadFile(dllPath);
        }

        public bool Invoke(string fullClassName, String methodName, params object[] args)
        {
            if (assembly == null)
            {
                return false;
            }

            // GetType needs the namespace-qualified name and returns null rather than throwing
            // when the type is absent.
            Type classtype = assembly.GetType(fullClassName);

            if (classtype == null)
            {
                return false;
            }

            // Looking up by name alone finds only public methods and throws
            // AmbiguousMatchException when the name is overloaded.
            MethodInfo method = classtype.GetMethod(methodName);
            if (method == null)
                return false;


            // A new instance is built from the public parameterless constructor on each call, so
            // no instance state carries over between Invoke calls.
            object result = Activator.CreateInstance(classtype);

            // The target's return value is discarded, so true means only that the lookup worked
            // and the call returned; exceptions from the target arrive wrapped in
            // TargetInvocationException.
            method.Invoke(result, args);

            return true;
        }
    }

    /// <summary>
    /// Same lookup as ProxyObject, but false can mean either a failed lookup or a false result from
    /// the target.
    /// </summary>
    internal class ProxyObject_Bool : MarshalByRefObject
    {
        private Assembly assembly;

        public void LoadAssembly(String dllPath)
        {
            assembly = Assembly.LoadFile(dllPath);
        }

        public bool Invoke(string fullClassName, String methodName, params object[] args)
        {
            if (assembly == null)
            {
                return false;
            }

            Type classtype = assembly.GetType(fullClassName);

            if (classtype == null)
            {
                return false;
            }

            MethodInfo method = classtype.GetMethod(methodName);
            if (method == null)
                return false;


            object result = Activator.CreateInstance(classtype);

            // The unboxing cast throws if the target returns null or a non-bool value, as a void
            // method does.
            return (bool)method.Invoke(result, args);
        }
    }

    internal class ProxyObject_Int : MarshalByRefObject
    {
        private Assembly assembly;
        public void LoadAssembly(String dllPath)
        {
            assembly = Assembly.LoadFile(dllPath);
        }

        public int Invoke(string fullClassName, String methodName, params object[] args)
        {
            if (assembly == null)
            {
                // -999 is the value returned when the assembly, type or method is missing.
                return -999;
            }

            Type classtype = assembly.GetType(fullClassName);

            if (classtype == null)
            {
                return -999;
            }

            MethodInfo method = classtype.GetMethod(methodName);
            if (method == null)
                return -999;


            object result = Activator.CreateInstance(classtype);

            // Unboxing needs an exact int; a long or short return value throws
            // InvalidCastException.
            return (int)method.Invoke(result, args);
        }
    }

    internal class ProxyObject_String : MarshalByRefObject
    {
        private Assembly assembly;

        public void LoadAssembly(String dllPath)
        {
            assembly = Assembly.LoadFile(dllPath);
        }

        public string Invoke(string fullClassName, String methodName, params object[] args)
        {
            if (assembly == null)
            {
                // An empty string marks a failed lookup at each early return here.
                return string.Empty;
            }

            Type classtype = assembly.GetType(fullClassName);

            if (classtype == null)
            {
                return string.Empty;
            }

            MethodInfo method = classtype.GetMethod(methodName);
            if (method == null)
                return string.Empty;


            object result = Activator.CreateInstance(classtype);


            return (string)method.Invoke(result, args);
        }
    }

    internal class ProxyObject_DataTable : MarshalByRefObject
    {
        private Assembly assembly;

        public void LoadAssembly(String dllPath)
        {
            assembly = Assembly.LoadFile(dllPath);
        }

        /// <summary>
        /// Returns null both on a failed lookup and when the target itself returns null; DataTable
        /// is serializable, so a result can travel by value across domains.
        /// </summary>
        public System.Data.DataTable  Invoke(string fullClassName, String methodName, params object[] args)
        {
            if (assembly == null)
            {
                return null;
            }

            Type classtype = assembly.GetType(fullClassName);

            if (classtype == null)
            {
                return null;
            }

            MethodInfo method = classtype.GetMethod(methodName);
            if (method == null)
                return null;


            object result = Activator.CreateInstance(classtype);


            return (System.Data.DataTable)method.Invoke(result, args);
        }
    }
    #endregion
}
