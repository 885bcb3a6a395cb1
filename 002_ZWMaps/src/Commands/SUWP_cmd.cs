using System.Windows.Forms;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZW_Maps.services;
using ZW_Maps.Decorators;


namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie ciągu sieci wodociągowej jako linii cienkiej lub podwójnej. 
    /// Kod komendy Autocada: SUWP
    /// </summary>
    class SUWP_cmd : Gis_Line_cmd
    {
        /// <summary>
        /// Scale is passed to Gis_Line_cmd, which uses it to scale the diameter for the double
        /// line.
        /// </summary>
        protected SUWP_cmd(double scale)
            : base(scale, new ZWMapsTexts())
        {}

        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUWP")]
        public static void SUWP()
        { new SUWP_cmd(0.002).Evaluate(); }

        /// <summary> Metoda fabrykująca dla opisów.
        /// Utworzenie obiektu będącego opisem.
        /// </summary>
        /// <param name="d">Średnica przewodu</param>
        /// <returns> <see cref="DeLineDescription"/>.</returns>
        protected override DeLineDescription newDescription(int d)
        { return new BDOT500.DeSuwp_Description(d); }

        /// <summary> Format Autocada rysowania pojedyńczej lini. </summary>
        protected override Decorator lineFormat
        { get { return new BDOT500.DeSuwp(); } }
        
        /// <summary> Format Autocada rysowania podwójnej lini. </summary>
        protected override Decorator doublelineFormat(double scaledDiameter)
        { return new BDOT500.DeSuwpDouble(scaledDiameter); }
    }
}
