/*
 * OTKZ decorators. DeOtkzLine adds weight 0.35, linetype OTKZ from linetypePath, DeBDOT500Color,
 * DeOtkzEndings, a DeItemsJoinAsBlock named OTKZ and DeLinetypeGeneration. DeOtkzPoligon has the
 * same styling without endings or block. DeOtkzEndings puts one OTKZ symbol at each end of a curve
 * and styles both with its own weight, linetype and color children.
 */
using System;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtkzLine : Decorators.Decorators
    {
        public DeOtkzLine(String linetypePath, String linetypeItemsPath){
            Add(new DeLineWeight(LineWeight.LineWeight035));
            Add(new DeLinetype("OTKZ", linetypePath));
            Add(new DeBDOT500Color());
            Add(new DeOtkzEndings(linetypePath, linetypeItemsPath));
            Add(new DeItemsJoinAsBlock(this, "OTKZ"));
            Add(new DeLinetypeGeneration());
        }
    }

    class DeOtkzPoligon : Decorators.Decorators
    {
        public DeOtkzPoligon(String linetypePath)
        {
            Add(new DeLineWeight(LineWeight.LineWeight035));
            Add(new DeLinetype("OTKZ", linetypePath));
            Add(new DeBDOT500Color());
            Add(new DeLinetypeGeneration());
        }
    }

    class DeOtkzEndings : DeLinetypeAsBlocks
    {
        /// <summary>
        /// Set by Decorate; each stays null until its Insert call succeeds.
        /// </summary>
        BlockReference StartSymbol, EndSymbol;
        public DeOtkzEndings(String linetypePath, String linetypeItemsPath) :base(linetypeItemsPath)
        {
            Add(new DeLineWeight(LineWeight.LineWeight035));
            Add(new DeLinetype("OTKZ", linetypePath));
            Add(new DeBDOT500Color());
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            _tr = tr;
            axis = entity as Curve;
            // Anything other than a Curve is rejected before any symbol is inserted.
            if (axis == null) return ErrorStatus.InvalidInput;
            Point3d startPoint = axis.StartPoint;
            Point3d endPoint = axis.EndPoint;            
            ErrorStatus err = Insert(startPoint, out StartSymbol);
            if (err != ErrorStatus.OK)
                return err;
            // Styles each symbol once it has been inserted, and stops at the first failure.
            err = base.Decorate(StartSymbol, ref _tr);
            if (err != ErrorStatus.OK)
                return err;
            err = Insert(endPoint, out EndSymbol);            
            if (err != ErrorStatus.OK)
                return err;
            // Adds π to the end symbol's rotation, turning it half a turn from how Insert placed
            // it.
            EndSymbol.Rotation += Math.PI;
            err = base.Decorate(EndSymbol, ref _tr);
            if (err != ErrorStatus.OK)
                return err;
            return ErrorStatus.OK;
        }

        protected override ErrorStatus InsertSymbol(double currentDist)
        {
            return ErrorStatus.NotImplementedYet;
        }

        protected override string SymbolTemplate => "OTKZ";
        protected override double StartDist => 0.0;
        /// <summary>
        /// Reports only the two end symbols. Reading it before Decorate has inserted both throws,
        /// because the fields are still null.
        /// </summary>
        public override ObjectIdCollection Drawn { get { ObjectIdCollection items = new ObjectIdCollection() { StartSymbol.ObjectId, EndSymbol.ObjectId };  return items; } }
    }
}
