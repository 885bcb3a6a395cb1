/*
 * Drives the plugin through a scripted Session, whose Licensed call feeds answers to the command's
 * prompts in order and then exposes the drawing's entities and the command output. The tests cover
 * symbols placed repeatedly until ESC, typed attribute values, network lines with labels snapped
 * to their segments, lamp counts choosing a symbol or a sketch, the EGPG type choice, and the
 * attribute decorator turning away wrong entities.
 */
using System;
using System.Linq;
using Xunit;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZWLibrary;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZWMaps.Tests
{
    /// <summary>Point symbols and network elements: fixed and asked attributes, labelled lines, lamps.</summary>
    public class SymbolTests
    {
        static AttributeReference Attribute(Session s, BlockReference b) =>
            (AttributeReference)Assert.Single(b.AttributeCollection).GetObject(OpenMode.ForRead);

        [Fact]
        public void A_symbol_with_a_fixed_attribute_repeats_until_Esc_and_its_attribute_follows_it()
        {
            // Each point places one symbol until ESC ends the loop, so two points give two
            // symbols.
            var s = Session.Licensed("SUWW", "10,20", "30,40", "ESC");
            var symbols = s.All<BlockReference>();
            Assert.Equal(2, symbols.Count);
            var a = Attribute(s, symbols[1]);
            Assert.Equal("w", a.TextString);
            // The attribute sits one unit above its symbol: (30,40) becomes (30,41).
            Assert.Equal(new Point3d(30, 41, 0), a.Position);
        }

        [Fact]
        public void A_control_point_takes_the_typed_value_and_Esc_at_the_value_leaves_nothing()
        {
            // The value is asked before the point, so "123" is typed first.
            var s = Session.Licensed("OSPF", "123", "5,5", "ESC");
            Assert.Contains("Numer punktu osnowy", s.Output);
            Assert.Equal("123", Attribute(s, Assert.Single(s.All<BlockReference>())).TextString);
        }

        [Fact]
        public void A_network_line_gets_labels_snapped_to_it_and_turned_with_it()
        {
            // Answers in order: code, the Linia option, three vertices, an empty answer that ends
            // the line, two label picks, ESC to end labelling and ESC to end the command.
            var s = Session.Licensed("SUWU", "Linia", "0,0", "10,0", "20,10", "", "5,1", "14,7", "ESC", "ESC");
            Assert.Equal("0,0,255", Assert.Single(s.All<Polyline>()).Color.ToString());
            var labels = s.All<MText>();
            Assert.Equal(new[] { "w", "w" }, labels.Select(l => l.Contents));
            // The pick (5,1) projects onto segment (0,0)-(10,0) at (5,0), so the rotation is 0.
            Assert.Equal(new Point3d(5, 0, 0), labels[0].Location);
            Assert.Equal(0, labels[0].Rotation, 9);
            // The pick (14,7) projects onto segment (10,0)-(20,10): offset (4,7) along direction
            // (1,1)/√2 is 11/√2, which lands at (15.5,5.5). Rounding absorbs floating-point error.
            Assert.Equal(new Point3d(15.5, 5.5, 0), new Point3d(Math.Round(labels[1].Location.X, 9), Math.Round(labels[1].Location.Y, 9), 0));
            Assert.Equal(Math.PI / 4, labels[1].Rotation, 9);
        }

        [Fact]
        public void One_lamp_is_its_symbol_and_three_lamps_are_the_turned_lamp_sketch()
        {
            var one = Session.Licensed("SUEM", "1", "5,5", "ESC");
            Assert.Equal("SUEM", Assert.Single(one.All<BlockReference>()).Name);

            // Three lamps take a position and then a direction; (10,12) points straight up from
            // (10,10), which gives a rotation of π/2.
            var three = Session.Licensed("SUEO", "3", "10,10", "10,12", "ESC");
            Assert.DoesNotContain("Error:", three.Output);
            var lamp = Assert.Single(three.All<BlockReference>());
            Assert.Equal("SUEO1", lamp.Name);
            Assert.Equal(new Point3d(10, 10, 0), lamp.Position);
            Assert.Equal(Math.PI / 2, lamp.Rotation, 9);
            // The inserted block's definition holds three circles, one per lamp.
            Assert.Equal(3, three.All<Circle>(lamp.Name).Count);
        }

        [Theory]
        [InlineData("Stabilizowany", "EGPG_A")]
        [InlineData("Niestabilizowany", "EGPG_B")]
        public void EGPG_places_the_symbol_of_the_type_asked_first(string type, string block)
        {
            var s = Session.Licensed("EGPG", type, "1,1", "ESC");
            Assert.Equal(block, Assert.Single(s.All<BlockReference>()).Name);
        }

        [Fact]
        public void The_attribute_decorator_refuses_an_entity_that_is_not_a_block_or_lacks_the_tag()
        {
            var s = Session.Run();
            using (var tr = s.Drawing.TransactionManager.StartTransaction())
            {
                var de = new DeAttribute("SUWU", new FixedText("w"));
                // Decorate takes the transaction by ref, and a using variable cannot be passed by
                // ref, so a copy is passed.
                var t = tr;
                // A polyline is not a block reference, so it is refused.
                Assert.Equal(ErrorStatus.InvalidInput, de.Decorate(new Polyline(), ref t));
                var id = ObjectId.Null;
                // This imports and inserts a SUKE block; the test then expects it to be refused
                // because it lacks the SUWU tag.
                new BlockImporter().Import(((BDOT500.Model.BDOT_Punkt)ZW_Maps.PlugInApplication.pointsRepo.Get("SUKE")).Path, s.Drawing, tr, ref id);
                var reference = new BlockReference(Point3d.Origin, id);
                new BlockInserter(reference, s.Drawing.CurrentSpaceId, tr).Insert();
                Assert.Equal(ErrorStatus.InvalidInput, de.Decorate(reference, ref t));
                tr.Commit();
            }
        }
    }
}
