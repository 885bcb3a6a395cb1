/*
 * Base for pipe-like line commands. Evaluate first asks for a diameter and stores it in
 * millimetres. InitSwitches then uses the diameter times Scale to choose single-line or
 * double-line styles and to size descriptions, and only after that runs the inherited evaluation.
 * Subclasses supply the single-line format, the double-line format and the description.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	abstract class Gis_Line_cmd : Gis_Obiect_cmd
	{
		protected ITextProvider txts;
		/// <summary>
		/// Multiplier applied to the millimetre diameter. For example, SUCP and SUGP pass 0.002.
		/// </summary>
		private double Scale;
		private double DiameterInMM;

		protected abstract DeLineDescription newDescription(int d);

		protected abstract Decorator lineFormat { get; }

		protected abstract Decorator doublelineFormat(double scaledDiameter);

		public Gis_Line_cmd(double scale, ITextProvider ts)
		{
			Scale = scale;
			txts = ts;
		}

		/// <summary>
		/// AskForDiameter must run before InitSwitches, because the line style and the descriptions
		/// depend on the diameter. A cancelled prompt returns UserBreak without running the base
		/// evaluation.
		/// </summary>
		public override ErrorStatus Evaluate()
		{
			var status = AskForDiameter();
			if(status != ErrorStatus.OK) return status;
			InitSwitches();
			status = base.Evaluate();
			if(status != ErrorStatus.OK) return status;
			return ErrorStatus.OK;
		}

		private ErrorStatus AskForDiameter()
		{
			var pir = Application.DocumentManager.MdiActiveDocument.Editor.GetInteger(AskForDiameterOptions);
			if(pir.Status != PromptStatus.OK) return ErrorStatus.UserBreak;
			// The integer is taken as centimetres. An entry of 15 becomes 150 mm, and DiameterInCM
			// later turns it back into 15.
			DiameterInMM = pir.Value * 10;
			return ErrorStatus.OK;
		}

		/// <summary>
		/// Zero, negative and empty input are refused at the prompt, so the diameter is always a
		/// positive whole number.
		/// </summary>
		private PromptIntegerOptions AskForDiameterOptions => new PromptIntegerOptions(txts["IDS_AskForDiameter_Prompt"])
		{ AllowNegative = false, AllowNone = false, AllowZero = false };

		protected virtual void InitSwitches()
		{
			_switches.Add(new Gis_cmd_SelectPolygon(newLineFormat(), txts));
			// The style is chosen once from the scaled diameter. The two branches differ only in
			// which drawing switch they add.
			if(IsSingleLine) 
				_switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(txts["IDS_DrawDoubleLine_KWORD"], newLineFormat(), newDescription(DiameterInCM), txts));
			else
				_switches.Add(new Gis_cmd_DrawDoubleLineWithManyDescriptions(txts["IDS_DrawDoubleLine_KWORD"], newLineFormat(), newDescription(DiameterInCM), txts));
			_switches.Add(new Gis_cmd_InsertDescriptionToAxis(new UserSelectedEnity(txts["IDS_SelectLineToDescribe_Prompt"], txts["IDS_SelectLineRejectMessage"]), newDescription(DiameterInCM), txts));
		}

		/// <summary>
		/// With scale 0.002, an entry of 74 gives 740 mm × 0.002 = 1.48, which is a single line. An
		/// entry of 75 gives exactly 1.5, which is a double line.
		/// </summary>
		private double ScaledDiameter => DiameterInMM * Scale;

		/// <summary>
		/// The cast truncates toward zero. Because DiameterInMM is always a multiple of 10, the
		/// result equals the entered integer.
		/// </summary>
		private int DiameterInCM => (int)(DiameterInMM * 0.1);

		protected bool IsSingleLine => ScaledDiameter < 1.5;

		/// <summary>
		/// Each call builds a new decorator, so the switches never share an instance.
		/// </summary>
		protected Decorator newLineFormat() => IsSingleLine ? lineFormat : doublelineFormat(ScaledDiameter);
	}
}
