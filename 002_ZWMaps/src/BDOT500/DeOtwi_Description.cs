/*
 * Description for OTWI built with 1.5 and a caller's TextProvider, with its text attachment point
 * set to MiddleCenter.
 */
using ZW_Maps;
using ZW_Maps.services;

using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeOtwi_Description : DeBDOT500Description
    {
        public DeOtwi_Description(TextProvider txt) : base(1.5, txt)
        {
            this.Add(new DeTextAttachement(AttachmentPoint.MiddleCenter));
        }
    }
}
