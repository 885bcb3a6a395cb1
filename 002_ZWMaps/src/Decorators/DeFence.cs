using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZWLibrary;
using ZwSoft.ZwCAD.Colors;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Decorators
{
    /// <summary>
    /// Fence line: repeats a symbol block every step along the axis, starting at the very beginning
    /// of the line.
    /// </summary>
    abstract class DeFence : DeLinetypeAsBlocks
    {
        public DeFence(string linetypeItemsPath, double step) : base(linetypeItemsPath)
        {
            this.step = step;
        }

        /// <summary>
        /// Inserts one symbol at the given distance along the axis; Insert records its ID once so it
        /// is reported in Drawn.
        /// </summary>
        protected override ErrorStatus InsertSymbol(double currentDist)
        {
            var p = axis.GetPointAtDist(currentDist);
            BlockReference result;
            var r = Insert(p, out result);
            if (r != ErrorStatus.OK)
            {
                return r;
            }

            return ErrorStatus.OK;
        }

        protected override double StartDist
        {
            get { return 0d; }
        }
    }
}
