// Stand-in for the Telerik OpenAccess ORM runtime, which no registry serves: the public types of
// Telerik.OpenAccess that the data layer uses, besides the context.
using System.Linq;

namespace Telerik.OpenAccess
{
    /// <summary>
    /// The settings of a database backend. The SQLite stand-in needs none.
    /// </summary>
    public class BackendConfiguration
    {
    }

    /// <summary>
    /// The identity of a persistent object.
    /// </summary>
    public interface IObjectId
    {
    }

    /// <summary>
    /// The key of one persistent object: the full name of its class and the value of its key.
    /// </summary>
    public class ObjectKey
    {
        internal readonly string TypeName;
        internal readonly object Value;

        public ObjectKey(string typeName, object value)
        {
            TypeName = typeName;
            Value = value;
        }
    }

    /// <summary>
    /// Adds, deletes and reads persistent objects, and writes the pending changes in one go.
    /// </summary>
    public interface IUnitOfWork
    {
        void Add(object instance);

        void Delete(object instance);

        void SaveChanges();

        void ClearChanges();

        IQueryable<T> GetAll<T>();

        T GetObjectByKey<T>(ObjectKey key);
    }
}
