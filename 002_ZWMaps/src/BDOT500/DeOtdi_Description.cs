/*
 * Description for OTDI with the fixed text "ib", built with 1.50 and DeBDOT500Color.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdi_Description : DeDescription
    {
        public DeOtdi_Description() : base(1.50,new FixedText("ib")) 
        {
            Add(new DeBDOT500Color());
        }
    }
}
