/*
 * Registers the SUWR command on the polygon-or-description flow of Gis_PoligonOrDescription_cmd
 * and supplies only the two decorators that flow reads.
 */
using System.Windows.Forms;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZW_Maps.Decorators;


namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie wpustu uliczengo
    /// Kod komendy Autocada <b>SUWR</b> 
    /// </summary>
    class SUWR_cmd : Gis_PoligonOrDescription_cmd
    {
        private SUWR_cmd()
        {}

        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUWR")]
        public static void SUWR()
        { new SUWR_cmd().Evaluate(); }

        protected override Decorator decorator
        {get { return new BDOT500.DeSuwr(); }}

        /// <summary>
        /// The description decorator takes FixedText("H") as its text source. Both properties build
        /// a new decorator on every read.
        /// </summary>
        protected override Decorator descriptionDecorator
        { get { return new BDOT500.DeSuwr_Description       
            (new services.FixedText("H")); } }

    }
}
