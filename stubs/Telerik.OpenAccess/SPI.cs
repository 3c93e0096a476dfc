// Stand-in for the Telerik OpenAccess ORM runtime, which no registry serves: the contract between an
// enhanced persistent class and the runtime that manages its objects.
namespace Telerik.OpenAccess.SPI
{
    /// <summary>
    /// What manages persistent objects; a context is one.
    /// </summary>
    public interface IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>
    /// The members of an enhanced class that the runtime calls. Field numbers are the slots of the
    /// class's RegistryFieldInfo array.
    /// </summary>
    public interface PersistenceCapable
    {
        void OpenAccessEnhancedReplaceStateManager(StateManager stateManager);

        void OpenAccessEnhancedReplaceFlags();

        void OpenAccessEnhancedReplaceField(int fieldNumber);

        void OpenAccessEnhancedReplaceFields(int[] fieldNumbers);

        void OpenAccessEnhancedProvideFields(int[] fieldNumbers);

        IObjectId OpenAccessEnhancedNewObjectIdInstance();

        IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString);

        PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id);
    }

    /// <summary>
    /// Attached to each managed object: it answers the object's state queries, takes its field reads
    /// and writes, and hands field values to and from it (Replacing... into the object, Provided...
    /// out of it).
    /// </summary>
    public interface StateManager
    {
        bool IsPersistent(PersistenceCapable pc);

        bool IsTransactional(PersistenceCapable pc);

        bool IsNew(PersistenceCapable pc);

        bool IsDirty(PersistenceCapable pc, string fieldName);

        bool IsDeleted(PersistenceCapable pc);

        void MakeDirty(PersistenceCapable pc, string fieldName);

        IPersistenceManager GetPersistenceManager(PersistenceCapable pc);

        IObjectId GetObjectId(PersistenceCapable pc);

        bool IsLoaded(PersistenceCapable pc, int field);

        string GetStringField(PersistenceCapable pc, int field, string currentValue);

        void SetStringField(PersistenceCapable pc, int field, string currentValue, string newValue);

        void SetField<T>(PersistenceCapable pc, int field, T currentValue, T newValue);

        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager stateManager);

        short ReplacingFlags(PersistenceCapable pc);

        string ReplacingStringField(PersistenceCapable pc, int field);

        T ReplacingField<T>(PersistenceCapable pc, int field);

        void ProvidedStringField(PersistenceCapable pc, int field, string currentValue);

        void ProvidedField<T>(PersistenceCapable pc, int field, T currentValue);

        void PreSerialize(PersistenceCapable pc);
    }
}
