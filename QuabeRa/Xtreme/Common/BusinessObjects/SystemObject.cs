/*
 * Persistent XPO record of trial state: the registered email, a count of days used, the last date
 * counted and the allowed trial length. The class only stores these values and does no counting or
 * comparing itself. Each setter goes through SetPropertyValue, so XPO tracks the change.
 */
using System;
using DevExpress.Xpo;

namespace QuabeRa.Xtreme.Common.BusinessObjects
{
    /// <summary>
    /// The trial record: registration email, days used so far, the last day counted and the trial length in days.
    /// </summary>
    public class SystemObject : XPCustomObject
    {
        #region Fields

        /// <summary>
        /// A fresh Guid for every instance, so a new record has its key before it is first saved.
        /// </summary>
        private Guid oid = Guid.NewGuid();
        private int attempts;
        private string email;
        /// <summary>
        /// Holds DateTime.MinValue until a date is assigned.
        /// </summary>
        private DateTime lastDate;
        /// <summary>
        /// Zero until it is assigned.
        /// </summary>
        private int trialPeriod;

        #endregion

        #region Constructors

        public SystemObject() : base() { }

        public SystemObject(Session session) : base(session) { }

        #endregion

        #region Properties

        public Guid Oid
        {
            get { return oid; }
            set { SetPropertyValue(nameof(Oid), ref oid, value); }
        }

        public int Attempts
        {
            get { return attempts; }
            set { SetPropertyValue(nameof(Attempts), ref attempts, value); }
        }

        public string Email
        {
            get { return email; }
            set { SetPropertyValue(nameof(Email), ref email, value); }
        }

        public DateTime LastDate
        {
            get { return lastDate; }
            set { SetPropertyValue(nameof(LastDate), ref lastDate, value); }
        }

        public int TrialPeriod
        {
            get { return trialPeriod; }
            set { SetPropertyValue(nameof(TrialPeriod), ref trialPeriod, value); }
        }

        #endregion
    }
}
