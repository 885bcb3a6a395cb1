namespace ZW_Maps.services
{
    using ZW_Maps.BDOT500;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    /// <summary>
    /// A description decorator that adds the EGIB colour on top of the base text size and content.
    /// </summary>
    internal class DeEgibDescription : DeDescription {
        public DeEgibDescription(double txtSize, TextProvider txt) : base(txtSize, txt) {
            this.Add(new DeEGIBColor());
        }
    }
}
