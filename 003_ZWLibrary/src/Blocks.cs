using System.IO;
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZWLibrary
{
    /// <summary>
    /// Block definitions of the active drawing.
    /// </summary>
    public static class Blocks
    {
        static Database db => Application.DocumentManager.MdiActiveDocument.Database;

        public static bool Has(string name)
        {
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                bool has = (tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable).Has(name);
                tr.Commit();
                return has;
            }
        }

        public static BlockTableRecord ByName(string name, Transaction tr)
        {
            BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
            return tr.GetObject(bt[name], OpenMode.ForRead) as BlockTableRecord;
        }

        public static ObjectId ActiveSpace()
        {
            return db.CurrentSpaceId;
        }
    }

    public static class BlockFactory
    {
        /// <summary>
        /// A new empty block definition named from the prefix and the first number that makes the
        /// name unique in the drawing, e.g. "SUEM1", "SUEM2".
        /// </summary>
        public static BlockTableRecord CreatePseudoAnonymous(string namePrefix, Transaction tr)
        {
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
            BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForWrite) as BlockTable;
            int n = 1;
            while (bt.Has(namePrefix + n))
            {
                n++;
            }
            BlockTableRecord btr = new BlockTableRecord();
            btr.Name = namePrefix + n;
            bt.Add(btr);
            tr.AddNewlyCreatedDBObject(btr, true);
            return btr;
        }
    }

    /// <summary>
    /// A block definition given by its id.
    /// </summary>
    public class BlockDef
    {
        private ObjectId id;

        public BlockDef(ObjectId blockTableRecordId)
        {
            id = blockTableRecordId;
        }

        /// <summary>
        /// Copies the entities into the definition; the originals stay where they are.
        /// </summary>
        public ErrorStatus Insert(ObjectIdCollection items, Transaction tr)
        {
            id.Database().DeepCloneObjects(items, id, new IdMapping(), false);
            return ErrorStatus.OK;
        }
    }

    /// <summary>
    /// One block reference in the drawing.
    /// </summary>
    public class Block
    {
        private BlockReference reference;

        public Block(BlockReference reference)
        {
            this.reference = reference;
        }

        /// <summary>
        /// Puts a copy of each entity of the definition, placed as the reference shows it, into the
        /// space that holds the reference; the reference itself stays.
        /// </summary>
        public ErrorStatus Explode(out ObjectIdCollection items)
        {
            items = new ObjectIdCollection();
            Database db = reference.Database;
            Transaction tr = db.TransactionManager.StartTransaction();
            BlockTableRecord def = tr.GetObject(reference.BlockTableRecord, OpenMode.ForRead) as BlockTableRecord;
            BlockTableRecord space = tr.GetObject(reference.OwnerId, OpenMode.ForWrite) as BlockTableRecord;
            foreach (ObjectId id in def)
            {
                Entity e = tr.GetObject(id, OpenMode.ForRead) as Entity;
                if (e is AttributeDefinition)
                {
                    continue;
                }
                Entity copy = e.GetTransformedCopy(reference.BlockTransform);
                ZWDrawer.Add(copy, tr, space);
                items.Add(copy.ObjectId);
            }
            tr.Commit();
            return ErrorStatus.OK;
        }

        public ErrorStatus Erase()
        {
            reference.Erase();
            return ErrorStatus.OK;
        }
    }

    public interface IBlockInserter
    {
        ErrorStatus Insert();
    }

    /// <summary>
    /// Puts a new reference into a space, with an attribute reference for each attribute
    /// definition of its block.
    /// </summary>
    public class BlockInserter : IBlockInserter
    {
        private BlockReference reference;
        private ObjectId space;
        private Transaction tr;

        public BlockInserter(BlockReference reference, ObjectId space, Transaction tr)
        {
            this.reference = reference;
            this.space = space;
            this.tr = tr;
        }

        public ErrorStatus Insert()
        {
            if (reference.BlockTableRecord.IsNull)
            {
                return ErrorStatus.InvalidBlockName;
            }
            ZWDrawer.Add(reference, tr, tr.GetObject(space, OpenMode.ForWrite) as BlockTableRecord);
            BlockTableRecord def = tr.GetObject(reference.BlockTableRecord, OpenMode.ForRead) as BlockTableRecord;
            foreach (ObjectId id in def)
            {
                AttributeDefinition ad = tr.GetObject(id, OpenMode.ForRead) as AttributeDefinition;
                if (ad == null)
                {
                    continue;
                }
                AttributeReference ar = new AttributeReference();
                ar.SetAttributeFromBlock(ad, reference.BlockTransform);
                reference.AttributeCollection.AppendAttribute(ar);
                tr.AddNewlyCreatedDBObject(ar, true);
            }
            return ErrorStatus.OK;
        }
    }

    /// <summary>
    /// Brings block definitions in from drawing files.
    /// </summary>
    public class BlockImporter
    {
        /// <summary>
        /// The block of this name from the file; a block the drawing already has is kept as it is.
        /// NotFoundInFile for a missing file, SymbolTableNameNotFound when the file has no such
        /// block.
        /// </summary>
        public static ErrorStatus Import(string path, string name, Database db, Transaction tr, ref ObjectId id)
        {
            if (!File.Exists(path))
            {
                return ErrorStatus.NotFoundInFile;
            }
            using (Database source = new Database(false, true))
            {
                source.ReadDwgFile(path, FileOpenMode.OpenForReadAndAllShare, true, "");
                ObjectIdCollection ids = new ObjectIdCollection();
                using (Transaction str = source.TransactionManager.StartTransaction())
                {
                    BlockTable sbt = str.GetObject(source.BlockTableId, OpenMode.ForRead) as BlockTable;
                    if (!sbt.Has(name))
                    {
                        return ErrorStatus.SymbolTableNameNotFound;
                    }
                    ids.Add(sbt[name]);
                    str.Commit();
                }
                source.WblockCloneObjects(ids, db.BlockTableId, new IdMapping(), DuplicateRecordCloning.Ignore, false);
            }
            id = (tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable)[name];
            return ErrorStatus.OK;
        }

        /// <summary>
        /// The whole file as one block named after the file; if the drawing already has a block of
        /// that name, that block is given.
        /// </summary>
        public ErrorStatus Import(string path, Database db, Transaction tr, ref ObjectId id)
        {
            if (!File.Exists(path))
            {
                return ErrorStatus.NotFoundInFile;
            }
            string name = Path.GetFileNameWithoutExtension(path.Replace('\\', '/'));
            BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
            if (bt.Has(name))
            {
                id = bt[name];
                return ErrorStatus.OK;
            }
            using (Database source = new Database(false, true))
            {
                source.ReadDwgFile(path, FileOpenMode.OpenForReadAndAllShare, true, "");
                id = db.Insert(name, source, true);
            }
            return ErrorStatus.OK;
        }
    }

    public static class BlockTableRecordExtender
    {
        /// <summary>
        /// The attribute definition with this tag, or null.
        /// </summary>
        public static AttributeDefinition GetAttribute(this BlockTableRecord btr, string tag, Transaction tr)
        {
            foreach (ObjectId id in btr)
            {
                AttributeDefinition ad = tr.GetObject(id, OpenMode.ForRead) as AttributeDefinition;
                if (ad != null && string.Equals(ad.Tag, tag, System.StringComparison.OrdinalIgnoreCase))
                {
                    return ad;
                }
            }
            return null;
        }

        internal static Database Database(this ObjectId id)
        {
            return id.GetObject(OpenMode.ForRead).Database;
        }
    }

    public static class BlockReferenceExtender
    {
        /// <summary>
        /// The attribute reference with this tag, or null.
        /// </summary>
        public static AttributeReference GetAttribute(this BlockReference reference, string tag, Transaction tr)
        {
            foreach (ObjectId id in reference.AttributeCollection)
            {
                AttributeReference ar = tr.GetObject(id, OpenMode.ForRead) as AttributeReference;
                if (ar != null && string.Equals(ar.Tag, tag, System.StringComparison.OrdinalIgnoreCase))
                {
                    return ar;
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the text of the attribute with this tag; InvalidInput when the reference has none.
        /// </summary>
        public static ErrorStatus SetAttribute(this BlockReference reference, string tag, string value, Transaction tr)
        {
            AttributeReference ar = reference.GetAttribute(tag, tr);
            if (ar == null)
            {
                return ErrorStatus.InvalidInput;
            }
            ar.TextString = value;
            return ErrorStatus.OK;
        }
    }
}
