/*
 * Step provider that returns the distance fixed at construction on every call.
 */
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.services.Slope {
	class FixedSlopeStepCalculator:ISlopeStepCalculator {
		double distance;
		public FixedSlopeStepCalculator(double dist) {
			distance=dist;
		}
		public double Get() {
			return distance;
		}
	}
}
