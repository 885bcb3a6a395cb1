/*
 * Contract in which Evaluate returns an ErrorStatus and Lines exposes a collection of object ids.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.services.Slope
{
    public interface ISlopeLinesProvider
    {
        ErrorStatus Evaluate();
        ObjectIdCollection Lines { get; }
    }
}
