/*
 * Registers the EGJE command with three switches: select a polygon, draw a polygon, or insert a
 * description whose text the user types at a prompt.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using Library;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
	internal class EGJE_cmd : Gis_Obiect_cmd
	{
		/// <summary>
		/// Field initializers run before the constructor body, so txts is ready when the switches
		/// read their keyword text.
		/// </summary>
		protected ZWMapsTexts txts = new ZWMapsTexts();

		private EGJE_cmd()
		{
			_switches.Add(new Gis_cmd_SelectPolygon(decorator, txts));
			_switches.Add(new Gis_cmd_DrawPolygon(txts["IDS_DrawPolygon_KWORD"], decorator, txts));
			_switches.Add(new Gis_cmd_InsertDescription(descriptionDecorator, txts));
		}

		[CommandMethod("EGJE")]
		public static void EGJE()
		{
			new EGJE_cmd().Evaluate();
		}

		private TextProvider txt => new UserInputText(txts["IDS_Egje_descPrompt"], true);

		/// <summary>
		/// Each read builds a new object, so the select and draw switches get separate DeEgje
		/// instances.
		/// </summary>
		protected Decorators.Decorator decorator => new DeEgje(PlugInApplication.Appdata.LinetypesPath);

		protected Decorators.Decorator descriptionDecorator => new DeEgje_Description(txt);
	}
}
