/*
 * Abstract decorator that styles a slope made of two existing curves, Top and Bottom, and then
 * adds and styles lines between them. Decorate keeps the transaction, styles Top and then Bottom
 * with the subclass decorators, and draws lines using a SlopeStepCalculator and a
 * SlopeLinesDrawer. Each line is then styled with the perpendicular decorator. The first non-OK
 * status stops the chain and is returned. Top and Bottom must be set before Decorate runs; the
 * entity passed to Decorate is not used.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services.Slope;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal abstract class DeSlope:Decorator {
		public ObjectId Top;
		public ObjectId Bottom;
		protected string linpath;
		/// <summary>
		/// Set by Decorate and shared by the format and line steps. It is null until Decorate runs.
		/// </summary>
		Transaction tr;

		protected abstract Decorator GetPerpDecorator();
		protected abstract Decorator GetTopDecorator();
		protected abstract Decorator GetBottomDecorator();

		public DeSlope(string linpath) {
			this.linpath=linpath;
		}

		public override ErrorStatus Decorate(Entity entity,ref Transaction tr) {
			this.tr=tr;
			var res=FormatTop();
			if(res!=ErrorStatus.OK) {
				return res;
			}
			res=FormatBottom();
			if(res!=ErrorStatus.OK) {
				return res;
			}
			res=SlopeLines();
			if(res!=ErrorStatus.OK) {
				return res;
			}
			return ErrorStatus.OK;
		}

		private ErrorStatus SlopeLines() {
			// The step is half the average top-to-bottom distance, and the drawer reads both
			// curves in the same transaction.
			ISlopeStepCalculator ss=new SlopeStepCalculator(Top,Bottom,tr);
			ISlopeLinesProvider sl=new SlopeLinesDrawer(Top,Bottom,tr,ss);
			var res=sl.Evaluate();
			if(res!=ErrorStatus.OK) {
				return res;
			}
			var lines=sl.Lines;
			// A single perpendicular decorator instance styles every generated line, and the loop
			// stops on the first failure.
			var deco=GetPerpDecorator();
			foreach(ObjectId item in lines) {
				var en=tr.GetObject(item,OpenMode.ForWrite) as Entity;
				res=deco.Decorate(en,ref tr);
				if(res!=ErrorStatus.OK) {
					return res;
				}
			}
			return ErrorStatus.OK;
		}

		private ErrorStatus FormatTop() {
			var top=tr.GetObject(Top,OpenMode.ForWrite) as Entity;
			return GetTopDecorator().Decorate(top,ref tr);
		}
		private ErrorStatus FormatBottom() {
			var bottom=tr.GetObject(Bottom,OpenMode.ForWrite) as Entity;
			return GetBottomDecorator().Decorate(bottom,ref tr);
		}
	}
}
