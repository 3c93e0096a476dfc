// Stand-in for the Telerik OpenAccess ORM runtime, which no registry serves: the context, a unit of
// work over one SQLite connection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Data.Sqlite;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess
{
    /// <summary>
    /// Holds the objects added to it or read through it, each with a state manager of its own, and
    /// writes their pending changes to the database on SaveChanges.
    /// </summary>
    public class OpenAccessContext : IPersistenceManager, IDisposable
    {
        private readonly SqliteConnection connection;
        private readonly List<MappedClass> classes = new List<MappedClass>();
        internal readonly List<ObjectStateManager> Held = new List<ObjectStateManager>();

        /// <summary>
        /// Opens the SQLite connection string (an empty one is a private temporary database) and
        /// creates each mapped table that the database lacks.
        /// </summary>
        public OpenAccessContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            this.connection = new SqliteConnection(connection);
            this.connection.Open();
            foreach ((Type type, string table) in metadataSource.Classes)
            {
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                MappedClass mapped = new MappedClass(type, table, PersistentClassesRegistry.Types[type]);
                classes.Add(mapped);
                SqliteCommand command = this.connection.CreateCommand();
                command.CommandText = "CREATE TABLE IF NOT EXISTS " + table + " (" + string.Join(", ", mapped.Fields.Select(f =>
                    f.Name + (f.Field.FieldType == typeof(string) ? " TEXT" : " INTEGER") + (f.IsKey ? " PRIMARY KEY" : ""))) + ")";
                command.ExecuteNonQuery();
            }
        }

        public void Add(object instance)
        {
            PersistenceCapable pc = (PersistenceCapable)instance;
            ObjectStateManager state = new ObjectStateManager(this, Mapping(instance.GetType())) { Object = pc, New = true };
            Held.Add(state);
            pc.OpenAccessEnhancedReplaceStateManager(state);
            pc.OpenAccessEnhancedReplaceFlags();
        }

        public void Delete(object instance)
        {
            Held.Single(s => s.Object == instance).Deleted = true;
        }

        /// <summary>
        /// Inserts the new objects, updates the dirty columns of the changed ones and deletes the
        /// deleted ones, in one transaction; only then are the objects marked as saved.
        /// </summary>
        public void SaveChanges()
        {
            List<Action> saved = new List<Action>();
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                foreach (ObjectStateManager state in Held)
                {
                    MappedClass mapped = state.Class;
                    string key = mapped.Fields[mapped.KeySlot].Name;
                    SqliteCommand command = connection.CreateCommand();
                    command.Transaction = transaction;
                    command.Parameters.AddWithValue("$key", state.Key);
                    if (state.Deleted)
                    {
                        command.CommandText = "DELETE FROM " + mapped.Table + " WHERE " + key + " = $key";
                        if (!state.New)
                            command.ExecuteNonQuery();
                        saved.Add(state.Detach);
                        continue;
                    }
                    state.Object.OpenAccessEnhancedProvideFields(mapped.Slots);
                    int[] slots = mapped.Slots.Where(i => state.New ? i != mapped.KeySlot || (int)state.Values[i] != 0 : state.Dirty[i]).ToArray();
                    if (slots.Length == 0)
                        continue;
                    foreach (int i in slots)
                        command.Parameters.AddWithValue("$p" + i, state.Values[i] ?? DBNull.Value);
                    command.CommandText = (state.New
                        ? "INSERT INTO " + mapped.Table + " (" + string.Join(", ", slots.Select(i => mapped.Fields[i].Name))
                            + ") VALUES (" + string.Join(", ", slots.Select(i => "$p" + i)) + ")"
                        : "UPDATE " + mapped.Table + " SET " + string.Join(", ", slots.Select(i => mapped.Fields[i].Name + " = $p" + i))
                            + " WHERE " + key + " = $key") + " RETURNING " + key;
                    int savedKey = Convert.ToInt32(command.ExecuteScalar());
                    saved.Add(() => state.Saved(savedKey));
                }
                transaction.Commit();
            }
            saved.ForEach(action => action());
        }

        /// <summary>
        /// Detaches the new objects, undoes the pending deletes, and lets the changed fields be read
        /// again from the database.
        /// </summary>
        public void ClearChanges()
        {
            foreach (ObjectStateManager state in Held.ToList())
            {
                if (state.New)
                    state.Detach();
                else
                    state.Discard();
            }
        }

        public IQueryable<T> GetAll<T>()
        {
            MappedClass mapped = Mapping(typeof(T));
            return Read(mapped, null).Select(row => (T)Materialize(mapped, row)).ToList().AsQueryable();
        }

        public T GetObjectByKey<T>(ObjectKey key)
        {
            MappedClass mapped = classes.Single(c => c.Type.FullName == key.TypeName);
            object[] row = Read(mapped, key.Value).SingleOrDefault()
                ?? throw new KeyNotFoundException("No " + key.TypeName + " has the key " + key.Value + ".");
            return (T)Materialize(mapped, row);
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        private MappedClass Mapping(Type type)
        {
            return classes.Single(c => c.Type == type);
        }

        /// <summary>
        /// The rows of the class's table, or the row with the given key; each row holds its values by
        /// slot.
        /// </summary>
        internal List<object[]> Read(MappedClass mapped, object key)
        {
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = "SELECT " + string.Join(", ", mapped.Fields.Select(f => f.Name)) + " FROM " + mapped.Table;
            if (key != null)
            {
                command.CommandText += " WHERE " + mapped.Fields[mapped.KeySlot].Name + " = $key";
                command.Parameters.AddWithValue("$key", key);
            }
            List<object[]> rows = new List<object[]>();
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    rows.Add(mapped.Fields.Select((f, i) => reader.IsDBNull(i) ? null : Convert.ChangeType(reader.GetValue(i), f.Field.FieldType)).ToArray());
            }
            return rows;
        }

        /// <summary>
        /// The object that this context holds for the row, made through the class's registered
        /// factory when it holds none yet.
        /// </summary>
        private PersistenceCapable Materialize(MappedClass mapped, object[] row)
        {
            int key = (int)row[mapped.KeySlot];
            ObjectStateManager state = Held.FirstOrDefault(s => s.Class == mapped && !s.New && s.Key == key);
            if (state != null)
                return state.Object;
            state = new ObjectStateManager(this, mapped) { Key = key };
            Held.Add(state);
            PersistenceCapable prototype = mapped.Factory();
            state.Object = prototype.OpenAccessEnhancedNewInstance(state, prototype.OpenAccessEnhancedNewObjectIdInstance(key.ToString()));
            state.Replace(mapped.Slots, row);
            return state.Object;
        }
    }

    /// <summary>
    /// A mapped class: its table and what it registers.
    /// </summary>
    internal sealed class MappedClass
    {
        internal readonly Type Type;
        internal readonly string Table;
        internal readonly PersistentClassesRegistry.RegistryFieldInfo[] Fields;
        internal readonly PersistentClassesRegistry.CreateInstance Factory;
        internal readonly int KeySlot;
        internal readonly int[] Slots;

        internal MappedClass(Type type, string table, (PersistentClassesRegistry.RegistryFieldInfo[] Fields, Type IdType, PersistentClassesRegistry.CreateInstance Factory) registered)
        {
            Type = type;
            Table = table;
            Fields = registered.Fields;
            Factory = registered.Factory;
            KeySlot = Array.FindIndex(Fields, f => f.IsKey);
            Slots = Enumerable.Range(0, Fields.Length).ToArray();
        }
    }
}
