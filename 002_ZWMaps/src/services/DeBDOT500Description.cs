/*
 * Text label decorator that adds the BDOT500 colour decorator after the inherited size and
 * contents ones.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.BDOT500;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    internal class DeBDOT500Description : DeDescription {
        public DeBDOT500Description(double txtSize, TextProvider txt) : base(txtSize, txt) {
            this.Add(new DeBDOT500Color());
        }
    }
}
