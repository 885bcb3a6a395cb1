/*
 * Registers the OSPF command with one point-inserting switch. Unlike the other point commands
 * here, its DeOspfPunkt decorator is given a DeAskUserForValueAttribute built with the command
 * name.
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

    internal class OSPF_cmd : Gis_Obiect_cmd {
        private OSPF_cmd() {
            ZWMapsTexts txts = new ZWMapsTexts();
            this._switches.Add(new Gis_cmd_InsertPoint(new DeOspfPunkt(new DeAskUserForValueAttribute("OSPF")), txts));
        }

        [ZwSoft.ZwCAD.Runtime.CommandMethod("OSPF")]
        public static void OSPF() {
            // Each run gets a fresh command object and decorator.
            OSPF_cmd cmd = new OSPF_cmd();
            cmd.Evaluate();
        }
    }
}
