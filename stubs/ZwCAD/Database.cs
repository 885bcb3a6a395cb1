// Stand-in for the CAD host's .NET API (ZwSoft.ZwCAD.DatabaseServices): an in-memory drawing database
// with ids, transactions, symbol tables and dictionaries, only as far as the plug-in and its
// libraries call them. Not the host's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZwSoft.ZwCAD.Colors;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public enum OpenMode { ForRead, ForWrite }
    public enum FileOpenMode { OpenForReadAndAllShare }
    public enum DuplicateRecordCloning { Ignore, Replace }
    public enum LineWeight
    {
        ByLayer, ByBlock, LineWeight018, LineWeight025, LineWeight035, LineWeight050, LineWeight070
    }

    public struct ObjectId
    {
        internal readonly Database Db;
        internal readonly long Handle;
        internal ObjectId(Database db, long handle) { Db = db; Handle = handle; }
        public static ObjectId Null => default(ObjectId);
        public bool IsNull => Handle == 0;
        public bool IsValid => Handle != 0 && Db.Find(this) != null;
        public bool IsErased => Db?.Find(this)?.IsErased ?? false;
        /// <summary>
        /// The mode is ignored, so an object opened for read can still be changed here; the host
        /// throws when an object opened for read is modified.
        /// </summary>
        public DBObject GetObject(OpenMode mode) => Db.Get(this);
        public static bool operator ==(ObjectId a, ObjectId b) => a.Handle == b.Handle && a.Db == b.Db;
        public static bool operator !=(ObjectId a, ObjectId b) => !(a == b);
        public override bool Equals(object o) => o is ObjectId id && id == this;
        public override int GetHashCode() => Handle.GetHashCode();
        public override string ToString() => "(" + Handle + ")";
    }

    public class ObjectIdCollection : IEnumerable<ObjectId>
    {
        readonly List<ObjectId> items = new List<ObjectId>();
        public ObjectIdCollection() { }
        public int Add(ObjectId id) { items.Add(id); return items.Count - 1; }
        public void Remove(ObjectId id) => items.Remove(id);
        public int Count => items.Count;
        public ObjectId this[int i] { get => items[i]; set => items[i] = value; }
        public IEnumerator<ObjectId> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class DBObjectCollection : IEnumerable
    {
        readonly List<DBObject> items = new List<DBObject>();
        public int Add(DBObject o) { items.Add(o); return items.Count - 1; }
        public int Count => items.Count;
        public DBObject this[int i] => items[i];
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>
    /// This mapping is never filled, so the cloning methods here record no source-to-clone id
    /// pairs; the host's mapping holds those pairs after a clone.
    /// </summary>
    public sealed class IdMapping : IDisposable
    {
        public void Dispose() { }
    }

    public abstract class DBObject : IDisposable
    {
        public ObjectId ObjectId { get; internal set; }
        public ObjectId OwnerId { get; internal set; }
        public Database Database => ObjectId.Db;
        public bool IsErased { get; private set; }

        public void Erase() => SetErased(true);

        internal virtual void SetErased(bool erased)
        {
            if (IsErased == erased) return;
            IsErased = erased;
            if (erased) Database?.TransactionManager.Top?.Erased.Add(this);
        }

        /// <summary>
        /// Does nothing, because an object from any open can already be changed here.
        /// </summary>
        public void UpgradeOpen() { }
        public void Dispose() { }

        /// <summary>A detached copy: same properties, no id, no owner.</summary>
        internal virtual DBObject Clone()
        {
            var c = (DBObject)MemberwiseClone();
            c.ObjectId = ObjectId.Null;
            c.OwnerId = ObjectId.Null;
            c.IsErased = false;
            return c;
        }

        /// <summary>Removes the id of a child this object owns.</summary>
        internal virtual void Detach(DBObject child) { }
    }

    public abstract class SymbolTableRecord : DBObject
    {
        public string Name { get; set; }
    }

    public abstract class SymbolTable : DBObject, IEnumerable
    {
        internal readonly List<ObjectId> Records = new List<ObjectId>();

        public bool Has(string key) => Find(key) != null;
        public ObjectId this[string key] => Find(key)?.ObjectId ?? throw new Runtime.Exception(ErrorStatus.SymbolTableNameNotFound);

        internal SymbolTableRecord Find(string key) =>
            Records.Select(id => Database.Get(id) as SymbolTableRecord)
                   .FirstOrDefault(r => r != null && !r.IsErased && string.Equals(r.Name, key, StringComparison.OrdinalIgnoreCase));

        public ObjectId Add(SymbolTableRecord record)
        {
            if (Has(record.Name)) throw new Runtime.Exception(ErrorStatus.DuplicateRecordName);
            Database.Register(record, ObjectId);
            Records.Add(record.ObjectId);
            return record.ObjectId;
        }

        internal override void Detach(DBObject child) => Records.Remove(child.ObjectId);
        public IEnumerator GetEnumerator() => Records.Where(id => !id.IsErased).ToList().GetEnumerator();
    }

    public sealed class BlockTable : SymbolTable { }
    public sealed class LinetypeTable : SymbolTable { }

    public class LinetypeTableRecord : SymbolTableRecord { }

    /// <summary>A parameter of a dynamic block, kept by name on the definition and on each reference.</summary>
    public class DynamicBlockReferenceProperty
    {
        public string PropertyName { get; internal set; }
        public object Value { get; set; }
    }

    public class DynamicBlockReferencePropertyCollection : IEnumerable
    {
        internal readonly List<DynamicBlockReferenceProperty> Items = new List<DynamicBlockReferenceProperty>();
        public int Count => Items.Count;
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public class BlockTableRecord : SymbolTableRecord, IEnumerable
    {
        internal List<ObjectId> Items = new List<ObjectId>();
        internal List<DynamicBlockReferenceProperty> Properties = new List<DynamicBlockReferenceProperty>();

        public static string ModelSpace => "*Model_Space";
        public bool IsDynamicBlock => Properties.Count > 0;

        public ObjectId AppendEntity(Entity entity)
        {
            Database.Register(entity, ObjectId);
            Items.Add(entity.ObjectId);
            return entity.ObjectId;
        }

        internal IEnumerable<Entity> Entities => Items.Select(id => Database.Get(id) as Entity).Where(e => e != null && !e.IsErased);
        internal override void Detach(DBObject child) => Items.Remove(child.ObjectId);

        /// <summary>Walks the entities that are not erased, over a copy, so the caller may erase as it goes.</summary>
        public BlockTableRecordEnumerator GetEnumerator() => new BlockTableRecordEnumerator(Entities.Select(e => e.ObjectId).ToList());
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class BlockTableRecordEnumerator : IEnumerator
    {
        readonly List<ObjectId> ids;
        int i = -1;
        internal BlockTableRecordEnumerator(List<ObjectId> ids) { this.ids = ids; }
        public bool MoveNext() => ++i < ids.Count;
        public ObjectId Current => ids[i];
        object IEnumerator.Current => Current;
        public void Reset() => i = -1;
    }

    public class DBDictionary : DBObject, IEnumerable
    {
        readonly Dictionary<string, ObjectId> entries = new Dictionary<string, ObjectId>(StringComparer.OrdinalIgnoreCase);
        public bool Contains(string key) => entries.TryGetValue(key, out var id) && !id.IsErased;
        public ObjectId GetAt(string key) => Contains(key) ? entries[key] : throw new Runtime.Exception(ErrorStatus.InvalidInput);
        public ObjectId SetAt(string key, DBObject value)
        {
            if (value.ObjectId.IsNull) Database.Register(value, ObjectId);
            entries[key] = value.ObjectId;
            return value.ObjectId;
        }
        internal override void Detach(DBObject child)
        {
            foreach (var k in entries.Where(e => e.Value == child.ObjectId).Select(e => e.Key).ToList()) entries.Remove(k);
        }
        public IEnumerator GetEnumerator() => entries.GetEnumerator();
    }

    public sealed class MlineStyleElement
    {
        /// <summary>
        /// The offset, color and linetype are dropped; the host's element keeps them as properties.
        /// </summary>
        public MlineStyleElement(double offset, Color color, ObjectId linetype) { }
    }

    public sealed class MlineStyleElementCollection : IEnumerable
    {
        readonly List<MlineStyleElement> items = new List<MlineStyleElement>();
        public int Add(MlineStyleElement value, bool isNewlyCreated) { items.Add(value); return items.Count - 1; }
        public int Count => items.Count;
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class MlineStyle : DBObject
    {
        public string Name { get; set; }
        public MlineStyleElementCollection Elements { get; } = new MlineStyleElementCollection();
        public bool StartSquareCap { get; set; }
        public bool EndSquareCap { get; set; }
    }

    public class Transaction : IDisposable
    {
        readonly TransactionManager manager;
        internal readonly List<DBObject> Added = new List<DBObject>();
        internal readonly List<DBObject> Erased = new List<DBObject>();
        bool ended;

        internal Transaction(TransactionManager manager) { this.manager = manager; }

        /// <summary>
        /// The mode is ignored, and an erased object comes back like any other; the host throws for
        /// an erased object unless openErased is true.
        /// </summary>
        public DBObject GetObject(ObjectId id, OpenMode mode) => id.Db?.Get(id) ?? throw new Runtime.Exception(ErrorStatus.NullObjectId);
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased) => GetObject(id, mode);

        public void AddNewlyCreatedDBObject(DBObject obj, bool add) { if (add) Added.Add(obj); }

        public void Commit()
        {
            ended = true;
            manager.End(this, null);
        }

        /// <summary>Without a commit, what the transaction added is removed and what it erased comes back.</summary>
        public void Dispose()
        {
            if (ended) return;
            ended = true;
            manager.End(this, this);
        }
    }

    public class TransactionManager
    {
        readonly Database db;
        readonly List<Transaction> open = new List<Transaction>();
        internal TransactionManager(Database db) { this.db = db; }

        public Transaction StartTransaction()
        {
            var tr = new Transaction(this);
            open.Add(tr);
            return tr;
        }

        internal Transaction Top => open.LastOrDefault();

        internal void End(Transaction tr, Transaction aborted)
        {
            open.Remove(tr);
            var outer = Top;
            if (aborted == null)
            {
                // A nested commit hands its changes on to the transaction around it.
                outer?.Added.AddRange(tr.Added);
                outer?.Erased.AddRange(tr.Erased);
                return;
            }
            for (int i = tr.Added.Count - 1; i >= 0; i--) db.Remove(tr.Added[i]);
            foreach (var o in tr.Erased) o.SetErased(false);
            open.ForEach(t => t.Erased.RemoveAll(tr.Erased.Contains));
        }

        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased) => db.Get(id);
    }

    public abstract class HostApplicationServices
    {
        public static Database WorkingDatabase { get; set; }
    }

    public sealed class Database : IDisposable
    {
        long next = 1;
        readonly Dictionary<long, DBObject> objects = new Dictionary<long, DBObject>();

        public TransactionManager TransactionManager { get; }
        public ObjectId BlockTableId { get; }
        public ObjectId LinetypeTableId { get; }
        public ObjectId MLStyleDictionaryId { get; }
        public ObjectId ContinuousLinetype { get; }
        public ObjectId ByLayerLinetype { get; }
        public ObjectId CurrentSpaceId { get; }

        /// <summary>
        /// Both arguments are ignored. Every database starts with model space, the ByLayer and
        /// Continuous linetypes and an empty multiline style dictionary. This holds even where the
        /// host would give an empty database to be filled by ReadDwgFile. The host's default
        /// drawing also has paper space and a ByBlock linetype, which this one lacks.
        /// </summary>
        public Database(bool buildDefaultDrawing, bool noDocument)
        {
            TransactionManager = new TransactionManager(this);
            BlockTableId = Register(new BlockTable(), ObjectId.Null);
            LinetypeTableId = Register(new LinetypeTable(), ObjectId.Null);
            MLStyleDictionaryId = Register(new DBDictionary(), ObjectId.Null);
            CurrentSpaceId = Blocks.Add(new BlockTableRecord { Name = BlockTableRecord.ModelSpace });
            ByLayerLinetype = Linetypes.Add(new LinetypeTableRecord { Name = "ByLayer" });
            ContinuousLinetype = Linetypes.Add(new LinetypeTableRecord { Name = "Continuous" });
        }

        internal BlockTable Blocks => (BlockTable)Get(BlockTableId);
        internal LinetypeTable Linetypes => (LinetypeTable)Get(LinetypeTableId);
        internal BlockTableRecord ModelSpace => (BlockTableRecord)Get(CurrentSpaceId);

        internal ObjectId Register(DBObject o, ObjectId owner)
        {
            o.ObjectId = new ObjectId(this, next++);
            o.OwnerId = owner;
            objects[o.ObjectId.Handle] = o;
            return o.ObjectId;
        }

        internal void Remove(DBObject o)
        {
            if (o.ObjectId.Db != this || !objects.Remove(o.ObjectId.Handle)) return;
            Find(o.OwnerId)?.Detach(o);
            if (o is BlockReference br) foreach (var a in br.AttributeCollection.ToList()) Remove(Get(a));
        }

        internal DBObject Find(ObjectId id) => id.Db == this && objects.TryGetValue(id.Handle, out var o) ? o : null;
        internal DBObject Get(ObjectId id) => Find(id) ?? throw new Runtime.Exception(ErrorStatus.NullObjectId);

        /// <summary>Adds the linetype only if the file has a "*NAME," header for it.</summary>
        public void LoadLineTypeFile(string ltname, string filename)
        {
            string path = DwgText.Local(filename);
            if (!File.Exists(path)) throw new Runtime.Exception(ErrorStatus.FileNotFound);
            foreach (var line in File.ReadAllLines(path))
            {
                if (!line.StartsWith("*")) continue;
                var head = line.Substring(1).Split(new[] { ',' }, 2);
                if (!string.Equals(head[0].Trim(), ltname, StringComparison.OrdinalIgnoreCase)) continue;
                // Only the name is stored; the pattern line after the header is never read.
                if (!Linetypes.Has(ltname))
                    Linetypes.Add(new LinetypeTableRecord { Name = head[0].Trim() });
                return;
            }
        }

        /// <summary>Reads the stand-in's text form of a drawing (see DwgText).</summary>
        public void ReadDwgFile(string fileName, FileOpenMode mode, bool allowCPConversion, string password) =>
            DwgText.Read(this, DwgText.Local(fileName));

        /// <summary>Makes a new block of this name from the model space of the source drawing.</summary>
        public ObjectId Insert(string blockName, Database source, bool preserveSourceDatabase)
        {
            var btr = new BlockTableRecord { Name = blockName };
            var id = Blocks.Add(btr);
            TransactionManager.Top?.AddNewlyCreatedDBObject(btr, true);
            // Only the source's model-space entities are copied. A block reference among them
            // keeps its block only if this drawing already has a block of that name, and otherwise
            // gets a null block. The host brings the referenced definitions along.
            foreach (var e in source.ModelSpace.Entities) CopyInto(e, btr);
            return id;
        }

        /// <summary>Copies block definitions of another drawing into this one's block table.</summary>
        public void WblockCloneObjects(ObjectIdCollection identifiers, ObjectId id, IdMapping mapping, DuplicateRecordCloning cloning, bool deferTranslation)
        {
            var target = id.Db;
            foreach (ObjectId sid in identifiers)
            {
                // Only block definitions are copied; any other id is skipped, and the mapping
                // stays empty.
                if (!(Get(sid) is BlockTableRecord src)) continue;
                var old = target.Blocks.Find(src.Name) as BlockTableRecord;
                if (old != null && cloning == DuplicateRecordCloning.Ignore) continue;
                var btr = old;
                if (btr == null)
                {
                    btr = new BlockTableRecord { Name = src.Name };
                    target.Blocks.Add(btr);
                    target.TransactionManager.Top?.AddNewlyCreatedDBObject(btr, true);
                }
                else
                    foreach (var e in btr.Entities.ToList()) target.Remove(e);
                btr.Properties = src.Properties.Select(p => new DynamicBlockReferenceProperty { PropertyName = p.PropertyName, Value = p.Value }).ToList();
                foreach (var e in src.Entities) target.CopyInto(e, btr);
            }
        }

        /// <summary>Copies entities of this drawing into the given block definition.</summary>
        public void DeepCloneObjects(ObjectIdCollection identifiers, ObjectId id, IdMapping mapping, bool deferTranslation)
        {
            var btr = (BlockTableRecord)Get(id);
            foreach (ObjectId sid in identifiers)
                if (Find(sid) is Entity e && !e.IsErased) CopyInto(e, btr);
        }

        internal Entity CopyInto(Entity e, BlockTableRecord btr, Matrix3d? transform = null)
        {
            var copy = (Entity)e.Clone();
            if (transform.HasValue) copy.TransformBy(transform.Value);
            if (copy is BlockReference br && e.Database != this)
                br.BlockTableRecord = Blocks.Find(((BlockTableRecord)e.Database.Get(br.BlockTableRecord)).Name)?.ObjectId ?? ObjectId.Null;
            btr.AppendEntity(copy);
            TransactionManager.Top?.AddNewlyCreatedDBObject(copy, true);
            if (copy is BlockReference r && e is BlockReference orig)
                foreach (var aid in orig.AttributeCollection)
                {
                    var a = (AttributeReference)e.Database.Get(aid).Clone();
                    if (transform.HasValue) a.TransformBy(transform.Value);
                    r.AttributeCollection.AppendAttribute(a);
                    TransactionManager.Top?.AddNewlyCreatedDBObject(a, true);
                }
            return copy;
        }

        public void Dispose() { }
    }
}
