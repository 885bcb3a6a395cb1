/*
 * Registers the SUEL command, whose only switch inserts a point styled by DeSuelPunkt.
 */
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	class SUEL_cmd : Gis_Obiect_cmd
	{
        /// <summary>
        /// This initializer runs before the constructor body, so txts is set when the point switch
        /// is built.
        /// </summary>
        ITextProvider txts = new ZWMapsTexts();
		private SUEL_cmd()
		{
			_switches.Add(new Gis_cmd_InsertPoint(new DeSuelPunkt(), txts));
		}

		[CommandMethod("SUEL")]
        public static void SUEL()
        {
            new SUEL_cmd().Evaluate();
        }
    }
}
