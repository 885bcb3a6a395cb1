/*
 * Defines the OTRS command with one point-insertion switch, whose DeOtrsPunkt decorator wraps a
 * DeAskUserForValueAttribute created with the string "OTRS".
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
    class OTRS_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// obsługa warstwy OTRS_rzeźba_antropogeniczna
        /// </summary>
        OTRS_cmd()
        {
           var txts = new ZWMapsTexts();

            _switches.Add(new Gis_cmd_InsertPoint(new DeOtrsPunkt(new DeAskUserForValueAttribute("OTRS")), txts));
        }

        [CommandMethod("OTRS")]
        public static void OTRS()
        {
            new OTRS_cmd().Evaluate();
        }
    }
}
