/*
 * Command switch for drawing an arbitrary polygon. Ask ignores its keyword arguments and runs
 * Draw, turning any non-OK result into PromptStatus.Error. Draw prompts through DrawPoligon,
 * stores the result in _entity, runs the EntityDrawn hook and then the inherited Draw, stopping at
 * the first non-OK status.
 */
using ZW_Maps.Decorators;
using Library;
using ZW_Maps.services;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;

namespace ZW_Maps.Commands
{
    /// <summary>
    /// Rysowanie dowolnego wieloboku
    /// </summary>
    public class Gis_cmd_DrawPolygon
        : Gis_cmd_Entity_Switch
    {
        /// <summary>
        /// Holds the prompt texts that Draw reads; it is protected so subclasses can use it too.
        /// </summary>
        protected ITextProvider texts;

        /// <summary>
        /// The keyword text is read from ts under IDS_AsPolygon_KWORD.
        /// </summary>
        public Gis_cmd_DrawPolygon
            (Decorator decorator, ITextProvider ts)
            : this(ts.get("IDS_AsPolygon_KWORD"), decorator, ts)
        {}

        public  Gis_cmd_DrawPolygon(string kword,
                                    Decorator decorator, ITextProvider ts)
            : base(kword, decorator) 
        { texts = ts; }

        public override PromptStatus Ask(string promptKWords, 
                                                string globalKWords)
        {
            if (Draw() != Result.OK)
            { return PromptStatus.Error; }

            // OK
            return PromptStatus.OK;
        }

        /// <summary> Metoda rysująca polilinię</summary>
        /// <returns> {<see cref="Result.OK"/>,
        /// <see cref="Result.Failed"/>} </returns>
        public override ErrorStatus Draw()
        {
            EntityProvider poligon = new DrawPoligon(
                texts.get("IDS_PickPolygonBegin_Prompt"),
                texts.get("IDS_PickPolygonNextPoint_Prompt"));
            _entity = poligon.Get();

            // Subclasses override EntityDrawn to act on the new polygon before the inherited Draw;
            // a non-OK status here skips that step.
            ErrorStatus result = EntityDrawn();
            if (result != Result.OK)
            { return result; }

            result = base.Draw();
            if (result != Result.OK) 
            { return result; }

            return Result.OK;
         }
        /// <summary> Dodatkowe czynności po narysowaniu wieloboku. </summary>
        public virtual ErrorStatus EntityDrawn()
        { return Result.OK; }
    }
}
