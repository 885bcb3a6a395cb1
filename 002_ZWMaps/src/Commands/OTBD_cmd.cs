/*
 * Registers the OTBD command on the shared polygon-or-description flow, with a DeOtbd outline. Its
 * descriptions use the fixed string "n" instead of asking the user.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class OTBD_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTBD")]
        public static void OTBD()
        {
            new OTBD_cmd().Evaluate();
        }
        /// <summary>
        /// A new decorator is created on every read.
        /// </summary>
        protected override Decorator decorator {
            get {
                return new DeOtbd();
            }
        }

        protected override Decorator descriptionDecorator {
            get {
                // FixedText supplies the constant "n".
                return new DeOtbd_Description(new FixedText("n"));
            }
        }

    }
}
