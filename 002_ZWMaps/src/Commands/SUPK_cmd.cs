/*
 * SUPK offers polygon selection, a point symbol under IDS_AsSymbol_KWORD and a circle drawn by
 * Gis_cmd_DrawSUPK under IDS_DrawPolygon_KWORD. Each is labelled from the txts field, which is set
 * before the constructor body runs.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
    class SUPK_cmd : Gis_Obiect_cmd
    {
        protected ZWMapsTexts txts = new ZWMapsTexts();

        protected SUPK_cmd()
        {
            var linepath = PlugInApplication.Appdata.LinetypesPath;
            // Selection is added first, so its prompt is shown and the symbol and the circle come
            // under their keywords.
            _switches.Add(new Gis_cmd_SelectPolygon(new DeSupk(), txts));
            _switches.Add(new Gis_cmd_InsertPoint(txts.get("IDS_AsSymbol_KWORD"),new DeSupkPunkt(),txts));
            _switches.Add(new Gis_cmd_DrawSUPK(txts.get("IDS_DrawPolygon_KWORD"),new DeSupk(), txts));
           
        }
        [CommandMethod("SUPK")]
        public static void SUPK()
        {
            new SUPK_cmd().Evaluate();
        }


    }
      /// <summary>
      /// Gis_cmd_DrawSUPK is a Gis_cmd_DrawCircle that always passes 0 as the base's last argument,
      /// so callers give only the keyword, decorator and ZWMapsTexts.
      /// </summary>
      class Gis_cmd_DrawSUPK : Gis_cmd_DrawCircle
      {
          public Gis_cmd_DrawSUPK(string kword, Decorator decorator, ZW_Maps.services.ZWMapsTexts txts)
              : base(kword, decorator, txts, 0)
          { }
      }
}
