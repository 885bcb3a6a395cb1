/*
 * Switch that draws a polyline from picked points and hands it to the inherited Draw for
 * decoration. Ask ignores its keyword arguments and just runs Draw, turning any non-OK status into
 * Cancel and success into None. Subclasses change the geometry by overriding drawer.
 */
namespace ZW_Maps.Commands
{
    using Library;
    using ZW_Maps.BDOT500;
    using ZW_Maps.Decorators;
    using ZW_Maps.services;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.EditorInput;
    using ZwSoft.ZwCAD.Runtime;

    internal class Gis_cmd_DrawLine : Gis_cmd_Entity_Switch {
        protected ITextProvider texts;
        /// <summary>
        /// Uses the IDS_DrawPolyline_KWORD text as the switch keyword.
        /// </summary>
        public Gis_cmd_DrawLine(ZW_Maps.Decorators.Decorator decorator, ITextProvider ts)
            : this(ts.get("IDS_DrawPolyline_KWORD"), decorator, ts) {

        }
        public Gis_cmd_DrawLine(string kword, ZW_Maps.Decorators.Decorator decorator, ITextProvider ts)
            : base(kword, decorator) {
            texts = ts;
        }
        public override ZwSoft.ZwCAD.EditorInput.PromptStatus Ask(string promptKWords, string globalKWords) {
            ZwSoft.ZwCAD.Runtime.ErrorStatus res = this.Draw();
            if (res != ZwSoft.ZwCAD.Runtime.ErrorStatus.OK) {
                return ZwSoft.ZwCAD.EditorInput.PromptStatus.Cancel;
            }
            return ZwSoft.ZwCAD.EditorInput.PromptStatus.None;
        }

        protected virtual EntityProvider drawer {
            // A new DrawPolyline is built on each read, with the begin and next-point prompts
            // taken from texts.
            get {
                return new DrawPolyline(this.texts.get("IDS_PickPolylineBegin_Prompt"), this.texts.get("IDS_PickPolylineNextPoint_Prompt"));
            }
        }

        public override ZwSoft.ZwCAD.Runtime.ErrorStatus Draw() {
            this._entity = this.drawer.Get();
            return base.Draw();
        }
    }
}
