/*
 * Lets the user pick an existing polyline, with the other switches' keywords offered in the same
 * prompt, and then formats it with the decorator. Ask records the pick, calls the Selected hook,
 * which subclasses use to ask further questions, and then calls Draw. Of the failures, only
 * InvalidInput from Draw shows a message box.
 */
using Library;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps.model;

namespace ZW_Maps.Commands
{
    public class Gis_cmd_SelectPolygon : Gis_cmd_Entity_Switch
    {
        private ITextProvider texts;
        private PromptEntityResult response;

        public Gis_cmd_SelectPolygon(Decorator decorator, ITextProvider ts) : base(ts.get("IDS_SelectPolygon_KWORD"), decorator) {
            texts = ts;
        }

        public override PromptStatus Ask(string promptKWords, string globalKWords)
        {
            PromptEntityOptions peo = new PromptEntityOptions("");
            peo.SetRejectMessage(texts.get("IDS_SelectPolygonRejectMessage"));
            // Passing true admits classes derived from Polyline as well; any other entity gets the
            // reject message.
            peo.AddAllowedClass(typeof(Polyline), true);
            
            peo.AppendKeywordsToMessage = true;
            peo.SetMessageAndKeywords(texts.get("IDS_SelectPolygon_Prompt") + promptKWords, globalKWords);
            
            Document doc = Application.DocumentManager.MdiActiveDocument;
            response = doc.Editor.GetEntity(peo);

            if (response.Status == PromptStatus.Keyword)
            {
                // The typed keyword is kept so the switch list can find the switch whose kword
                // matches it.
                StringResult = response.StringResult; //skrot, Yes, itp
                return PromptStatus.Keyword;
            }
            if (response.Status != PromptStatus.OK)
            {
                return response.Status;
            }

            _entity = response.ObjectId;

            if(Selected() != ErrorStatus.OK)
            {
                // A failed hook and a failed draw both map to Error, which ends the command.
                return PromptStatus.Error;
            }
            if (Draw() != ErrorStatus.OK)
            {
                return PromptStatus.Error;
            }
            return PromptStatus.OK;
        }

        public override ErrorStatus Draw()
        {
            ErrorStatus result = base.Draw();
            if (result != ErrorStatus.OK)
            {
                if(result == ErrorStatus.InvalidInput)
                {
                    System.Windows.Forms.MessageBox.Show(texts.get("IDS_PolygonInvalidInput_Error"));
                }
                return result;
            }

            return ErrorStatus.OK;
        }

        public virtual ErrorStatus Selected()
        {
            return ErrorStatus.OK;
        }
    }
}
