/*
 * Registers the EGPG command. It first asks the user to choose between two point types by keyword,
 * then adds one point-insertion switch whose decorator depends on that choice, and then runs the
 * inherited evaluation. The choice is kept in pointType, so AskForType must finish before
 * InitSwitches runs.
 */
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.EditorInput;
using System;
using System.Collections.Generic;

namespace ZW_Maps.Commands
{
    class EGPG_cmd : Gis_Obiect_cmd
	{
		private enum EGPGType { Stabled, Unstabled}
	
		protected ITextProvider txts;
		private EGPGType pointType;

		protected EGPG_cmd() => txts = new ZWMapsTexts();

		[CommandMethod("EGPG")]
		public static void EGPG() => new EGPG_cmd().Evaluate();

		/// <summary>
		/// A cancelled or failed type prompt returns UserBreak before any switch is added or the
		/// base evaluation runs.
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

		private List<string> KWords => new List<string> {
			txts["IDS_EGPG_KWord_stable"],
			txts["IDS_EGPG_KWord_unstable"],
		};
		
		private ErrorStatus AskForType()
		{
			try {
                // Keywords are joined with spaces for the keyword list and with slashes in
                // brackets for the shown prompt. For example, keywords A and B give "A B" and
                // "[A/B]".
                var words = string.Join(" ", KWords);
                var description = $"[{string.Join("/", KWords)}]";
                PromptKeywordOptions pso = new PromptKeywordOptions(txts["IDS_EGPG_Type_Prompt"] + description, words);
                PromptResult promptType = Application.DocumentManager.MdiActiveDocument.Editor.GetKeywords(pso);
				if(promptType.Status != PromptStatus.OK) return ErrorStatus.UserBreak;
				// Any answer other than the stable keyword is treated as Unstabled.
				if(promptType.StringResult.Equals(txts["IDS_EGPG_KWord_stable"]))
					pointType = EGPGType.Stabled;
				else
					pointType = EGPGType.Unstabled;
				return ErrorStatus.OK;
			}
			catch (System.Exception)
			{
				return ErrorStatus.UserBreak;
			}
		}

		private void InitSwitches()
		{
			_switches.Add(new Gis_cmd_InsertPoint(decorator(), txts));
		}

		/// <summary>
		/// Both point decorators receive the same shared pointsRepo and differ only in type.
		/// </summary>
		protected Decorators.Decorator decorator()
		{
			if(pointType == EGPGType.Stabled)
				return new DeEgpg_A(PlugInApplication.pointsRepo);
			return new DeEgpg_B(PlugInApplication.pointsRepo);
		}
	}

}
