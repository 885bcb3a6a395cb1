/*
 * Handles the ":" command. It asks for text, finds the label keys whose labels contain that text,
 * and lets the user pick one of them as a keyword. The chosen key is then sent to the document to
 * run as a command.
 */
using Library;

using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

using ZWLibrary;
using ZW_Maps.services;

using System.Collections.Generic;

namespace ZW_Maps
{
    class RunMe_cmd
    {
        [ZwSoft.ZwCAD.Runtime.CommandMethod(":")]
        public static void Run()
        {
            ITextProvider texts = new ZWMapsTexts();
            Database dwg = HostApplicationServices.WorkingDatabase;
            // The document is found through the working database rather than taken as the active
            // one.
            Document doc = ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager.GetDocument(dwg);
            Editor ed = doc.Editor;

            PromptStringOptions options = new PromptStringOptions(texts.get("IDS_RunMe_prompt"));
            PromptResult alias = ed.GetString(options);

            if (alias.Status != PromptStatus.OK)
            {
                return;
            }

            List<string> keys = AliasFinder.Find(alias.StringResult);

            if (keys.Count == 0 || keys == null)
            {
                ed.WriteMessage(texts.get("IDS_RunMe_NothingFound_warning"));
                return;
            }

            // The keys become both the bracketed choice list and the global keyword names. For
            // example, keys A and B give a prompt ending in [A/B] and the keywords "A B".
            PromptKeywordOptions keywordOptions = new PromptKeywordOptions(texts.get("IDS_RunMe_Choose") +"["+(string.Join("/", keys)+"]"),string.Join(" ", keys));
            PromptResult kw = ed.GetKeywords(keywordOptions);
            if (kw.Status != PromptStatus.OK)
            {
                return;
            }
            // The trailing space acts like Enter and submits the command. The arguments activate
            // the document, do not wrap up an inactive document, and echo the command.
            doc.SendStringToExecute(kw.StringResult + " ", true, false, true);
        }
    }
}
