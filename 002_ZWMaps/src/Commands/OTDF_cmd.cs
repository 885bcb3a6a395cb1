/*
 * Registers the OTDF command, whose only option is inserting a DeOtdfPunkt point. No keyword
 * string is passed to the switch.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZWLibrary;

namespace ZW_Maps.Commands
{
    class OTDF_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// Private, so OTDF is the only way to create the command; the texts object lives only for
        /// this constructor.
        /// </summary>
        private OTDF_cmd()
        {
            var texts = new ZWMapsTexts();
            this._switches.Add(new Gis_cmd_InsertPoint(
                new DeOtdfPunkt(),
                texts
                ));
        }

        [CommandMethod("OTDF")]
        public static void OTDF()
        {
            new OTDF_cmd().Evaluate(); ;
        }
    }
}
