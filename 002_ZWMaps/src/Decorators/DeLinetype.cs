/*
 * Gives an entity a named linetype, loading it from a linetype file into the active document's
 * database when the table lacks it.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Decorators
{
    class DeLinetype : Decorator
    {
        private string lineTypeName, linetypesLocation;

        public DeLinetype(string LtName, string ltPath)
        {
            this.lineTypeName = LtName;
            this.linetypesLocation = ltPath;
        }
        /// <summary>
        /// Looks the name up, loads the file only on a miss, and looks again. If the name is still
        /// absent the result is ObjectId.Null, which Decorate assigns as it is.
        /// </summary>
        public ObjectId LT(ref Transaction tr)
        {
            var db = Application.DocumentManager.MdiActiveDocument.Database;
            var lineType = tr.GetObject(db.LinetypeTableId, OpenMode.ForRead) as LinetypeTable;
            if (lineType.Has(this.lineTypeName))
            {
                return lineType[this.lineTypeName];
            }
            
            db.LoadLineTypeFile(this.lineTypeName, this.linetypesLocation);
            if (lineType.Has(this.lineTypeName))
            {
                return lineType[this.lineTypeName];
            }

            return ObjectId.Null;
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            entity.LinetypeId = this.LT(ref tr);
            return ErrorStatus.OK;
        }
    }
}
