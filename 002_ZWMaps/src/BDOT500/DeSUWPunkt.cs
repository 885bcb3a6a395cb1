/*
 * Defines decorators for the SUW codes: point symbols, polygon and double-line outlines, text
 * descriptions and two lamp sketches. Point classes fetch their BDOT_Punkt from pointsRepo by code
 * and add a colour. SUWU and SUWW also add a fixed attribute. Colours come from three sources:
 * DeColor with 0, 0, 0 for SUWD and SUWG, DeSUWxColor for SUWH, SUWP, SUWS and SUWW, and
 * DeGESUTColor for SUWR and SUWU. Polygons and the double line differ only by line weight, 0.18 mm
 * or 0.25 mm.
 */
using ZW_Maps.services;
using BDOT500.Model;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeSuwdPunkt : DePunkt
    {
        public DeSuwdPunkt()
            : base(PlugInApplication.pointsRepo.Get("SUWD") as BDOT_Punkt)
        {
            Add(new DeColor(0, 0, 0));
        }
    }
    class DeSuwgPunkt : DePunkt
    {
        public DeSuwgPunkt()
            : base(PlugInApplication.pointsRepo.Get("SUWG") as BDOT_Punkt)
        {
            Add(new DeColor(0, 0, 0));
        }
    }
    class DeSuwhPunkt : DePunkt
    {
        public DeSuwhPunkt()
            : base(PlugInApplication.pointsRepo.Get("SUWH") as BDOT_Punkt)
        {
            Add(new DeSUWxColor());
        }
    }
    class DeSuwp : DePoligon
    {
        public DeSuwp()
            : base(LineWeight.LineWeight018)
        {
            Add(new DeSUWxColor());
        }
    }
    class DeSuwpDouble : DeDoubleLine
    {
        /// <summary>
        /// scaledDiameter is passed unchanged to DeDoubleLine together with the 0.18 mm weight.
        /// </summary>
        public DeSuwpDouble(double scaledDiameter)
            : base(LineWeight.LineWeight018, scaledDiameter)
        {
            Add(new DeSUWxColor());
        }
    }
    class DeSuwp_Description : DeLineDescription
    {
        /// <summary>
        /// The label is "wo" followed by the integer, so 20 gives "wo20". 1.5 is passed as the
        /// first base argument.
        /// </summary>
        public DeSuwp_Description(int DiameterInCM)
            : base(1.5,new FixedText("wo"+DiameterInCM.ToString()))
        {
            Add(new DeSUWxColor());
        }
    }
    class DeSuwr : DePoligon
    {
        public DeSuwr()
            : base(LineWeight.LineWeight025)
        {
            Add(new DeGESUTColor());
        }
    }
    class DeSuwr_Description : DeDescription
    {
        public DeSuwr_Description(TextProvider txt)
            : base(1.5, txt)
        {
            Add(new DeGESUTColor());
        }
    }
    class DeSuwsPunkt : DePunkt
    {
        public DeSuwsPunkt()
            : base(PlugInApplication.pointsRepo.Get("SUWS") as BDOT_Punkt)
        {
            Add(new DeSUWxColor());
        }
    }
    class DeSuwu : DePoligon
    {
        public DeSuwu()
            : base(LineWeight.LineWeight018)
        {
            Add(new DeGESUTColor());
        }
    }
    class DeSuwu_Description : DeDescription
    {
        public DeSuwu_Description()
            : base(1.5, new FixedText("w"))
        {
            Add(new DeGESUTColor());
        }
    }
    class DeSuwuPunkt : DePunkt
    {
        public DeSuwuPunkt()
            : base(PlugInApplication.pointsRepo.Get("SUWU") as BDOT_Punkt)
        {
            Add(new DeGESUTColor());
            // Uses DeAttribute with a FixedText, so the attribute value is always "w" rather than
            // coming from the caller.
            Add(new DeAttribute("SUWU", new FixedText("w")));
        }
    }

    class SUEMSketch : LampSketch
    {
        /// <summary>
        /// Draws a filled lamp. A circle of radius lampradius serves only as the hatch boundary,
        /// and a SOLID hatch is built from it. The circle is added first because its ObjectId is
        /// needed to form the hatch loop. A failed circle add returns that status before any hatch
        /// is made.
        /// </summary>
        override protected ZwSoft.ZwCAD.Runtime.ErrorStatus DrawLamp(ZwSoft.ZwCAD.Geometry.Point3d center)
        {
            var circle = new ZwSoft.ZwCAD.DatabaseServices.Circle(center,
                                                       ZwSoft.ZwCAD.Geometry.Vector3d.ZAxis,
                                                       lampradius);
            var status = ZWLibrary.ZWDrawer.Add(circle, Tr, Space);
            if (status != ZwSoft.ZwCAD.Runtime.ErrorStatus.OK)
            {
                return status;
            }
            var hatch = new ZwSoft.ZwCAD.DatabaseServices.Hatch();
            status = ZWLibrary.ZWDrawer.Add(hatch, Tr, Space);
            var ids = new ZwSoft.ZwCAD.DatabaseServices.ObjectIdCollection();
            ids.Add(circle.ObjectId);
            hatch.AppendLoop(ZwSoft.ZwCAD.DatabaseServices.HatchLoopTypes.Outermost, ids);
            hatch.SetHatchPattern(ZwSoft.ZwCAD.DatabaseServices.HatchPatternType.PreDefined, "SOLID");
            hatch.EvaluateHatch(true);
            // The circle is erased only after EvaluateHatch has computed the fill from it. Its id
            // is still added to _circles.
            circle.Erase();
            _circles.Add(circle.ObjectId);
            return ZwSoft.ZwCAD.Runtime.ErrorStatus.OK;
        }
    }
    /// <summary>
    /// Adds nothing to LampSketch, so lamps are drawn exactly as the base class draws them.
    /// </summary>
    class SUEOSketch : LampSketch
    {

    }
    class DeSuwwPunkt : DePunkt
    {
        public DeSuwwPunkt()
            : base(PlugInApplication.pointsRepo.Get("SUWW") as BDOT_Punkt)
        {
            Add(new DeSUWxColor());
            Add(new DeAttribute("SUWW", new FixedText("w")));
        }
    }
}
