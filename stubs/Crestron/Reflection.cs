// Stand-in for Crestron's SIMPL# reflection (Crestron.SimplSharp.Reflection), which is not on these
// machines: thin wrappers over .NET reflection, only the members this project calls.
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Crestron.SimplSharp.Reflection
{
    /// <summary>
    /// An assembly and its embedded resources.
    /// </summary>
    public class Assembly
    {
        private readonly System.Reflection.Assembly _assembly;

        private Assembly(System.Reflection.Assembly assembly)
        {
            _assembly = assembly;
        }

        /// <summary>
        /// The assembly of the code that calls this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Assembly GetExecutingAssembly()
        {
            return new Assembly(System.Reflection.Assembly.GetCallingAssembly());
        }

        public System.Reflection.AssemblyName GetName()
        {
            return _assembly.GetName();
        }

        public string[] GetManifestResourceNames()
        {
            return _assembly.GetManifestResourceNames();
        }

        public Stream GetManifestResourceStream(string name)
        {
            return _assembly.GetManifestResourceStream(name);
        }
    }

    /// <summary>
    /// A type as SIMPL# reflection sees it.
    /// </summary>
    public class CType
    {
        private readonly Type _type;

        internal CType(Type type)
        {
            _type = type;
        }

        /// <summary>
        /// The public instance constructor with exactly these parameter types, or null.
        /// </summary>
        public ConstructorInfo GetConstructor(CType[] types)
        {
            var constructor = _type.GetConstructor(Array.ConvertAll(types, t => t._type));
            return constructor == null ? null : new ConstructorInfo(constructor);
        }
    }

    public class ConstructorInfo
    {
        private readonly System.Reflection.ConstructorInfo _constructor;

        internal ConstructorInfo(System.Reflection.ConstructorInfo constructor)
        {
            _constructor = constructor;
        }

        /// <summary>
        /// Calls the constructor; an exception it throws comes out as itself.
        /// </summary>
        public object Invoke(object[] parameters)
        {
            return _constructor.Invoke(System.Reflection.BindingFlags.DoNotWrapExceptions, null, parameters, null);
        }
    }

    public static class TypeExtensions
    {
        public static CType GetCType(this Type type)
        {
            return new CType(type);
        }
    }
}
