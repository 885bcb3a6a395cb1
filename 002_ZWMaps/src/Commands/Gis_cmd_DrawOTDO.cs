/*
 * A circle-drawing command variant for OTDO that fixes the base class's last constructor argument
 * to 0 and otherwise leaves all prompting to Gis_cmd_DrawCircle.
 */
using Library;
using ZwSoft.ZwCAD.EditorInput;

using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class Gis_cmd_DrawOTDO : Gis_cmd_DrawCircle
    {
        ZWMapsTexts txts;
        public Gis_cmd_DrawOTDO(string kword, Decorator decorator, ZWMapsTexts txts) :
            base(kword, decorator, txts, 0) { this.txts = txts; }

        public override PromptStatus Ask(string promptKWords, string globalKWords)
        {
            return base.Ask(promptKWords, globalKWords);
        }
    }
}
