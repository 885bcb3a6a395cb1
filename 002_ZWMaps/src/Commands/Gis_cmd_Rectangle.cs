/*
 * Switch that draws a rectangle through DrawRectangle with the given symbol parameters and formats
 * it with the decorator passed to the base.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class Gis_cmd_Rectangle : Gis_cmd_Drawn_Entity_Switch
    {
        public Gis_cmd_Rectangle(string kword, Decorator decorator, ITextProvider ts, DrawRectangle.RectangleSymbolParams rectParams) 
            : base(kword, decorator, ts)
        {
            this.drawer = new DrawRectangle(rectParams, ts);
        }
    }
}
