/*
 * Draws a polygon, inserts a point symbol through an inner Gis_cmd_InsertPoint, and merges both
 * into one block reference. Draw stops at the first non-OK status, except that Esc at the point
 * prompt keeps the bare polygon. JoinAsBlock copies both objects into a new block definition named
 * from NamePrefix, inserts a reference in the active space and erases the originals in the same
 * transaction. Drawn reports reference, so callers get either the block or the lone polygon.
 */
using System;
using ZW_Maps.Decorators;
using Library;
using ZW_Maps.services;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.Geometry;
using ZWLibrary;
using CadApplication = ZwSoft.ZwCAD.ApplicationServices.Core.Application;

namespace ZW_Maps.Commands
{
    /// <summary>
    /// Klasa łączy rysowanie dowolnego wieloboku z obiektem DePunkt i łączy je w blok.
    /// </summary>
    class Gis_cmd_DrawPolygonWithBlock
        : Gis_cmd_Entity_Switch
    {
        private ITextProvider texts;
        /// <summary>
        /// The inner point step; its Drawn id is the second item joined into the block.
        /// </summary>
        private Gis_cmd_InsertPoint pt_cmd;
        public virtual string NamePrefix { get; }
        /// <summary>
        /// Holds the block reference after a join, or the polygon when the point step is escaped;
        /// it stays ObjectId.Null if Draw fails earlier.
        /// </summary>
        private ObjectId reference;

        public
            Gis_cmd_DrawPolygonWithBlock(string KWord,
                                    Decorator decorator,
                                    DePunkt pt,
                                    ITextProvider ts,
                                    string nameprefix)
            : base(KWord, decorator)
        {
            texts = ts;
            pt_cmd = new Gis_cmd_InsertPoint(pt, texts);
            NamePrefix = nameprefix;
        }

        public override PromptStatus Ask(string promptKWords,
                                                string globalKWords)
        {
            if (Draw() != Result.OK)
            { return PromptStatus.Error; }

            return PromptStatus.OK;
        }

        public override ErrorStatus Draw()
        {
            EntityProvider poligon = new DrawPoligon(
                texts.get("IDS_PickPolygonBegin_Prompt"),
                texts.get("IDS_PickPolygonNextPoint_Prompt"));
            _entity = poligon.Get();

            ErrorStatus result = base.Draw();
            if (result != Result.OK)
            { return result; }
            result = pt_cmd.Draw();
            // Escape at the point prompt keeps the polygon on its own and counts as success; no
            // block is made, so the polygon is the drawn object.
            if (result == Result.Failed)
            { reference = _entity; return Result.OK; }

            if (result != Result.OK)
            { return result; }
            result = JoinAsBlock();
            if (result != Result.OK)
            { return result; }
            return Result.OK;
        }
        /// <summary>
        /// Builds a new collection on every read, polygon first and point second; JoinAsBlock reads
        /// it twice, once to clone and once to erase.
        /// </summary>
        private ObjectIdCollection items
        {
            get
            {
                ObjectIdCollection items = new ObjectIdCollection();

                items.Add(_entity);
                items.Add(pt_cmd.Drawn);
                return items;
            }
        }
        private ErrorStatus JoinAsBlock()
        {
            using (Transaction transaction = CadApplication.DocumentManager.MdiActiveDocument.
                                            TransactionManager.StartTransaction())
            {
                try
                {
                    BlockTableRecord entity
                      = BlockFactory.CreatePseudoAnonymous(NamePrefix, transaction);
                    IdMapping mapping = new IdMapping();

                    // Copies the polygon and the point into the new definition, which becomes
                    // their owner. With deferral off, references between the copies are translated
                    // at once.
                    HostApplicationServices.WorkingDatabase.DeepCloneObjects
                                    (items, entity.ObjectId, mapping, false);
                    // The reference is placed at the origin with no transform, so the copies
                    // appear where the originals were, provided the definition's base point is the
                    // origin.
                    BlockReference blkRef = new BlockReference(Point3d.Origin, entity.ObjectId);
                    BlockInserter inserter
                        = new BlockInserter(blkRef, Blocks.ActiveSpace(), transaction);
                    inserter.Insert();

                    reference = blkRef.ObjectId;
                }
                catch(System.Exception ex)
                { ZWLibrary.ZWPrinter.Print(ex); return ErrorStatus.NotApplicable; }

                // Reached only when the block was made; after an exception the transaction is not
                // committed, so the originals stay.
                Entities en = new Entities(items);
                en.Erase(transaction);

                transaction.Commit();
            }
            return Result.OK;
        }
            
        /// <summary>
        /// Later steps get the block reference here, not _entity, which JoinAsBlock erases.
        /// </summary>
        public override ObjectId Drawn
        { get { return reference; } }

    }
}
