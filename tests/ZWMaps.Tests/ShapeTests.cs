/*
 * Runs shape commands through licensed host sessions. The tests check the rectangles, circles,
 * hatches, symbols and joined blocks that are left. Several tests end a second drawing step with
 * Esc, then check that it added nothing.
 */
using System;
using System.Linq;
using Xunit;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;

namespace ZWMaps.Tests
{
    /// <summary>One object drawn several ways: rectangles, circles, symbols and rotated symbols.</summary>
    public class ShapeTests
    {
        [Fact]
        public void A_rectangle_chamber_with_its_rotated_symbol_and_label_and_Esc_at_a_symbol_leaves_none()
        {
            // The rectangle comes from the edge 10,10 to 14,10 and the width point 10,12. The
            // symbol is placed at 20,0 and turned toward 21,1, which is 45 degrees. The label goes
            // at 30,0. The last Punkt is cancelled with Esc.
            var s = Session.Licensed("SUEA", "Rysuj", "10,10", "14,10", "10,12", "Punkt", "20,0", "21,1", "Opis", "30,0", "Punkt", "ESC");
            // The temporary sketch block is exploded into the one polyline, and its reference erased.
            var rectangle = Assert.Single(s.All<Polyline>());
            Assert.True(rectangle.Closed);
            Assert.Equal(new[] { new Point3d(10, 10, 0), new Point3d(14, 10, 0), new Point3d(14, 12, 0), new Point3d(10, 12, 0) },
                Enumerable.Range(0, 4).Select(i => Round(rectangle.GetPoint3dAt(i))));
            Assert.Equal(LineWeight.LineWeight018, rectangle.LineWeight);
            var symbol = Assert.Single(s.All<BlockReference>());
            Assert.Equal("SUEA", symbol.Name);
            Assert.Equal(new Point3d(20, 0, 0), symbol.Position);
            Assert.Equal(Math.PI / 4, symbol.Rotation, 9);
            Assert.Equal("T", Assert.Single(s.All<MText>()).Contents);
        }

        /// <summary>
        /// Rounds to nine decimals and drops Z, so corners computed with floating error still
        /// compare equal.
        /// </summary>
        static Point3d Round(Point3d p) => new Point3d(Math.Round(p.X, 9), Math.Round(p.Y, 9), 0);

        [Fact]
        public void A_round_object_is_a_circle_with_its_solid_hatch_Esc_in_the_next_circle_adds_none_and_a_far_pick_none()
        {
            // Center 10,10 and radius point 13,10 give radius 3, area 9 pi. The second circle is
            // cancelled after its center. The OTDA pick at 100,0 hits nothing and prints "Nothing
            // selected."
            var s = Session.Licensed("OTDO", "Rysuj", "10,10", "13,10", "Rysuj", "20,0", "ESC", "OTDA", "100,0", "ESC");
            Assert.Contains("Nothing selected.", s.Output);
            var circle = Assert.Single(s.All<Polyline>());
            Assert.Equal("ByLayer", circle.Linetype);
            Assert.Equal(9 * Math.PI, circle.Area, 6);
            Assert.Equal("SOLID", Assert.Single(s.All<Hatch>()).PatternName);
        }

        [Fact]
        public void A_circle_never_goes_under_its_minimum_radius()
        {
            // A radius of 0.5 is asked for, yet the area 4 pi means radius 2 is drawn.
            var s = Session.Licensed("OTDD", "Okrag", "0,0", "0.5,0", "ESC");
            Assert.Equal(4 * Math.PI, Assert.Single(s.All<Polyline>()).Area, 6);
        }

        [Fact]
        public void OTDK_joins_its_circle_and_inner_ring_into_one_block()
        {
            // Radius 3 gives the outer area of 9 pi. The inner ring's area of pi means radius 1.
            // Both go into the one block OTDK1.
            var s = Session.Licensed("OTDK", "Rysuj", "0,0", "3,0", "Rysuj", "20,0", "ESC");
            var block = (BlockReference)Assert.Single(s.Entities());
            Assert.Equal("OTDK1", block.Name);
            var rings = s.All<Polyline>(block.Name).Select(p => Math.Round(p.Area / Math.PI, 6)).OrderBy(a => a);
            Assert.Equal(new[] { 1.0, 9.0 }, rings);
        }

        [Fact]
        public void A_symbol_option_places_the_symbol_and_Esc_at_placement_leaves_nothing()
        {
            // The first Symbol places EGBO at 5,5; the second is cancelled at placement, and the
            // last Esc ends the command.
            var s = Session.Licensed("EGBO", "Symbol", "5,5", "Symbol", "ESC", "ESC");
            var symbol = Assert.Single(s.All<BlockReference>());
            Assert.Equal("EGBO", symbol.Name);
            Assert.Equal(new Point3d(5, 5, 0), symbol.Position);
        }

        [Fact]
        public void SUPK_styles_a_picked_outline_and_offers_its_symbol_and_circle_by_keyword()
        {
            // EGBZ draws a 10 by 10 square. SUPK then picks it at 10,5 and restyles it. Its
            // keywords place a symbol at 20,20 and a circle centered at 30,30 with radius 2, area
            // 4 pi.
            var s = Session.Licensed("EGBZ", "Rysuj", "0,0", "10,0", "10,10", "0,10", "", "ESC",
                "SUPK", "10,5", "Symbol", "20,20", "Rysuj", "30,30", "32,30", "ESC");
            Assert.Contains("[Symbol/Rysuj]", s.Output);
            // The square's area, 100, exceeds the circle's 4 pi, about 12.57, so it sorts first.
            var lines = s.All<Polyline>().OrderByDescending(p => p.Area).ToList();
            Assert.Equal(LineWeight.LineWeight018, lines[0].LineWeight);
            Assert.Equal(4 * Math.PI, lines[1].Area, 6);
            Assert.Equal(new Point3d(20, 20, 0), Assert.Single(s.All<BlockReference>()).Position);
        }

        [Fact]
        public void OTDP_joins_its_polygon_and_point_into_one_block()
        {
            // A triangle closed by the empty line, then its point at 2,2; both are expected inside
            // one model-space block holding one polyline and one OTDP reference.
            var s = Session.Licensed("OTDP", "Rysuj", "0,0", "4,0", "4,4", "", "2,2", "ESC");
            var block = Assert.Single(s.Entities()) as BlockReference;
            Assert.Equal("ODTP1", block.Name);
            Assert.Single(s.All<Polyline>(block.Name));
            Assert.Equal("OTDP", Assert.Single(s.All<BlockReference>(block.Name)).Name);
        }
    }
}
