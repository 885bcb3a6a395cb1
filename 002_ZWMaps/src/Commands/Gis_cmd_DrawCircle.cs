/*
 * Circle-drawing switch that keeps the inherited prompt-and-draw flow and only supplies a
 * DrawCircle as the drawer that the base Draw calls.
 */
using System;
using ZW_Maps.Decorators;
using ZW_Maps.services;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;

using Library;

namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie okręgu. </summary>
    class Gis_cmd_DrawCircle : 
                     Gis_cmd_Drawn_Entity_Switch
    {
        /// <summary>
        /// minR goes to DrawCircle along with the text provider; drawer must be set here because
        /// the base Draw calls drawer.Get().
        /// </summary>
        public Gis_cmd_DrawCircle
            (
				String kword,
                Decorator decorator, 
                ITextProvider ts, 
                double minR=0.0
            )
            : base(kword, decorator, ts)
        { drawer = new ZW_Maps.services.DrawCircle(ts, minR); }
    }
}
