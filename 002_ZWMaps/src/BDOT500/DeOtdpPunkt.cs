/*
 * Point decorator for pointsRepo key OTDP with DeBDOT500Color, plus two expression properties,
 * position and space.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdpPunkt : DePunkt
    {
        public DeOtdpPunkt() : base(PlugInApplication.pointsRepo.Get("OTDP") as global::BDOT500.Model.BDOT_Punkt) {
            Add(new DeBDOT500Color());
        }
        private Point3d position => Point3d.Origin;
        /// <summary>
        /// Read afresh on each access, from the active document's database.
        /// </summary>
        protected ObjectId space => ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.Document.Database.CurrentSpaceId;
    }
}
