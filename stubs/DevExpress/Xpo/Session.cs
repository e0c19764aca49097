// Stand-in for DevExpress XPO: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Objects of a database file: a plain XML file of &lt;Object Type="..."&gt; elements, one element per
    /// stored property, read when the session opens and whenever its objects are asked for, and merged back
    /// by key (Oid) on commit.
    /// </summary>
    public class Session : IDisposable
    {
        #region Fields

        internal readonly List<XPBaseObject> Objects = new List<XPBaseObject>();
        private readonly string path;
        private readonly string profile;
        private DateTime readTime;
        private long readLength;

        #endregion

        #region Constructors

        /// <summary>
        /// Reads the file at once and whenever objects are asked for; the real XPO Session is not
        /// built from a file path and profile but works with a database through a data layer.
        /// </summary>
        public Session(string path, string profile)
        {
            this.path = path;
            this.profile = profile;
            Read();
        }

        #endregion

        #region Properties

        public Connection Connection { get; } = new Connection();

        #endregion

        #region Public Methods

        public T FindObject<T>(CriteriaOperator criteria)
        {
            return (T)FindObject(typeof(T), criteria);
        }

        /// <summary>
        /// The first stored object of the type that fits the criteria (any, when it is null).
        /// </summary>
        public object FindObject(Type type, CriteriaOperator criteria)
        {
            return GetObjects(type).FirstOrDefault(o => criteria == null || criteria.Fit(o));
        }

        /// <summary>
        /// Writes the saved and changed objects and removes the deleted ones; other objects in the file stay.
        /// </summary>
        public void CommitTransaction()
        {
            var root = File.Exists(path) ? XDocument.Load(path).Root : new XElement("Database");
            root.SetAttributeValue("Profile", profile);
            var elements = root.Elements("Object").ToDictionary(e => (string)e.Element("Oid"));
            // Only objects marked by Save or loaded from the file are written, so a new object
            // that was never saved is left out, whereas a real UnitOfWork commits its new objects
            // without a call to Save.
            foreach (var item in Objects.Where(o => o.Persistent && (o.Changed || o.Deleted)))
            {
                XElement old;
                if (elements.TryGetValue(KeyOf(item), out old))
                {
                    old.Remove();
                }
                if (!item.Deleted)
                {
                    root.Add(new XElement("Object",
                        new XAttribute("Type", item.GetType().FullName + ", " + item.GetType().Assembly.GetName().Name),
                        StoredProperties(item.GetType())
                            .Select(p => new { p.Name, Value = p.GetValue(item) })
                            .Where(p => p.Value != null)
                            .Select(p => new XElement(p.Name, Format(p.Value)))));
                }
                item.Changed = false;
            }
            Objects.RemoveAll(o => o.Deleted);
            root.Save(path);
        }

        public void Dispose()
        {
            Connection.Close();
        }

        #endregion

        #region Internal Methods

        internal IEnumerable<XPBaseObject> GetObjects(Type type)
        {
            Read();
            return Objects.Where(o => o.Persistent && !o.Deleted && type.IsInstanceOfType(o)).ToList();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Takes in what the file holds now, when it has changed since it was last read: objects stored since
        /// appear, objects no longer stored are dropped, the others take the stored values; an object this
        /// session has changed keeps its own state.
        /// </summary>
        private void Read()
        {
            var file = new FileInfo(path);
            if (!file.Exists || (file.LastWriteTimeUtc == readTime && file.Length == readLength))
            {
                return;
            }
            readTime = file.LastWriteTimeUtc;
            readLength = file.Length;
            var known = new Dictionary<string, XPBaseObject>();
            foreach (var item in Objects.Where(o => o.Persistent))
            {
                known[KeyOf(item)] = item;
            }
            var loaded = new Dictionary<XPBaseObject, XElement>();
            foreach (var element in XDocument.Load(path).Root.Elements("Object"))
            {
                XPBaseObject item;
                var type = Type.GetType((string)element.Attribute("Type"));
                if (!known.TryGetValue((string)element.Element("Oid"), out item) && type != null)
                {
                    item = (XPBaseObject)Activator.CreateInstance(type, this);
                }
                if (item != null && !item.Changed && !item.Deleted)
                {
                    loaded.Add(item, element);
                }
            }
            Objects.RemoveAll(o => o.Persistent && !o.Changed && !o.Deleted && !loaded.ContainsKey(o));
            foreach (var pair in loaded)
            {
                foreach (var property in StoredProperties(pair.Key.GetType()).Where(p => !IsReference(p)))
                {
                    var value = pair.Value.Element(property.Name);
                    property.SetValue(pair.Key, value == null ? null : Parse(value.Value, property.PropertyType));
                }
            }
            foreach (var item in loaded.Keys)
            {
                known[KeyOf(item)] = item;
            }
            foreach (var pair in loaded)
            {
                foreach (var property in StoredProperties(pair.Key.GetType()).Where(IsReference))
                {
                    var value = pair.Value.Element(property.Name);
                    XPBaseObject target;
                    property.SetValue(pair.Key, value != null && known.TryGetValue(value.Value, out target) ? target : null);
                }
                pair.Key.Persistent = true;
                pair.Key.Changed = false;
            }
        }

        private static IEnumerable<PropertyInfo> StoredProperties(Type type)
        {
            return type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                && (IsReference(p) || p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[])
                    || p.PropertyType == typeof(DateTime) || p.PropertyType == typeof(Guid)
                    || p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(decimal)));
        }

        private static bool IsReference(PropertyInfo property)
        {
            return typeof(XPBaseObject).IsAssignableFrom(property.PropertyType);
        }

        private static string KeyOf(XPBaseObject item)
        {
            // The key is always a property named Oid, and a class without one throws here; real
            // XPO takes whichever member is marked as the key.
            return Format(item.GetType().GetProperty("Oid").GetValue(item));
        }

        private static string Format(object value)
        {
            if (value is byte[])
            {
                return Convert.ToBase64String((byte[])value);
            }
            if (value is XPBaseObject)
            {
                return KeyOf((XPBaseObject)value);
            }
            if (value is DateTime)
            {
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object Parse(string text, Type type)
        {
            if (type == typeof(byte[]))
            {
                return Convert.FromBase64String(text);
            }
            if (type == typeof(DateTime))
            {
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            }
            if (type == typeof(Guid))
            {
                return Guid.Parse(text);
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        #endregion
    }

    public class UnitOfWork : Session
    {
        public UnitOfWork(string path, string profile) : base(path, profile)
        {
        }

        public void CommitChanges()
        {
            CommitTransaction();
        }
    }

    /// <summary>
    /// The session's link to its file; the file is read on open and written on commit, so nothing stays open.
    /// </summary>
    public class Connection
    {
        /// <summary>
        /// Does nothing, as no file is held open; in real XPO Session.Connection is an
        /// IDbConnection.
        /// </summary>
        public void Close()
        {
        }
    }
}
