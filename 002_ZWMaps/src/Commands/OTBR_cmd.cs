/*
 * Registers the OTBR command with a DeOtbr outline. Its descriptions carry the fixed string "rmp".
 */
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class OTBR_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTBR")]
        public static void OTBR()
        {
            new OTBR_cmd().Evaluate();
        }

        protected override Decorator decorator { get {
                return new DeOtbr();
            }
        }

        protected override Decorator descriptionDecorator {
            get
            {
                // Fixed text, so no prompt is shown for the description.
                return new DeOtbr_Description(new FixedText("rmp"));
            }
        }
    }
}
