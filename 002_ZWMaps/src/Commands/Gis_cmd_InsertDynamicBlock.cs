/*
 * Point insertion that changes only where the block definition comes from: ZW_BDOT_Punkt builds it
 * from the decorator's Punkt inside the caller's transaction.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZW_Maps.model;
using Library;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;

namespace ZW_Maps.Commands
{
   class Gis_cmd_InsertDynamicBlock
        : Gis_cmd_InsertPoint
    {
        public Gis_cmd_InsertDynamicBlock(
                            Decorator s, ITextProvider ts)
            : base(s, ts) { }

        protected override ObjectId Definition(ref Transaction tr)
        {
            // This step needs a services.DePunkt decorator.
            return ZW_BDOT_Punkt.Definition
                        ((decorator as services.DePunkt).Punkt,ref tr);
        }
    }
}
