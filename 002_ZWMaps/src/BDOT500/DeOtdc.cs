/*
 * OTDC pair: a composite that adds DeBDOT500Color and DeLinetypeGeneration, and a DeDescription
 * whose text is fixed to "cis", built with 1.50 and DeBDOT500Color.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdc : Decorators.Decorators
    {
        public DeOtdc()
        {
            Add(new DeBDOT500Color());
            Add(new DeLinetypeGeneration());
        }
    }

    class DeOtdc_Description : DeDescription
    {
        public DeOtdc_Description() : base(1.50, new FixedText("cis"))
        {
            Add(new DeBDOT500Color());
        }
    }
}
