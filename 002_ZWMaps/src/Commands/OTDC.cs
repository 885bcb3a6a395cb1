/*
 * Registers the OTDC command with three switches. The user can select a polygon, draw through a
 * circle-based switch, or insert a DeOtdc description. Gis_cmd_DrawOTDC is that circle switch with
 * its last base argument fixed at 0.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.Decorators;
using Library;
using ZWLibrary;
using ZW_Maps.services;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class OTDC_cmd : Gis_Obiect_cmd
    {
        protected ZWMapsTexts txts = new ZWMapsTexts();
        protected OTDC_cmd()
        {
            this._switches.Add(new Gis_cmd_SelectPolygon(
                new DeOtdc(),
                txts));

            // Offered under the draw-polygon keyword but handled by the circle-based switch below.
            this._switches.Add(new Gis_cmd_DrawOTDC(
                txts.get("IDS_DrawPolygon_KWORD"),
                new DeOtdc(),
                txts));

            // The description decorator is built with no text provider.
            this._switches.Add(new Gis_cmd_InsertDescription(
                new DeOtdc_Description(), 
                txts));
        }

        [CommandMethod("OTDC")]
        public static void OTDC()
        {
            new OTDC_cmd().Evaluate();
        }
    }
    /// <summary>
    /// Fixes the circle switch's final constructor argument to 0, so callers pass only keyword,
    /// decorator and texts.
    /// </summary>
    class Gis_cmd_DrawOTDC :Gis_cmd_DrawCircle {
        public Gis_cmd_DrawOTDC(string kword, Decorator decorator, ZWMapsTexts txts)
            : base(kword, decorator, txts, 0)
        {
            
        }
        /// <summary>
        /// Passes the prompt and keyword lists to the base circle prompt unchanged.
        /// </summary>
        public override PromptStatus Ask(string promptKWords, string globalKWords)
        {
            return base.Ask(promptKWords, globalKWords);
        }
    }

}
