/*
 * Test case that copies the block definition SUPP from a drawing at a fixed path into the active
 * drawing and lets the user drag a reference of it into model space. It then prints the
 * reference's dynamic properties and sets one. The import runs before the transaction so the
 * definition is in the table when looked up; Initialize and Finalize do nothing.
 */
using System;
using System.IO;
using System.Linq;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZWTests;

namespace ZW_Maps.tests
{
    class t_supp : T_TestCase
    {
        public override ErrorStatus Initialize()
        {
            return ErrorStatus.OK;
        }

        public override void Evaluate()
        {
            string blockPath = @"b:\NortaVel\Wytyczne\BDOT500\App\Symbols\Geodezyjna ewidencja sieci uzbrojenia terenu\SUPP.dwg";
            InsertBlock(blockPath, "SUPP");
        }

        public override ErrorStatus Finalize()
        {
            return ErrorStatus.OK;
        }

        private void InsertBlock(string blockPath, string blockName)
        {
            Document acDoc = Application.DocumentManager.MdiActiveDocument;
            Editor ed = acDoc.Editor;
            // The lock covers both the import and the transaction that adds the reference.
            using (acDoc.LockDocument())
            {
                Database db = Application.DocumentManager.MdiActiveDocument.Database;
                ImportBlock(blockPath, blockName);
                using (Transaction trans = db.TransactionManager.StartTransaction())
                {
                    BlockTable acBlkTbl;
                    BlockTableRecord block;
                    acBlkTbl = (BlockTable)trans.GetObject(db.BlockTableId, OpenMode.ForRead);
             
                    // This block isn't normal Schema definition, it's dynamic one!
                    block = acBlkTbl.Cast<ObjectId>()
                        .Select(s => (BlockTableRecord)trans.GetObject(s, OpenMode.ForRead))
                        .Where(s => s.IsDynamicBlock && s.Name == blockName)
                        .FirstOrDefault();
                    BlockTableRecord bb = (BlockTableRecord)acBlkTbl[blockName].GetObject(OpenMode.ForRead);

                    // Get the model space block record
                    BlockTableRecord acBlkTblRec = (BlockTableRecord)acBlkTbl[BlockTableRecord.ModelSpace].
                        GetObject(OpenMode.ForWrite);

                    // FirstOrDefault leaves block null when no dynamic definition carries the
                    // name, and this line then throws.
                    var acBlkRef = new BlockReference(Point3d.Origin, block.ObjectId);
                    var insertJig = new InsertBlockJig(acBlkRef);
                    // A cancelled drag ends here, and the uncommitted transaction adds nothing.
                    if (ed.Drag(insertJig).Status != PromptStatus.OK)
                        return;
                    // The reference joins model space only after a confirmed drag, at the position
                    // the jig last set.
                    acBlkTblRec.AppendEntity(acBlkRef);
                    trans.AddNewlyCreatedDBObject(acBlkRef, true);

                    // Property definitions
                    foreach (DynamicBlockReferenceProperty prop in acBlkRef.DynamicBlockReferencePropertyCollection)
                    {
                        // Each dynamic property is printed by name and value, and the one named
                        // Widoczność is then set to Potrójny.
                        ed.WriteMessage("Property name: " + prop.PropertyName + "   |   " +
                                        "Property value: " + prop.Value + "\n");

                        if (prop.PropertyName == "Widoczność")
                        {
                            prop.Value = "Potrójny";
                        }
                    }

                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Copies one named block definition from a drawing file into the active drawing. A missing
        /// file, or a name the file lacks, leaves the active drawing unchanged.
        /// </summary>
        private void ImportBlock(string sourceFileName, string blockName)
        {
            if (!File.Exists(sourceFileName))
            {
                return;
            }

            DocumentCollection docs = Application.DocumentManager;
            var ed = docs.MdiActiveDocument.Editor;
            var destDwg = docs.MdiActiveDocument.Database;
            // The source is read into a database with no document of its own, which is disposed at
            // the end of the using block.
            using (Database sourceDwg = new Database(false, true))
            {
                try
                {
                    sourceDwg.ReadDwgFile(sourceFileName, FileOpenMode.OpenForReadAndAllShare, true, "");
                    ObjectIdCollection blockIds = new ObjectIdCollection();
                    ZwSoft.ZwCAD.DatabaseServices.TransactionManager tm = sourceDwg.TransactionManager;
                    // This transaction only reads the block table to get the definition's ID;
                    // nothing in the source is changed.
                    using (tm.StartTransaction())
                    {
                        var bt = (BlockTable)tm.GetObject(sourceDwg.BlockTableId, OpenMode.ForRead, false);
                        if (bt.Has(blockName))
                        {
                            blockIds.Add(bt[blockName]);
                        }
                    }

                    if (blockIds.Count > 0)
                    {
                        var mapping = new IdMapping();
                        // Replace overwrites a definition of the same name already in the active
                        // drawing.
                        sourceDwg.WblockCloneObjects(blockIds, destDwg.BlockTableId, mapping,
                            DuplicateRecordCloning.Replace, false);
                    }
                }
                catch (ZwSoft.ZwCAD.Runtime.Exception ex)
                {
                    // Only ZwCAD runtime errors are caught and printed; other exception types
                    // leave the method.
                    ed.WriteMessage("\nError during copy: " + ex.Message + "\n" + ex.StackTrace);
                }
            }
        }
    }

    class InsertBlockJig : EntityJig
    {
        BlockReference br;
        Point3d pt;

        public InsertBlockJig(BlockReference br) : base(br)
        {
            this.br = br;
        }

        /// <summary>
        /// Returns NoChange when the point equals the last one kept, so the reference is not moved
        /// again. Because pt starts at the origin, a first sample there is also NoChange. A
        /// cancelled prompt ends the drag with Cancel.
        /// </summary>
        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            var opts = new JigPromptPointOptions("\nSpecify insertion point: ");
            opts.UserInputControls = UserInputControls.Accept3dCoordinates;
            var pr = prompts.AcquirePoint(opts);
            if (pr.Status != PromptStatus.OK)
                return SamplerStatus.Cancel;
            if (pr.Value.IsEqualTo(pt))
            {
                return SamplerStatus.NoChange;
            }
            else
            {
                pt = pr.Value;
                return SamplerStatus.OK;
            }
        }

        /// <summary>
        /// Moves the reference to the point kept by Sampler, and returning true reports the update
        /// as done.
        /// </summary>
        protected override Boolean Update()
        {
            br.Position = pt;
            return true;
        }
    }
}
