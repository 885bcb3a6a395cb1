/*
 * Defines drawing decorators for the GR codes: four polygon types, their descriptions and two
 * point types. Each class only configures a base class and adds sub-decorators in its constructor.
 * Polygons pass their code, linpath and a line weight. Descriptions pass a number and a text
 * source. Points fetch their BDOT_Punkt definition from the shared pointsRepo by code. Every class
 * here adds DePRGColor, which passes 0, 0, 0 to DeColor.
 */
using ZW_Maps.services;
using BDOT500.Model;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeGrgg : DePoligon
    {
        /// <summary>
        /// Line weights differ by code: GRGG uses 0.35 mm, GRPL 0.70 mm, and GRPP and GRWW 0.50 mm.
        /// </summary>
        public DeGrgg(string linpath)
            : base("GRGG", linpath, LineWeight.LineWeight035)
        {
            Add(new DePRGColor());
        }
    }
    class DeGrgg_Description : DeDescription
    {
        public DeGrgg_Description(TextProvider txt)
            : base(3.5, txt)
        {
            Add(new DePRGColor());
            Add(new DeTextBold());
        }
    }
    class DeGrpl : DePoligon
    {
        public DeGrpl(string linpath)
            : base("GRPL", linpath, LineWeight.LineWeight070)
        {
            Add(new DePRGColor());
        }
    }
    class DeGrpl_Description : DeDescription
    {
        /// <summary>
        /// Unlike the other descriptions, this one takes no text source from the caller. Its text
        /// is always the fixed string given here, with 5 as the first argument where the others
        /// pass 3.5.
        /// </summary>
        public DeGrpl_Description()
            : base(5, new FixedText("Rzeczpospolita Polska"))
        {
            Add(new DePRGColor());
            Add(new DeTextBold());
        }
    }
    class DeGrpp : DePoligon
    {
        public DeGrpp(string linpath)
            : base("GRPP", linpath, LineWeight.LineWeight050)
        {
            Add(new DePRGColor());
        }
    }
    class DeGrpp_Description : DeDescription
    {
        public DeGrpp_Description(TextProvider txt)
            : base(3.5, txt)
        {
            Add(new DePRGColor());
            Add(new DeTextBold());
        }
    }
    class DeGrww : DePoligon
    {
        public DeGrww(string linpath)
            : base("GRWW", linpath, LineWeight.LineWeight050)
        {
            Add(new DePRGColor());
        }
    }
    class DeGrww_Description : DeDescription
    {
        public DeGrww_Description(TextProvider txt)
            : base(3.5, txt)
        {
            Add(new DePRGColor());
            Add(new DeTextBold());
        }
    }

    class DeGrzgPunkt : DePunkt
    {
        /// <summary>
        /// Because of the as cast, DePunkt receives null whenever Get returns something that is not
        /// a BDOT_Punkt. The attribute decorator is given the same code as the repository lookup.
        /// </summary>
        public DeGrzgPunkt()
            : base(PlugInApplication.pointsRepo.Get("GRZG") as BDOT_Punkt)
        {
            Add(new DePRGColor());
            Add(new DeAskUserForValueAttribute("GRZG"));
        }
    }
    class DeGrzpPunkt : DePunkt
    {
        public DeGrzpPunkt()
            : base(PlugInApplication.pointsRepo.Get("GRZP") as BDOT_Punkt)
        {
            Add(new DePRGColor());
            Add(new DeAskUserForValueAttribute("GRZP"));
        }
    }
    public class DePRGColor : DeColor
    {
        public DePRGColor()
            : base(0, 0, 0)
        { }
    }
}
