/*
 * Defines the OTRN command with one point-insertion switch, whose DeOtrnPunkt decorator wraps a
 * DeAskUserForValueAttribute created with the string "OTRN".
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands
{
    /// <summary>
    /// obsługa warstwy OTRN_rzeźba_naturalna
    /// </summary>
   class OTRN_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// Because the constructor is private, instances can be created only inside this class,
        /// here by the static command method.
        /// </summary>
        private OTRN_cmd()
        {
            var txts = new services.ZWMapsTexts();

            _switches.Add(new Gis_cmd_InsertPoint(new DeOtrnPunkt(new DeAskUserForValueAttribute("OTRN")), txts));

        }

        [CommandMethod("OTRN")]
        public static void OTRN()
        {
            new OTRN_cmd().Evaluate();
        }
    }
}
