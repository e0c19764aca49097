using System;
using System.Linq;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    /// <summary>
    /// Base of the stored objects a module shows: key and name.
    /// </summary>
    public class ModuleObjectBase : XPCustomObject, IModuleViewModelObject, IDataObject
    {
        #region Fields

        private Guid oid = Guid.NewGuid();
        private string name;
        private ModuleObjectBase parent;

        #endregion

        #region Constructors

        public ModuleObjectBase() : base() { }

        public ModuleObjectBase(Session session) : base(session) { }

        #endregion

        #region Properties

        public Guid Oid
        {
            get { return oid; }
            set { SetPropertyValue(nameof(Oid), ref oid, value); }
        }

        public string Name
        {
            get { return name; }
            set { SetPropertyValue(nameof(Name), ref name, value); }
        }

        /// <summary>
        /// The object this one belongs to (a child of an old diagram).
        /// </summary>
        public ModuleObjectBase Parent
        {
            get { return parent; }
            set { SetPropertyValue(nameof(Parent), ref parent, value); }
        }

        public Guid Id => Oid;

        #endregion

        #region Public Methods

        /// <summary>
        /// A new object of the same type in <paramref name="session"/> with this one's values (references
        /// to other objects are not copied; the key only when <paramref name="keepOid"/>).
        /// </summary>
        public ModuleObjectBase Copy(Session session, bool keepOid)
        {
            var copy = (ModuleObjectBase)Activator.CreateInstance(GetType(), session);
            foreach (var property in GetType().GetProperties().Where(p => p.CanRead && p.CanWrite
                && p.GetIndexParameters().Length == 0 && !typeof(XPBaseObject).IsAssignableFrom(p.PropertyType)
                && (keepOid || p.Name != nameof(Oid))))
            {
                property.SetValue(copy, property.GetValue(this));
            }
            return copy;
        }

        #endregion
    }
}
