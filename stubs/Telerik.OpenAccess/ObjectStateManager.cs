// Stand-in for the Telerik OpenAccess ORM runtime, which no registry serves: the state manager that a
// context attaches to each object it holds.
using System;
using System.Linq;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess
{
    /// <summary>
    /// The state of one held object: new, deleted, the key of its row, and per slot whether its
    /// field is loaded and whether it is dirty. Values holds the field values on their way into the
    /// object (Replacing...) and out of it (Provided...).
    /// </summary>
    internal sealed class ObjectStateManager : StateManager
    {
        private readonly OpenAccessContext context;
        internal readonly MappedClass Class;
        internal readonly object[] Values;
        internal readonly bool[] Loaded;
        internal readonly bool[] Dirty;
        internal PersistenceCapable Object;
        internal int Key;
        internal bool New;
        internal bool Deleted;

        internal ObjectStateManager(OpenAccessContext context, MappedClass mapped)
        {
            this.context = context;
            Class = mapped;
            Values = new object[mapped.Fields.Length];
            Loaded = Enumerable.Repeat(true, mapped.Fields.Length).ToArray();
            Dirty = new bool[mapped.Fields.Length];
        }

        public bool IsPersistent(PersistenceCapable pc)
        {
            return !New;
        }

        public bool IsTransactional(PersistenceCapable pc)
        {
            return context.Held.Contains(this);
        }

        public bool IsNew(PersistenceCapable pc)
        {
            return New;
        }

        public bool IsDirty(PersistenceCapable pc, string fieldName)
        {
            return New || Dirty[Slot(fieldName)];
        }

        public bool IsDeleted(PersistenceCapable pc)
        {
            return Deleted;
        }

        public void MakeDirty(PersistenceCapable pc, string fieldName)
        {
            Dirty[Slot(fieldName)] = true;
        }

        public IPersistenceManager GetPersistenceManager(PersistenceCapable pc)
        {
            return context;
        }

        public IObjectId GetObjectId(PersistenceCapable pc)
        {
            return pc.OpenAccessEnhancedNewObjectIdInstance();
        }

        public bool IsLoaded(PersistenceCapable pc, int field)
        {
            return Loaded[field];
        }

        public string GetStringField(PersistenceCapable pc, int field, string currentValue)
        {
            Load();
            return (string)Values[field];
        }

        public void SetStringField(PersistenceCapable pc, int field, string currentValue, string newValue)
        {
            SetField(pc, field, currentValue, newValue);
        }

        public void SetField<T>(PersistenceCapable pc, int field, T currentValue, T newValue)
        {
            Values[field] = newValue;
            pc.OpenAccessEnhancedReplaceField(field);
            Loaded[field] = true;
            Dirty[field] = true;
        }

        /// <summary>
        /// The object takes the manager that replaces this one; null detaches it.
        /// </summary>
        public StateManager ReplacingStateManager(PersistenceCapable pc, StateManager stateManager)
        {
            return stateManager;
        }

        /// <summary>
        /// Positive while the context holds the object, so that its accessors come here.
        /// </summary>
        public short ReplacingFlags(PersistenceCapable pc)
        {
            return (short)(IsTransactional(pc) ? 1 : 0);
        }

        public string ReplacingStringField(PersistenceCapable pc, int field)
        {
            return (string)Values[field];
        }

        public T ReplacingField<T>(PersistenceCapable pc, int field)
        {
            return (T)Values[field];
        }

        public void ProvidedStringField(PersistenceCapable pc, int field, string currentValue)
        {
            Values[field] = currentValue;
        }

        public void ProvidedField<T>(PersistenceCapable pc, int field, T currentValue)
        {
            Values[field] = currentValue;
        }

        public void PreSerialize(PersistenceCapable pc)
        {
            Load();
        }

        /// <summary>
        /// Puts the row's values of the given slots into the object.
        /// </summary>
        internal void Replace(int[] slots, object[] row)
        {
            foreach (int i in slots)
            {
                Values[i] = row[i];
                Loaded[i] = true;
            }
            Object.OpenAccessEnhancedReplaceFields(slots);
        }

        /// <summary>
        /// Reads the object's row again for the slots that are not loaded.
        /// </summary>
        private void Load()
        {
            int[] slots = Class.Slots.Where(i => !Loaded[i]).ToArray();
            if (slots.Length > 0)
                Replace(slots, context.Read(Class, Key).Single());
        }

        /// <summary>
        /// After a save the object is clean and not new, and holds the key of its row.
        /// </summary>
        internal void Saved(int key)
        {
            New = false;
            Array.Clear(Dirty);
            Key = key;
            Values[Class.KeySlot] = key;
            Object.OpenAccessEnhancedReplaceField(Class.KeySlot);
        }

        /// <summary>
        /// Drops a pending delete and the changes: changed slots are read again from the row, and the
        /// key goes back to the row's.
        /// </summary>
        internal void Discard()
        {
            Deleted = false;
            for (int i = 0; i < Dirty.Length; i++)
                Loaded[i] &= !Dirty[i];
            Saved(Key);
        }

        internal void Detach()
        {
            context.Held.Remove(this);
            Object.OpenAccessEnhancedReplaceStateManager(null);
        }

        private int Slot(string fieldName)
        {
            return Array.FindIndex(Class.Fields, f => f.Name == fieldName);
        }
    }
}
