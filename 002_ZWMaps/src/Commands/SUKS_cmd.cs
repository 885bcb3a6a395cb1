/*
 * SUKS offers polygon selection, a point symbol under IDS_AsSymbol_KWORD, a circle under
 * IDS_DrawPolygon_KWORD and description insertion, all labelled from the txts field.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class SUKS_cmd : Gis_Obiect_cmd
    {
       protected ZW_Maps.services.ZWMapsTexts txts = new ZWMapsTexts();

        protected SUKS_cmd()
        {

            _switches.Add(new Gis_cmd_SelectPolygon(new DeSuks(), txts));
            _switches.Add(new Gis_cmd_InsertPoint(txts.get("IDS_AsSymbol_KWORD"),new DeSuksPunkt(), txts));
            // The circle switch gets 1 as its last argument, whereas SUKD and SUPK pass 0 there.
            _switches.Add(new Gis_cmd_DrawCircle(txts.get("IDS_DrawPolygon_KWORD"),new DeSuks(), txts,1));
            _switches.Add(new Gis_cmd_InsertDescription(new DeSuks_Description(), txts));
        }
        [CommandMethod("SUKS")]
        public static void SUKS()
        {
            new SUKS_cmd().Evaluate();
        }
    }
}
