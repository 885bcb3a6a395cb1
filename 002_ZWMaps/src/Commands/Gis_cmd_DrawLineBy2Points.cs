using ZW_Maps.Decorators;
using Library;
using ZW_Maps.services;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;

namespace ZW_Maps.Commands
{
    /// <summary> <see cref="Gis_cmd_Entity_Switch"/> wskazania linii</summary>
    /// <remarks>
    /// <br /> Area programu: Polecenia
    /// </remarks>
    class Gis_cmd_DrawLineBy2Points :
                     Gis_cmd_DrawLine
    {
        /// <param name="ts"> BDOT500 text provider</param>
        internal Gis_cmd_DrawLineBy2Points(Decorator decorator, ITextProvider ts)
            : base(decorator, ts)
        { }

        /// <param name="ts"> BDOT500 text provider</param>
        /// <param name="kword"> Nazwa słowa kluczoego linii</param>
        internal Gis_cmd_DrawLineBy2Points(string kword,
                                    Decorator decorator, ITextProvider ts)
            : base(kword, decorator, ts)
        { }

        /// <summary>
        /// A new provider is built on each read, so prompts always come from the current text
        /// provider and no state is carried between draws.
        /// </summary>
        protected override services.EntityProvider drawer
        {
            get
            {
                // The line is picked as two points, a start point and one next point.
                return new DrawPolylineby2Points(
                texts.get("IDS_PickPolylineBegin_Prompt"), 
                 texts.get("IDS_PickPolylineNextPoint_Prompt"));
            }
        }

    }
}
