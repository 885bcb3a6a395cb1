/*
 * Registers the SUEP command for power lines. It asks the user to pick one of five line kinds by
 * keyword and stores the raw answer in SelectedType. InitSwitches then adds select, draw-line and
 * description switches, and decorator() maps the answer to a line style. After that the inherited
 * evaluation runs, so AskForType must come before InitSwitches.
 */
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using System;
using System.Collections.Generic;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands
{
	class SUEP_cmd : Gis_Obiect_cmd
	{
		protected ITextProvider txts;
		private string SelectedType;

		protected SUEP_cmd() => txts = new ZWMapsTexts();

		[CommandMethod("SUEP")]
		public static void SUEP() => new SUEP_cmd().Evaluate();

		/// <summary>
		/// A cancelled or failed type prompt returns UserBreak before any switch is added.
		/// </summary>
		public override ErrorStatus Evaluate()
		{
			var status = AskForType();
			if(status != ErrorStatus.OK) return status;
			InitSwitches();
			status = base.Evaluate();
			if(status != ErrorStatus.OK) return status;
			return ErrorStatus.OK;
		}
		
		private ErrorStatus AskForType()
		{
			try {
                // Keywords are joined with spaces for the keyword list and with slashes in
                // brackets for the shown prompt text.
                var words = string.Join(" ", KWords);
                var description = $"[{string.Join("/", KWords)}]";
                PromptKeywordOptions pso = new PromptKeywordOptions(txts["IDS_SUEP_Type_Prompt"] + description, words);
                PromptResult promptType = Application.DocumentManager.MdiActiveDocument.Editor.GetKeywords(pso);
				if(promptType.Status != PromptStatus.OK) return ErrorStatus.UserBreak;
				// The answer is kept as the keyword text itself and later matched against the same
				// localized strings in decorator().
				SelectedType = promptType.StringResult;
				return ErrorStatus.OK;
			}
			catch (System.Exception)
			{
				return ErrorStatus.UserBreak;
			}
		}

		private List<string> KWords => new List<string> {
			txts["IDS_SUEP_KWord_underground"],
			txts["IDS_SUEP_KWord_LowVoltage"],
			txts["IDS_SUEP_KWord_MidVoltage"],
			txts["IDS_SUEP_KWord_HighVoltage"],
			txts["IDS_SUEP_KWord_HighestVoltage"],
		};

		private void InitSwitches()
		{
			// decorator() is called separately for each switch, so each switch gets its own
			// instance of the chosen style.
			_switches.Add(new Gis_cmd_SelectPolygon(decorator(), txts));
			_switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(txts["IDS_DrawPolygon_KWORD"], decorator(), descriptionDecorator(), txts));
			_switches.Add(new Gis_cmd_InsertDescription(descriptionDecorator(), txts));
		}

		/// <summary>
		/// Low, mid, high and highest voltage each get a template-based decorator. The underground
		/// keyword matches none of these checks and falls through to plain DeSuep, as would any
		/// other value.
		/// </summary>
		protected Decorator decorator()
		{
			string templatesPath = PlugInApplication.Appdata.LinetypesPartsTemplates;
			if(string.Equals(SelectedType, txts["IDS_SUEP_KWord_LowVoltage"]))
				return new DeSuepLow(templatesPath);
			if(string.Equals(SelectedType, txts["IDS_SUEP_KWord_MidVoltage"]))
				return new DeSuepMid(templatesPath);
			if(string.Equals(SelectedType, txts["IDS_SUEP_KWord_HighVoltage"]))
				return new DeSuepHigh(templatesPath);
			if(string.Equals(SelectedType, txts["IDS_SUEP_KWord_HighestVoltage"]))
				return new DeSuepHighest(templatesPath);
			return new DeSuep();
		}

		protected Decorator descriptionDecorator() => new DeSuepDescription();
	}
}
