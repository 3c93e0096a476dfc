/*
 * Declares Account's persisted data as private backing fields, with public virtual properties that
 * only forward to the static OpenAccessEnhanced accessors in the other part of the class. As a
 * result, reads and writes go through the state manager whenever one is attached and the flags
 * allow it.
 */
namespace WcfServiceApplication
{
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI;


    public partial class Account
    {
        /// <summary>
        /// Integer key of the object. NewObjectIdInstance reads it and CopyKeyFieldsFromObjectId
        /// writes it directly.
        /// </summary>
        private int _id;
        /// <summary>
        /// The backing fields must keep these exact names, because the static constructor looks
        /// them up by name through reflection.
        /// </summary>
        private string _name;
        private string _adress;
        private string _zip;
        private string _city;
        private string _country;
        private string _phone;
        private string _email;
        private string _web;


        #region Members

        /// <summary>
        /// The getter always reads _id locally. The setter routes through the state manager
        /// whenever one is attached, regardless of the flags.
        /// </summary>
        public virtual int Id
        {
            get
            {
                return OpenAccessEnhancedGet_id(this);
            }
            set
            {
                OpenAccessEnhancedSet_id(this, value);
            }
        }
        
        /// <summary>
        /// The getter may lazily load the value from the state manager. The setter hands the write
        /// to the manager when the flags are nonzero.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return OpenAccessEnhancedGet_name(this);
            }
            set
            {
                OpenAccessEnhancedSet_name(this, value);
            }
        }
        
        public virtual string Adress
        {
            get
            {
                return OpenAccessEnhancedGet_adress(this);
            }
            set
            {
                OpenAccessEnhancedSet_adress(this, value);
            }
        }
        
        public virtual string Zip
        {
            get
            {
                return OpenAccessEnhancedGet_zip(this);
            }
            set
            {
                OpenAccessEnhancedSet_zip(this, value);
            }
        }
        
        public virtual string City
        {
            get
            {
                return OpenAccessEnhancedGet_city(this);
            }
            set
            {
                OpenAccessEnhancedSet_city(this, value);
            }
        }
        
        public virtual string Country
        {
            get
            {
                return OpenAccessEnhancedGet_country(this);
            }
            set
            {
                OpenAccessEnhancedSet_country(this, value);
            }
        }
        
        public virtual string Phone
        {
            get
            {
                return OpenAccessEnhancedGet_phone(this);
            }
            set
            {
                OpenAccessEnhancedSet_phone(this, value);
            }
        }
        
        public virtual string Email
        {
            get
            {
                return OpenAccessEnhancedGet_email(this);
            }
            set
            {
                OpenAccessEnhancedSet_email(this, value);
            }
        }
        
        public virtual string Web
        {
            get
            {
                return OpenAccessEnhancedGet_web(this);
            }
            set
            {
                OpenAccessEnhancedSet_web(this, value);
            }
        }
        
        #endregion
    }
}
