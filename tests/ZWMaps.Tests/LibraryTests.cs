using System.IO;
using Xunit;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZWLibrary;
using ZW_Maps;

namespace ZWMaps.Tests
{
    /// <summary>The rules of the author's ZWLibrary that the jobs rest on.</summary>
    public class LibraryTests
    {
        static string Symbol(string code) => ((BDOT500.Model.BDOT_Punkt)PlugInApplication.pointsRepo.Get(code)).Path;

        [Fact]
        public void Import_reports_a_missing_file_and_a_missing_block()
        {
            var s = Session.Run();
            using (var tr = s.Drawing.TransactionManager.StartTransaction())
            {
                var id = ObjectId.Null;
                Assert.Equal(ErrorStatus.NotFoundInFile, BlockImporter.Import("/nonexistent/X.dwg", "X", s.Drawing, tr, ref id));
                Assert.Equal(ErrorStatus.SymbolTableNameNotFound, BlockImporter.Import(Symbol("SUWU"), "OTHER", s.Drawing, tr, ref id));
                Assert.Equal(ErrorStatus.NotFoundInFile, new BlockImporter().Import("/nonexistent/X.dwg", s.Drawing, tr, ref id));
                Assert.Equal(ErrorStatus.OK, new BlockImporter().Import(Symbol("SUWU"), s.Drawing, tr, ref id));
                Assert.Equal("SUWU", ((BlockTableRecord)tr.GetObject(id, OpenMode.ForRead)).Name);
                tr.Commit();
            }
        }

        [Fact]
        public void Pseudo_anonymous_blocks_get_unique_names_from_the_prefix()
        {
            var s = Session.Run();
            using (var tr = s.Drawing.TransactionManager.StartTransaction())
            {
                Assert.Equal("ODTP1", BlockFactory.CreatePseudoAnonymous("ODTP", tr).Name);
                Assert.Equal("ODTP2", BlockFactory.CreatePseudoAnonymous("ODTP", tr).Name);
                tr.Commit();
            }
        }

        [Fact]
        public void An_inserted_reference_gets_its_attributes_and_they_can_be_set()
        {
            var s = Session.Run();
            using (var tr = s.Drawing.TransactionManager.StartTransaction())
            {
                var id = ObjectId.Null;
                BlockImporter.Import(Symbol("SUWU"), "SUWU", s.Drawing, tr, ref id);
                var reference = new BlockReference(new Point3d(5, 5, 0), id);
                Assert.Equal(ErrorStatus.OK, new BlockInserter(reference, s.Drawing.CurrentSpaceId, tr).Insert());
                Assert.Equal(ErrorStatus.OK, reference.SetAttribute("SUWU", "w", tr));
                Assert.Equal("w", reference.GetAttribute("SUWU", tr).TextString);
                Assert.Equal(ErrorStatus.InvalidInput, reference.SetAttribute("NONE", "x", tr));
                tr.Commit();
            }
        }
    }
}
