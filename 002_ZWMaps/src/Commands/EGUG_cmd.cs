/*
 * Registers the EGUG command on Gis_PoligonOrDescription_cmd, supplying a DeEgug polygon decorator
 * and a description decorator whose text the user picks from a fixed list of keywords.
 */
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using System.Collections.Generic;

namespace ZW_Maps.Commands
{
	class EGUG_cmd : Gis_PoligonOrDescription_cmd
	{
		[CommandMethod("EGUG")]
		public static void EGUG()
		{
			new EGUG_cmd().Evaluate();
		}
		
        private TextProvider txt
        {
            get
            {
                // The only answers offered for the description. They go to UserInputKWORD together
                // with the inherited txts prompt.
                List<string> words = new List<string>{
					"R", "S", "Ł", "Ps", "Br", "Lzr", "Wsr", "W", "N", "Ls", "Lz", "B", "Ba", "Bi", "Bp",
					"Bz", "K", "dr", "Tk", "Ti", "Tp", "Wm", "Wp", "Ws", "Tr"
                };
                return new UserInputKWORD(txts["IDS_Egug_descPrompt"], words);
            }
        }

        protected override Decorators.Decorator decorator => new DeEgug(PlugInApplication.Appdata.LinetypesPath);

        protected override Decorators.Decorator descriptionDecorator => new DeEgug_Description(txt);
	}
}
