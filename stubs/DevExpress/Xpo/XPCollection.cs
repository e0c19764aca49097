// Stand-in for DevExpress XPO: only the members this project calls.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo
{
    /// <summary>
    /// The session's stored objects of type T (subclasses included) that are not deleted, taken when created.
    /// </summary>
    public class XPCollection<T> : List<T>
    {
        public XPCollection(Session session) : base(session.GetObjects(typeof(T)).Cast<T>())
        {
        }
    }
}
