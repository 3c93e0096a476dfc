/*
 * Makes Account persistence-capable for the OpenAccess runtime. Every persistent field is reached
 * through a static get/set helper that either works on the plain backing field or passes the
 * access to the attached state manager, which can load values lazily and track changes. Each field
 * has a fixed slot number, its local index plus the inherited count, and the getters, setters,
 * ReplaceField/ProvideField switches and the static constructor's registry array must all agree on
 * it. The static constructor registers the type, its field metadata, its IntIdentity key type and
 * a factory. The NewInstance methods attach a state manager, pull the flags and can copy the key
 * from an object id.
 */
namespace WcfServiceApplication
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Reflection;

    public partial class Account: global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable{
        #region Enhanced by Telerik.OpenAccess
        
        /// <summary>
        /// Null until the runtime attaches a manager through OpenAccessEnhancedReplaceStateManager.
        /// While it is null, the state queries answer false or null and every accessor works on the
        /// backing field directly. It is marked NonSerialized, so serializing the object does not
        /// carry the manager along.
        /// </summary>
        [NonSerialized]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Written only by OpenAccessEnhancedReplaceFlags, from the state manager. While it is
        /// zero, accessors skip the manager. String getters consult the manager only when the value
        /// is positive, while string setters do so whenever it is nonzero.
        /// </summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// A detached object (no state manager) reports false. Otherwise the manager decides.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        /// <summary>
        /// Returns false when detached, else asks the manager whether this object takes part in a
        /// transaction.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        /// <summary>
        /// Returns false when detached, so an object that was never attached is not reported as new
        /// here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        /// <summary>
        /// The field is named by string. A detached object reports every field clean.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        /// <summary>
        /// Returns false when detached. Deletion state exists only through the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// No-op when detached, so marking a detached object dirty records nothing and does not
        /// throw.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        /// <summary>
        /// Returns null for a detached object. Callers must handle that before using the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// Returns null when detached. Otherwise the manager supplies the identity, which for
        /// Account is an IntIdentity over _id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Zero because Account has no persistent base type. Every slot number below is the local
        /// index plus this value, and ReplaceField/ProvideField subtract it back before switching.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

        /// <summary>
        /// Slot 0. The manager is used only if the flags are positive and a manager is attached. If
        /// the manager reports slot 0 as not loaded, GetStringField is asked for the value and is
        /// given the current _adress. In every other case, including an already loaded slot,
        /// _adress is returned as stored.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_adress(Account owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 0 + Account.OpenAccessEnhancedInheritedFieldCount;
                        // This braceless if governs only the next return. A loaded slot falls
                        // through to return the backing field.
                        if (!stateManager.IsLoaded(owner, slot))
                    return stateManager.GetStringField(owner, slot, owner._adress);
                }
            }
            return owner._adress;
        }
        /// <summary>
        /// When the flags are nonzero and a manager is attached, the manager gets the slot, the old
        /// value and the new value, and the method returns without writing _adress itself. With
        /// zero flags or no manager, the field is assigned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_adress(Account owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 0 + Account.OpenAccessEnhancedInheritedFieldCount, owner._adress, value);
                    return;
                }
            }
            owner._adress = value;
        }
        /// <summary>
        /// Slot 1. Same lazy-load pattern as the _adress getter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_city(Account owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 1 + Account.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.IsLoaded(owner, slot))
                    return stateManager.GetStringField(owner, slot, owner._city);
                }
            }
            return owner._city;
        }
        /// <summary>
        /// Slot 1. Routes through SetStringField when the flags are nonzero and a manager is
        /// attached, else writes _city.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_city(Account owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 1 + Account.OpenAccessEnhancedInheritedFieldCount, owner._city, value);
                    return;
                }
            }
            owner._city = value;
        }
        /// <summary>
        /// Slot 2. Same lazy-load pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_country(Account owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 2 + Account.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.IsLoaded(owner, slot))
                    return stateManager.GetStringField(owner, slot, owner._country);
                }
            }
            return owner._country;
        }
        /// <summary>
        /// Slot 2. Same manager-or-direct write as the other string setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_country(Account owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 2 + Account.OpenAccessEnhancedInheritedFieldCount, owner._country, value);
                    return;
                }
            }
            owner._country = value;
        }
        /// <summary>
        /// Slot 3. Same lazy-load pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_email(Account owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 3 + Account.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.IsLoaded(owner, slot))
                    return stateManager.GetStringField(owner, slot, owner._email);
                }
            }
            return owner._email;
        }
        /// <summary>
        /// Slot 3, manager-or-direct write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_email(Account owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 3 + Account.OpenAccessEnhancedInheritedFieldCount, owner._email, value);
                    return;
                }
            }
            owner._email = value;
        }
        /// <summary>
        /// Reads _id directly with no flag or load check, so the key is always taken from the local
        /// field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_id(Account owner)
        {
            return owner._id;
        }
        /// <summary>
        /// Unlike the string setters, this one ignores the flags. Whenever a manager is attached,
        /// the write goes through SetField&lt;int&gt; on slot 4 and _id is not assigned here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(Account owner, int value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<int>(owner, 4 + Account.OpenAccessEnhancedInheritedFieldCount, owner._id, value);
                return;
            }
            owner._id = value;
        }
        /// <summary>
        /// Slot 5. Slots follow the alphabetical order of the field names, not their declaration
        /// order in Account.cs, so name sits after id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_name(Account owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 5 + Account.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.IsLoaded(owner, slot))
                    return stateManager.GetStringField(owner, slot, owner._name);
                }
            }
            return owner._name;
        }
        /// <summary>
        /// Slot 5, manager-or-direct write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_name(Account owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 5 + Account.OpenAccessEnhancedInheritedFieldCount, owner._name, value);
                    return;
                }
            }
            owner._name = value;
        }
        /// <summary>
        /// Slot 6. Same lazy-load pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_phone(Account owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 6 + Account.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.IsLoaded(owner, slot))
                    return stateManager.GetStringField(owner, slot, owner._phone);
                }
            }
            return owner._phone;
        }
        /// <summary>
        /// Slot 6, manager-or-direct write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_phone(Account owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 6 + Account.OpenAccessEnhancedInheritedFieldCount, owner._phone, value);
                    return;
                }
            }
            owner._phone = value;
        }
        /// <summary>
        /// Slot 7. Same lazy-load pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_web(Account owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 7 + Account.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.IsLoaded(owner, slot))
                    return stateManager.GetStringField(owner, slot, owner._web);
                }
            }
            return owner._web;
        }
        /// <summary>
        /// Slot 7, manager-or-direct write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_web(Account owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 7 + Account.OpenAccessEnhancedInheritedFieldCount, owner._web, value);
                    return;
                }
            }
            owner._web = value;
        }
        /// <summary>
        /// Slot 8, the last one. It must stay below OpenAccessEnhancedSlotCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_zip(Account owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 8 + Account.OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager.IsLoaded(owner, slot))
                    return stateManager.GetStringField(owner, slot, owner._zip);
                }
            }
            return owner._zip;
        }
        /// <summary>
        /// Slot 8, manager-or-direct write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_zip(Account owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 8 + Account.OpenAccessEnhancedInheritedFieldCount, owner._zip, value);
                    return;
                }
            }
            owner._zip = value;
        }

        /// <summary>
        /// Equals the number of persistent fields declared here. The registry array takes its length
        /// from it, and OpenAccessEnhancedGetManagedFieldCount its count.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 9;
        /// <summary>
        /// If a manager is already attached, that manager's ReplacingStateManager decides what
        /// becomes the new one, given this object and the proposed manager. Only a detached object
        /// takes the argument directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }
        /// <summary>
        /// Runtime callback that writes one backing field from the manager's value. The local index
        /// is fieldNumber minus the inherited count. For example, fieldNumber 4 gives case 4, and
        /// _id is filled by ReplacingField&lt;int&gt;. The manager is used without a null check, so
        /// this must only be called on an attached instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - Account.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._adress = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this._city = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this._country = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this._email = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    this._id = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 5:
                    this._name = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 6:
                    this._phone = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    this._web = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    this._zip = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    // Any number outside 0 to 8 after the offset ends up here.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// Reverse of ReplaceField: hands the current value of one backing field to the manager,
        /// using the same slot mapping. For example, fieldNumber 8 passes _zip to
        /// ProvidedStringField. This also requires an attached manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - Account.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._adress);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._city);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._country);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._email);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._id);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._phone);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._web);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._zip);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// No-op when detached. Otherwise the manager prepares this object before serialization.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// Copies the flags from the manager. The accessors test these flags, so this must follow
        /// attaching a manager, as both NewInstance overloads do. It does nothing when detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        /// <summary>
        /// Applies each number in array order. An invalid number throws partway, leaving the
        /// earlier fields already replaced. A null array throws before any field is touched.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        } 
        /// <summary>
        /// Same order and partial-failure behaviour as OpenAccessEnhancedReplaceFields, but it
        /// reads fields out instead of writing them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        /// <summary>
        /// Factory given to the registry. It returns an Account with no state manager and zero
        /// flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Account();
        }
        /// <summary>
        /// Runs once, before the first use of Account. It builds one RegistryFieldInfo per slot,
        /// with the array index equal to the slot number, and finds each private backing field by
        /// name through reflection. Renaming a backing field makes GetField return null for that
        /// entry. _id is the only entry whose three boolean arguments differ from the rest, and the
        /// final string names the matching public property.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static Account()
        {
            // The array length comes from OpenAccessEnhancedSlotCount, so adding a persistent
            // field means raising that count as well as adding an entry here.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] info = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[Account.OpenAccessEnhancedSlotCount];
            info[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Account).GetField("_adress", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Adress");
            info[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Account).GetField("_city", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "City");
            info[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Account).GetField("_country", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Country");
            info[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Account).GetField("_email", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Email");
            info[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Account).GetField("_id", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "Id");
            info[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Account).GetField("_name", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Name");
            info[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Account).GetField("_phone", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Phone");
            info[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Account).GetField("_web", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Web");
            info[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Account).GetField("_zip", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Zip");
            // The identity type is IntIdentity, a single integer key, which matches the int field
            // _id. The supertype is null because Account has no persistent supertype.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Account), typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity), info, null, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Account.OpenAccessEnhancedCreateInstance));
            // Registers the assembly that contains Account with the registry, once, after the type
            // itself.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(typeof(Account));
        }
        /// <summary>
        /// Local slots plus inherited ones: 9 + 0 = 9 for Account.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return Account.OpenAccessEnhancedSlotCount + Account.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws MemberAccessException. The key here is a single int carried by
        /// IntIdentity, and it is read back only through CopyKeyFieldsFromObjectId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts the id to IntIdentity and stores getKey() straight into _id, bypassing the setter
        /// and the manager. Any other IObjectId type raises InvalidCastException, and a null id
        /// fails on the getKey call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            this._id = ((global::Telerik.OpenAccess.RT.OID.IntIdentity)id).getKey();
        }
        /// <summary>
        /// Builds the identity from the type and the current _id. For example, _id 42 gives an
        /// IntIdentity for Account with key 42.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Account), this._id);
        }
        /// <summary>
        /// Builds the identity from a string. Parsing and rejecting that string are left to
        /// IntIdentity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Account), idString);
        }
        /// <summary>
        /// The order matters. The manager must be attached before ReplaceFlags can read flags from
        /// it, and the key is copied last, straight into _id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            Account res = new Account();
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            res.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return res;
        }
        /// <summary>
        /// Same as the overload above, but no key is copied, so _id keeps its default of 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Account res = new Account();
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            return res;
        }
        #endregion
    }
}
