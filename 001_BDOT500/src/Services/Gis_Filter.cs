/*
 * Contract for producing a filtered subset of a held symbol collection.
 */
using BDOT500.Model;

namespace BDOT500.Services
{
    public interface Gis_Filter
    {
        Gis_Obiects GetFiltered();

        Gis_Obiects Symbols
        {
            get;
        }
    }
}
