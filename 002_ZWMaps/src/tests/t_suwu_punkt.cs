/*
 * Test case that inserts a point block for the decorator's Punkt and checks that decorating it
 * sets the SUWU attribute text to "w". Initialize opens the transaction and builds the definition
 * and an unplaced reference at the origin. Evaluate inserts it into the current space before
 * decorating, and Finalize commits the same transaction.
 */
using System;
using global::BDOT500.Model;
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZW_Maps.tests;
using ZWLibrary;
using ZWTests;
using ZwSoft.ZwCAD.Colors;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.tests
{
    class t_suwu_punkt : T_TestCase
    {
        BlockReference reference;
        ObjectId space;
        ZW_Maps.Decorators.Decorators decorator;

        public override ErrorStatus Initialize()
        {
            startTransaction();
            decorator = new DeSuwuPunkt();
            space = ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.Document.Database.CurrentSpaceId;
            // The decorator is read as DePunkt here to reach the point used for the definition.
            ObjectId id = ZW_Maps.model.ZW_BDOT_Punkt.Definition((decorator as DePunkt).Punkt, ref tr);
            reference = new BlockReference(Point3d.Origin, id);

            return ErrorStatus.OK;
        }

        public override void Evaluate()
        {
            new BlockInserter(reference, space, tr).Insert();
            decorator.Decorate(reference, ref tr);

            ZWAssert.Equals(
                (reference.GetAttribute("SUWU",tr) as DBText).TextString, "w");
        }

        public override ErrorStatus Finalize()
        {
            tr.Commit();

            return ErrorStatus.OK;
        }
    }
}
