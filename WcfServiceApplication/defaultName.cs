/*
 * Sets up a Telerik OpenAccess data context whose mapping is read from a model embedded as an
 * assembly resource, and exposes its persistence calls through the unit-of-work interface.
 * Constructors fill any argument not supplied from static defaults, and the interface members pass
 * each call on to the base context.
 */
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

public class defaultName : OpenAccessContext, IdefaultNameUnitOfWork
{
        private static string connectionStringName = "";
        /// <summary>
        /// Static initializers run in textual order, once per type, so every constructor that omits
        /// a backend shares this one instance.
        /// </summary>
        private static BackendConfiguration backend = GetBackendConfiguration();
        private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("EntityDiagrams1.rlinq");
        public defaultName () : 
                base (connectionStringName, backend, metadataSource)
        {
        }
        
        public defaultName (string connection) : 
                base(connection, backend, metadataSource)
        {
        }
        
        public defaultName (BackendConfiguration backendConfiguration) : 
                base(connectionStringName, backendConfiguration, metadataSource)
        {
        }
        
        /// <summary>
        /// The parameter hides the static field, so the caller's metadata is used with the default
        /// backend.
        /// </summary>
        public defaultName (string connection, MetadataSource metadataSource) : 
                base(connection,  backend, metadataSource)
        {
        }

        public defaultName (string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
                base(connection, backendConfiguration, metadataSource)
        {
        }

        /// <summary>
        /// Returns a configuration with no settings changed.
        /// </summary>
        public static BackendConfiguration GetBackendConfiguration()
        {
                return new BackendConfiguration();
        }

        /// <summary>
        /// The interface members are implemented explicitly, and each one forwards to the base
        /// method of the same name.
        /// </summary>
        void IUnitOfWork.Delete(object instance)
        {
                base.Delete(instance);
        }

        void IUnitOfWork.SaveChanges()
        {
                base.SaveChanges();
        }

        void IUnitOfWork.ClearChanges()
        {
                base.ClearChanges();
        }

        void IUnitOfWork.Add(object instance)
        {
                base.Add(instance);
        }

        IQueryable<T> IUnitOfWork.GetAll<T>()
        {
                return base.GetAll<T>();
        }

        T IUnitOfWork.GetObjectByKey<T>(ObjectKey key)
        {
                return base.GetObjectByKey<T>(key);
        }
}
