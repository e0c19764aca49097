// Stand-in for DevExpress XPO: only the members this project calls.
using System;

namespace DevExpress.Xpo
{
    /// <summary>
    /// A persistent object; one made with a session belongs to it and is written on commit once saved.
    /// </summary>
    public abstract class XPBaseObject
    {
        #region Fields

        internal bool Persistent;
        internal bool Changed;
        internal bool Deleted;

        #endregion

        #region Constructors

        protected XPBaseObject()
        {
        }

        protected XPBaseObject(Session session)
        {
            Session = session;
            session?.Objects.Add(this);
        }

        #endregion

        #region Properties

        public Session Session { get; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Marks the object to be written by the session's next commit.
        /// </summary>
        public void Save()
        {
            Persistent = Changed = true;
        }

        /// <summary>
        /// Calls OnDeleting, then removes the object; the commit removes it from the file.
        /// </summary>
        public void Delete()
        {
            OnDeleting();
            Deleted = true;
        }

        #endregion

        #region Protected Methods

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (Equals(propertyValueHolder, newValue))
            {
                return false;
            }
            propertyValueHolder = newValue;
            Changed = true;
            return true;
        }

        protected virtual void OnDeleting()
        {
        }

        #endregion
    }

    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject()
        {
        }

        protected XPCustomObject(Session session) : base(session)
        {
        }
    }

    public enum MapInheritanceType
    {
        ParentTable
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MapInheritanceAttribute : Attribute
    {
        public MapInheritanceAttribute(MapInheritanceType mapType)
        {
        }
    }
}
