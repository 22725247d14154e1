// Stand-in for AutoCAD's drawing database API: only the members that the plug-in, its start and
// its tests call. Objects live in memory; an ObjectId refers to its object directly.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead, ForWrite }

    public struct ObjectId
    {
        internal readonly DBObject Objekt;

        internal ObjectId(DBObject objekt)
        {
            Objekt = objekt;
        }
    }

    public class DBObject
    {
    }

    public class Database
    {
        readonly LayerTable layers = new LayerTable();
        readonly DBDictionary namedObjects = new DBDictionary();
        readonly TransactionManager transactionManager = new TransactionManager();

        // A new drawing: layer "0" and an empty named objects dictionary.
        public Database()
        {
            LayerTableRecord layer0 = new LayerTableRecord();
            layer0.Name = "0";
            layers.Add(layer0);
        }

        public ObjectId LayerTableId { get { return new ObjectId(layers); } }

        public ObjectId NamedObjectsDictionaryId { get { return new ObjectId(namedObjects); } }

        public TransactionManager TransactionManager { get { return transactionManager; } }
    }

    public class TransactionManager
    {
        public Transaction StartTransaction()
        {
            return new Transaction();
        }
    }

    public class Transaction : IDisposable
    {
        /// <summary>
        /// Returns the object whatever the mode, while AutoCAD refuses changes to an object opened
        /// ForRead.
        /// </summary>
        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return id.Objekt;
        }

        public void Commit()
        {
        }

        /// <summary>
        /// Does nothing, so changes made without Commit remain, while AutoCAD aborts an uncommitted
        /// transaction on Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class LayerTableRecord : DBObject
    {
        public string Name { get; set; }
    }

    // Enumerates the ids of its layers.
    public class LayerTable : DBObject, IEnumerable
    {
        readonly List<ObjectId> ids = new List<ObjectId>();

        /// <summary>
        /// Accepts a repeated name and needs no write mode, unlike AutoCAD, which throws for a
        /// duplicate layer name.
        /// </summary>
        public ObjectId Add(LayerTableRecord record)
        {
            ObjectId id = new ObjectId(record);
            ids.Add(id);
            return id;
        }

        public IEnumerator GetEnumerator()
        {
            return ids.GetEnumerator();
        }
    }

    // Entries by key; keys ignore case as AutoCAD's do.
    public class DBDictionary : DBObject
    {
        readonly Dictionary<string, ObjectId> entries = new Dictionary<string, ObjectId>(StringComparer.OrdinalIgnoreCase);

        public bool Contains(string key)
        {
            return entries.ContainsKey(key);
        }

        public ObjectId GetAt(string key)
        {
            return entries[key];
        }

        public ObjectId SetAt(string key, DBObject value)
        {
            entries[key] = new ObjectId(value);
            return entries[key];
        }
    }

    public class Xrecord : DBObject
    {
        public ResultBuffer Data { get; set; }
    }

    public class ResultBuffer
    {
        readonly TypedValue[] values;

        public ResultBuffer(params TypedValue[] values)
        {
            this.values = values;
        }

        public TypedValue[] AsArray()
        {
            return (TypedValue[])values.Clone();
        }
    }

    public struct TypedValue
    {
        readonly short typeCode;
        readonly object value;

        public TypedValue(int typeCode, object value)
        {
            this.typeCode = (short)typeCode;
            this.value = value;
        }

        public short TypeCode { get { return typeCode; } }

        public object Value { get { return value; } }
    }
}
