/*
 * Inserts copies of a BDOT500 point symbol block, one after another. The block definition is
 * imported from the symbol's file once per command object and cached. Each pass of the loop opens
 * a transaction, creates a reference at the origin, adds it to the current space, and asks a
 * PointProvider to place it. A cancelled or failed placement erases that reference and ends the
 * command. AskForPointProvider drags the block interactively, while FixedPointProvider moves it to
 * a set point and throws UserBreakError, which stops the loop after one insert.
 */
using BDOT_Punkt = BDOT500.Model.BDOT_Punkt;
using Library;

using ZW_Maps.services;

using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

using ZWLibrary;

namespace ZW_Maps
{
    public class InsertSymbol_cmd : Gis_Obiect_cmd
    {
        BDOT_Punkt symbol;
        PointProvider _position;
        BlockReference reference;
        /// <summary>
        /// Cached definition id; Null means the block has not been imported yet.
        /// </summary>
        ObjectId _def = ObjectId.Null;
        /// <summary>
        /// Ids of the references that have been inserted and kept.
        /// </summary>
        public ObjectIdCollection Items = new ObjectIdCollection();

        public InsertSymbol_cmd(BDOT_Punkt s, ITextProvider txts):
            this(s, new AskForPointProvider(txts))
        {
        }

        public InsertSymbol_cmd(BDOT_Punkt symbol, PointProvider px) 
        {
            this.symbol = symbol;
            _position = px;
        }

        public override ErrorStatus Evaluate()
        {
            ErrorStatus status  = base.Evaluate();
            // The base has no switches, so past the licence check it answers NotOpenForRead; that
            // and UserBreak are treated like OK and do not stop insertion.
            if (status != ErrorStatus.UserBreak && status != ErrorStatus.OK && status != ErrorStatus.NotOpenForRead)
            {
                return status;
            }

            // Each pass inserts one symbol. The loop ends only through a return, which happens on
            // failure, cancel or break.
            while (true)
            {
                using (Transaction tr = doc.TransactionManager.StartTransaction())
                {
                    try
                    {
                        // The reference starts at the origin, so a provider that moves it by a
                        // displacement from the origin puts it exactly at that point.
                        reference = new BlockReference(Point3d.Origin, Definition);

                        IBlockInserter i = new BlockInserter(reference, space, tr);
                        status = i.Insert();
                        if (status != ErrorStatus.OK) return status;

                        // The id is recorded before placement so that a failed placement can
                        // remove that exact id again.
                        Items.Add(reference.ObjectId);
                        status = AskForPosition(tr);
                        if (status != ErrorStatus.OK) 
                        {
                            // The reference is erased inside the same transaction. Because of the
                            // commit in finally, the references placed in earlier passes stay in
                            // the drawing.
                            reference.Erase();
                            Items.Remove(reference.ObjectId);
                            return status;
                        }
                    }
                    catch (UserBreakError)
                    {
                        // This is how FixedPointProvider ends the command: the reference it moved
                        // is kept and the status is OK.
                        return ErrorStatus.OK;
                    }		
                    catch (System.Exception e)
                    {
                        // A break that arrives as a plain exception carrying the message
                        // "UserBreak" is also treated as a normal end.
                        if (e.Message == "UserBreak") return ErrorStatus.OK;
                        ZWPrinter.Print(e.Message);
                        // Any other failure is printed and reported as InvalidBlockName, whatever
                        // its real cause.
                        return ErrorStatus.InvalidBlockName;
                    }    
                    finally
                    {
                        // The commit runs on every exit path, including returns and caught
                        // exceptions, so whatever the transaction holds is saved.
                        tr.Commit();
                    }
                }
            }
           
        }

        private ErrorStatus AskForPosition(Transaction tr)
        {
            return _position.Move(reference, tr);
        }

        ObjectId Definition
        {
            get
            {
                // The import runs in its own committed transaction before the insert transaction
                // uses the id. If the import fails, the getter returns Null, and a later access
                // tries again only if _def is still Null.
                if (_def == ObjectId.Null)
                {
                    BlockImporter i = new BlockImporter();
                    using (Transaction tr = doc.TransactionManager.StartTransaction())
                    {
                        ErrorStatus e = i.Import(SymbolPath, dwg, tr, ref _def);
                        tr.Commit();
                        if (e != ErrorStatus.OK) return ObjectId.Null;
                    }
                }
                return _def;
            }
        }

        string SymbolPath {get {return this.symbol.Path;}}
        public override string cmdname() {
            // Overridden so the help and the licence messages use the BDOT500 command name instead
            // of "InsertSymbol".
            return ("BDOT500");
        }
    }

    public class InsertSymbol_test_cmd : InsertSymbol_cmd
    {
        /// <summary>
        /// Places a single symbol at (100, 50, 0) with no user interaction, for use in tests.
        /// </summary>
        public InsertSymbol_test_cmd(BDOT_Punkt symbol) :
            base(symbol, new FixedPointProvider(new Point3d(100,50,0)))
        {
        }
    }
    public class AskForPointProvider : PointProvider
    {
        ITextProvider txts;
        public AskForPointProvider(ITextProvider txts) {
            this.txts = txts;
        }

        public ErrorStatus Move(Entity ent, Transaction tr)
        {
            // The leading newline puts the prompt on a fresh command line.
            PointPositionJigSelector j = new PointPositionJigSelector(ent, "\n"+txts.get("IDS_InsertPoint_Prompt"),tr);
            
            // Every jig failure maps to Cancel, which makes Evaluate erase the dragged reference
            // and stop.
            if (j.Evaluate() == false)
            {
                return ErrorStatus.Cancel;
            }
            return ErrorStatus.OK;
        }
    }
    //-------------------------------------------------------
    public class FixedPointProvider : PointProvider
    {
        Point3d _px;

        public FixedPointProvider(Point3d px) {
            this._px = px;
        }

        public ErrorStatus Move(Entity ent, Transaction tr)
        {
            // Displacement from the origin to the target. For (100, 50, 0) the vector is (100, 50,
            // 0), which is correct only because the reference was created at the origin.
            Vector3d delta = _px - Point3d.Origin;

            ent.TransformBy(Matrix3d.Displacement(delta));

            // Throwing, rather than returning OK, ends the insert loop after this single
            // placement.
            throw new UserBreakError();
        }
    }
}
