/*
 * Inserts a point symbol exactly as the base switch does, except that its jig asks for a rotation
 * after the position, using a second prompt text.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZWLibrary;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps.model;

namespace ZW_Maps.Commands
{
    class Gis_cmd_InsertRotatedPoint : Gis_cmd_InsertPoint
    {
        public Gis_cmd_InsertRotatedPoint(Decorator s, ITextProvider ts) : base(s, ts) { }
        public Gis_cmd_InsertRotatedPoint(string kword, Decorator s, ITextProvider ts) : base(kword, s, ts) { }
        /// <summary>
        /// Only the jig differs; definition lookup, decoration and erase on cancel all come from
        /// the base Draw.
        /// </summary>
        protected override JigMover NewMover(ref Transaction tr)
        {
            return new PointPositionAndRotationJigSelector(this.reference, "\n" + this.texts.get("IDS_InsertPoint_Prompt"),
                "\n" + this.texts.get("IDS_InsertPoint_Rotation_Prompt"), tr);
        }
    }
}
