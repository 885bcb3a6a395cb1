/*
 * Asks the user for a stair start point and a direction point and exposes the vector between them.
 * AskForDirection prompts for the start, then for the second point with the start passed as a
 * base. It stops at the first non-OK status. Direction is meaningful only after both prompts
 * succeed.
 */
using Library;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZWLibrary;

namespace ZW_Maps.services.Stairs {
	public class StairsDirectionSelector {
		ITextProvider texts;

		public StairsDirectionSelector(ITextProvider ts) {
			texts=ts;
		}
		public ErrorStatus AskForDirection() {
			var result=AskForStartPoint();
			if(result!=ErrorStatus.OK) {
				return result;
			}
			result=AskForSecondPoint();
			if(result!=ErrorStatus.OK) {
				return result;
			}
			return ErrorStatus.OK;
		}
		private ErrorStatus AskForStartPoint() {
			var selector=new PointSelector(texts.get("IDS_StairsBegin_Prompt"));
			var res=selector.Evaluate();
			if(res!=ErrorStatus.OK) {
				return res;
			}
			P0=selector.Selected;
			return ErrorStatus.OK;
		}
		private ErrorStatus AskForSecondPoint() {
			var selector=new PointSelector(texts.get("IDS_StairsDirection_Prompt"),P0);
			var res=selector.Evaluate();
			if(res!=ErrorStatus.OK) {
				return res;
			}
			P1=selector.Selected;
			return ErrorStatus.OK;
		}
		/// <summary>
		/// Both points stay at the origin until set. Direction is P1 minus P0, for example (0,0,0)
		/// to (0,5,0) gives (0,5,0).
		/// </summary>
		public Point3d P0;
		public Point3d P1;
		public Vector3d Direction=> P1-P0;
	}
}
