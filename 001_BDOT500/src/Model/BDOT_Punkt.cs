namespace BDOT500.Model
{
    /// <summary>
    /// BDOT500 defined point, symbol identified by single KOD
    /// </summary>
    public class BDOT_Punkt : Gis_Obiect
    {
        /// <summary>
        /// Path is shown after the code by ToString, for example "A1: x" from code "A1" and path
        /// "x".
        /// </summary>
        public string Path;

        public BDOT_Punkt(string kod, string path)
        {
            Path = path;
            this.kod = kod;
        }

        #region implementation
        public string kod { get; set; }

        public override string ToString()
        {
            return kod + ": " + Path;
        }
        #endregion
    }
}
