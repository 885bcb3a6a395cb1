/*
 * Extends the BDOT_Punkt model with a lookup of its block definition by code. The method reuses a
 * block already in the drawing. Otherwise it imports the block named by the code from the point's
 * file. If that name is missing, it imports the whole file as a block instead. Failures are
 * printed and returned as ObjectId.Null.
 */
using BDOT500.Model;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;
using ZWLibrary;

namespace ZW_Maps.model
{
    static class ZW_BDOT_Punkt
    {
        /// <summary>
        /// Reuses a definition named punkt.kod when the drawing has one, avoiding a second import.
        /// </summary>
        public static ObjectId Definition(this BDOT_Punkt punkt, ref Transaction tr) {

            if (Blocks.Has(punkt.kod))
            {
                return Blocks.ByName(punkt.kod, tr).ObjectId;
            }
            else {

                var db = ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager
                    .MdiActiveDocument.Editor.Document.Database;

                ObjectId newId = ObjectId.Null;
                // First try: import only the block named kod from punkt.Path.
                ErrorStatus result = 
                    ZWLibrary.BlockImporter.Import(punkt.Path,punkt.kod , db, tr, ref newId);
                // The file could not be found or read: the status and path are printed, and no
                // definition is returned.
                if (result == ErrorStatus.NotFoundInFile) {
                    ZWPrinter.Print(result);
                    ZWPrinter.Print(punkt.Path);
                    return ObjectId.Null;
                }
                // The file lacks a block named kod, so the whole file is imported as a definition
                // instead.
                if (result == ErrorStatus.SymbolTableNameNotFound)
                {
                    result = new BlockImporter().Import(punkt.Path, db, tr, ref newId);
                    if (result != ErrorStatus.OK)
                    {
                        ZWPrinter.Print( result );
                        return ObjectId.Null;
                    }
                }

                // Any status other than the two handled above, including OK, returns newId as the
                // importer left it.
                return newId;
            }
        }
    }
}
