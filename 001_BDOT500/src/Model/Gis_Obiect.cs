namespace BDOT500.Model
{
    /// <summary>
    /// Represents a single Gis symbol
    /// </summary>
    public interface Gis_Obiect
    {
        /// <summary>
        /// Code that identifies a symbol; collections also implement this interface.
        /// </summary>
        string kod { get; set; }
    }
}
