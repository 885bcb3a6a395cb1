using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.services
{
    /// <summary>
    /// Source of the object to decorate.
    /// </summary>
    public interface EntityProvider
    {
        /// <summary>
        /// Zwraca Identyfikator rysowanego obiektu lub Identyfikator Null
        /// </summary>
        ObjectId Get();
    }
}
