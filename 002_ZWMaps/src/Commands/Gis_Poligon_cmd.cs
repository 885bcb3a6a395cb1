/*
 * Base for commands that format a polygon. Before the shared evaluation runs, it fills the switch
 * list with two options, picking an existing polyline and drawing a new polygon, both formatted by
 * the decorator a subclass supplies.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    abstract class Gis_Poligon_cmd : Gis_Obiect_cmd
    {
        protected ITextProvider txts = new ZWMapsTexts();

        public override ErrorStatus Evaluate()
        {
            // This runs before the base evaluation, so the switch list is already filled when the
            // base evaluation starts.
            this.InitSwitches();
            ErrorStatus result = base.Evaluate();
            if(result != ErrorStatus.OK)
            {
                return result;
            }
            return ErrorStatus.OK;
        }

        virtual protected void InitSwitches() {
            this._switches.Add(new Gis_cmd_SelectPolygon(this.decorator, this.txts));
            this._switches.Add(new Gis_cmd_DrawPolygon(this.txts.get("IDS_DrawPolygon_KWORD"), this.decorator, this.txts));
        }

        abstract protected Decorator decorator { get; }
    }
}
