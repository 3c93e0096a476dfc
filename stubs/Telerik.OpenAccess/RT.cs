// Stand-in for the Telerik OpenAccess ORM runtime, which no registry serves: the registry that
// enhanced classes fill from their static constructors, and the integer identity.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess.RT
{
    /// <summary>
    /// What each persistent class registers: its fields by slot, its identity type and its factory.
    /// </summary>
    public static class PersistentClassesRegistry
    {
        public delegate PersistenceCapable CreateInstance();

        /// <summary>
        /// One persistent field: the backing field, whether it is the key, and its registered name,
        /// which is also its column. The two flags after the key flag are not used by the stand-in.
        /// </summary>
        public class RegistryFieldInfo
        {
            internal readonly FieldInfo Field;
            internal readonly bool IsKey;
            internal readonly string Name;

            public RegistryFieldInfo(FieldInfo field, bool isKey, bool secondFlag, bool thirdFlag, string name)
            {
                Field = field;
                IsKey = isKey;
                Name = name;
            }
        }

        internal static readonly Dictionary<Type, (RegistryFieldInfo[] Fields, Type IdType, CreateInstance Factory)> Types =
            new Dictionary<Type, (RegistryFieldInfo[] Fields, Type IdType, CreateInstance Factory)>();

        internal static readonly HashSet<Assembly> Assemblies = new HashSet<Assembly>();

        public static void RegisterType(Type type, Type idType, RegistryFieldInfo[] fields, Type superType, CreateInstance factory)
        {
            Types[type] = (fields, idType, factory);
        }

        public static void RegisterAssembly(Type type)
        {
            Assemblies.Add(type.Assembly);
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    /// <summary>
    /// The identity of an object whose key is one int field.
    /// </summary>
    public class IntIdentity : IObjectId
    {
        private readonly int key;

        public IntIdentity(Type type, int key)
        {
            this.key = key;
        }

        public IntIdentity(Type type, string key) :
            this(type, int.Parse(key, CultureInfo.InvariantCulture))
        {
        }

        public int getKey()
        {
            return key;
        }
    }
}
