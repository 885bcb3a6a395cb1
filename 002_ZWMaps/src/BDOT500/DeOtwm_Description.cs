/*
 * Description for OTWM built with 1.5 and a caller's TextProvider, with its text attachment point
 * set to MiddleCenter.
 */
using ZW_Maps;
using ZW_Maps.services;

using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeOtwm_Description : DeBDOT500Description
    {
        public DeOtwm_Description(TextProvider txt) : base(1.5, txt)
        {
            this.Add(new DeTextAttachement(AttachmentPoint.MiddleCenter));
        }
    }
}
