/*
 * Defines decorators for the SUT codes: points, line types built on DeSut, a polygon with and
 * without a named linetype, and their descriptions. Point classes fetch their BDOT_Punkt from
 * pointsRepo by code. SUTU and SUTS add DeSUTxColor and the fixed attribute "t". SUTW adds only a
 * 0, 0, 0 colour. SUTK adds the colour 255, 145, 0 and the attribute "ts".
 */
using ZW_Maps.services;
using BDOT500.Model;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeSutuPunkt : DePunkt
    {
        public DeSutuPunkt()
            : base(PlugInApplication.pointsRepo.Get("SUTU") as BDOT_Punkt)
        {
            Add(new DeSUTxColor());
            Add(new DeAttribute("SUTU", new FixedText("t")));
        }
    }
    class DeSuts : DeSut
    {
        /// <summary>
        /// Adds nothing to DeSut, whereas DeSutw also adds a 0, 0, 0 colour.
        /// </summary>
        public DeSuts() { }
    }
    class DeSuts_Description : DeSut_Description
    {
        /// <summary>
        /// Uses the one-argument DeSut_Description constructor, whereas DeSutw_Description also
        /// passes 2.5.
        /// </summary>
        public DeSuts_Description()
            : base(new FixedText("t"))
        { }
    }
    class DeSutsPunkt : DePunkt
    {
        public DeSutsPunkt()
            : base(PlugInApplication.pointsRepo.Get("SUTS") as BDOT_Punkt)
        {
            Add(new DeSUTxColor());
            Add(new DeAttribute("SUTS", new FixedText("t")));
        }
    }
    class DeSutw : DeSut
    {
        public DeSutw()
        {
            Add(new DeColor(0, 0, 0));
        }
    }
    class DeSutw_Description : DeSut_Description
    {
        public DeSutw_Description()
            :base(2.5, new FixedText("WT"))
        {
            Add(new DeColor(0, 0, 0));
        }
    }
    class DeSutwPunkt : DePunkt
    {
        public DeSutwPunkt()
            : base(PlugInApplication.pointsRepo.Get("SUTW") as BDOT_Punkt)
        {
            Add(new DeColor(0, 0, 0));
        }
    }
    class DeSutkPunkt : DePunkt
    {
        public DeSutkPunkt()
            : base(PlugInApplication.pointsRepo.Get("SUTK") as BDOT_Punkt)
        {
            Add(new DeColor(255, 145, 0));
            Add(new DeAttribute("SUTK", new FixedText("ts")));
        }
    }
    class DeSutp : DePoligon
    {
        public DeSutp()
            : base(LineWeight.LineWeight018)
        {
            Add(new DeSUTxColor());
        }
    }
    class DeSutpOverhead : DePoligon
    {
        /// <summary>
        /// Unlike DeSutp, this passes "SUTP" and linpath to DePoligon. Both classes use the 0.18 mm
        /// weight and DeSUTxColor.
        /// </summary>
        public DeSutpOverhead(string linpath)
            : base("SUTP", linpath, LineWeight.LineWeight018)
        {
            Add(new DeSUTxColor());
        }
    }
    class DeSutpDescription : DeDescription
    {
        /// <summary>
        /// The label is always "tA", with 1.5 passed as the first base argument.
        /// </summary>
        public DeSutpDescription()
            : base(1.5, new FixedText("tA"))
        {
            Add(new DeSUTxColor());
        }
    }
}
