/*
 * Registers the OSGF command, whose one switch inserts a point decorated by DeOsgfPunkt.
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

    internal class OSGF_cmd : Gis_Obiect_cmd {

        private OSGF_cmd() {
            ZWMapsTexts txts = new ZWMapsTexts();
            this._switches.Add(new Gis_cmd_InsertPoint(new DeOsgfPunkt(), txts));
        }

        [ZwSoft.ZwCAD.Runtime.CommandMethod("OSGF")]
        public static void OSGF() {
            // A new command object per run keeps the switch list to this single entry.
            OSGF_cmd cmd = new OSGF_cmd();
            cmd.Evaluate();
        }
    }
}
