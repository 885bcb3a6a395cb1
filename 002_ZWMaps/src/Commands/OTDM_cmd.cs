/*
 * Registers the OTDM command with a DeOtdm outline. Its descriptions carry the fixed string "sm".
 */
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTDM_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTDM")]
        public static void OTDM()
        {
            new OTDM_cmd().Evaluate();
        }

        protected override Decorator decorator {
            get {
                return new DeOtdm();
            }
        }

        protected override Decorator descriptionDecorator {
            get {
                // Constant text, so the description step does not prompt.
                return new DeOtdm_Description(new FixedText("sm"));
            }
        }
    }
}
