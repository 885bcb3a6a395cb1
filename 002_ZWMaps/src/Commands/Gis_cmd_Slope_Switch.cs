/*
 * Formats a slope from two polylines the user picks in turn, first the top edge and then the
 * bottom edge, both stored on the DeSlope decorator. The top edge also becomes the switch's
 * entity, so the base Draw opens it for writing and passes it to the decorator. The switch's
 * keyword is empty, and its prompts list no keywords.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;

namespace ZW_Maps.Commands
{
    class Gis_cmd_Slope_Switch : Gis_cmd_Entity_Switch
    {

        protected ITextProvider txts;

        public Gis_cmd_Slope_Switch(ITextProvider txts, Decorator decorator) : base("", decorator) {
            this.txts = txts;
        }

        public override PromptStatus Ask(string promptKWords, string globalKWords)
        {
            // Both edges must be set on the decorator before Draw. Esc at either prompt returns
            // Cancel, which ends the command before anything is formatted.
            PromptStatus result = AskForTop();
            if (result != PromptStatus.OK)
            {
                return result;
            }
            result = AskForBottom();
            if (result != PromptStatus.OK)
            {
                return result;
            }
            if (this.Draw() != ErrorStatus.OK)
            {
                // Success returns None, so the switch list makes the first switch active again.
                return PromptStatus.Cancel;
            }
            return PromptStatus.None;
        }

        private PromptStatus AskForTop()
        {
            PromptEntityResult response = Application.DocumentManager.MdiActiveDocument.Editor.GetEntity(TopPromptOptions);
            if (response.Status != PromptStatus.OK)
            {
                return response.Status;
            }
            (this.decorator as DeSlope).Top = response.ObjectId;
            // Only the top edge is handed to the base Draw; the bottom edge is reached only
            // through the decorator.
            this._entity = response.ObjectId;
            return PromptStatus.OK;
        }

        private PromptEntityOptions TopPromptOptions
        {
            get
            {
                PromptEntityOptions peo = new PromptEntityOptions(this.txts.get("IDS_SelectTopSlope_Prompt"));
                peo.SetRejectMessage(this.txts.get("IDS_SelectSlopeRejectMessage"));
                // Passing true also accepts classes derived from Polyline.
                peo.AddAllowedClass(typeof(Polyline), true);
                peo.AppendKeywordsToMessage = true;
                return peo;
            }
        }

        private PromptStatus AskForBottom()
        {
            PromptEntityResult response = Application.DocumentManager.MdiActiveDocument.Editor.GetEntity(BottomPromptOptions);
            if (response.Status != PromptStatus.OK)
            {
                return response.Status;
            }
            (this.decorator as DeSlope).Bottom = response.ObjectId;
            return PromptStatus.OK;
        }

        private PromptEntityOptions BottomPromptOptions
        {
            get
            {
                PromptEntityOptions peo = new PromptEntityOptions(this.txts.get("IDS_SelectBottomSlope_Prompt"));
                peo.SetRejectMessage(this.txts.get("IDS_SelectSlopeRejectMessage"));
                peo.AddAllowedClass(typeof(Polyline), true);
                peo.AppendKeywordsToMessage = true;
                return peo;
            }
        }
    }
}
