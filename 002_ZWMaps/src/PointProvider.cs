/*
 * Contract whose Move takes an entity and a transaction and reports the outcome as an ErrorStatus.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps
{
    public interface PointProvider
    {
        ErrorStatus Move(Entity ent, Transaction tr);
    }
}
