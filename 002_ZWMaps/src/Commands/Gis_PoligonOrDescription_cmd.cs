/*
 * Extends the polygon command base with a third switch, which inserts a description formatted by
 * the decorator a subclass supplies.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    abstract class Gis_PoligonOrDescription_cmd : Gis_Poligon_cmd
    {
        protected override void InitSwitches()
        {
            base.InitSwitches();
            this._switches.Add(new Gis_cmd_InsertDescription(this.descriptionDecorator, this.txts));
        }
        abstract protected Decorator descriptionDecorator { get; }
    }
}
