/*
 * Persistent XPO record of one search text, keyed by a Guid assigned when the object is
 * constructed. Changes to Text go through SetPropertyValue, so XPO tracks them for saving.
 */
using System;
using DevExpress.Xpo;

namespace QuabeRa.Xtreme.Common.BusinessObjects
{
    /// <summary>
    /// A stored search text.
    /// </summary>
    public class SearchItemObject : XPCustomObject
    {
        #region Fields

        /// <summary>
        /// A fresh Guid for every instance, so a new record has its key before it is first saved.
        /// </summary>
        private Guid oid = Guid.NewGuid();
        private string text;

        #endregion

        #region Constructors

        public SearchItemObject() : base() { }

        public SearchItemObject(Session session) : base(session) { }

        #endregion

        #region Properties

        public Guid Oid
        {
            get { return oid; }
            set { SetPropertyValue(nameof(Oid), ref oid, value); }
        }

        public string Text
        {
            get { return text; }
            set { SetPropertyValue(nameof(Text), ref text, value); }
        }

        #endregion
    }
}
