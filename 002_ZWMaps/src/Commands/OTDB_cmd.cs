/*
 * Registers the OTDB command on the polygon-or-description base. It fills the switch list itself
 * with four options: select a polygon, draw a polygon, draw a circle, or insert a description with
 * the fixed text "zb".
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZWLibrary;

namespace ZW_Maps.Commands
{
    class OTDB_cmd: Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTDB")]
        public static void OTDB()
        {
            new OTDB_cmd().Evaluate();
        }
        /// <summary>
        /// Every read of decorator below creates a new DeOtdb, so the select and draw switches do
        /// not share one.
        /// </summary>
        protected override void InitSwitches() {
            _switches.Add(new Gis_cmd_SelectPolygon(
                decorator, txts));

            _switches.Add(new Gis_cmd_DrawPolygon(
                txts.get("IDS_DrawPolygon_KWORD"),
                decorator,
                txts));


            // Builds DeOtdb directly rather than through the decorator property; 0 is the circle
            // switch's last argument.
            _switches.Add(new Gis_cmd_DrawCircle(
            txts.get("IDS_Okragly_KWORD"),
            new DeOtdb(),
            txts,0));

            // The description switch takes its decorator from descriptionDecorator.
            _switches.Add(new Gis_cmd_InsertDescription(
                descriptionDecorator,
                txts)
                );
        }

        protected override Decorator decorator { get {
                return new DeOtdb();
            }
        }

        protected override Decorator descriptionDecorator {
            get
            {
                return new DeOtdb_Description(new FixedText("zb"));
            }
        }
    }
}
