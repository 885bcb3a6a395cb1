/*
 * Defines point decorators for ten OS codes. Each constructor fetches the point definition for its
 * code from the shared pointsRepo and casts it with as, so any entry that is not a BDOT_Punkt
 * reaches DePunkt as null. It then adds DePRPOGColor followed by an attribute decorator. Nine of
 * the classes build a DeAskUserForValueAttribute from the same code used for the lookup.
 * DeOspfPunkt instead takes its attribute from the caller.
 */
using ZW_Maps.services;
using BDOT500.Model;
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeOsgbPunkt : DePunkt
    {
        public DeOsgbPunkt() : base(PlugInApplication.pointsRepo.Get("OSGB") as BDOT_Punkt)
        {
            Add(new DePRPOGColor());
            Add(new DeAskUserForValueAttribute("OSGB"));
        }
    }
    class DeOsgfPunkt : DePunkt
    {
        public DeOsgfPunkt()
            : base(PlugInApplication.pointsRepo.Get("OSGF") as BDOT_Punkt)
        {
            Add(new DePRPOGColor());
            Add(new DeAskUserForValueAttribute("OSGF"));
        }
    }
    class DeOshbPunkt : DePunkt
    {
        public DeOshbPunkt()
            : base(PlugInApplication.pointsRepo.Get("OSHB") as BDOT_Punkt)
        {
            Add(new DePRPOGColor());
            Add(new DeAskUserForValueAttribute("OSHB"));
        }
    }
    class DeOshfPunkt : DePunkt
    {
        public DeOshfPunkt() : base(PlugInApplication.pointsRepo.Get("OSHF") as BDOT_Punkt)
        {
            Add(new DePRPOGColor());
            Add(new DeAskUserForValueAttribute("OSHF"));
        }
    }
    class DeOsmbPunkt : DePunkt
    {
        public DeOsmbPunkt()
            : base(PlugInApplication.pointsRepo.Get("OSMB") as BDOT_Punkt)
        {
            Add(new DePRPOGColor());
            Add(new DeAskUserForValueAttribute("OSMB"));
        }
    }
    class DeOsmfPunkt : DePunkt
    {
        public DeOsmfPunkt()
            : base(PlugInApplication.pointsRepo.Get("OSMF") as BDOT_Punkt)
        {
            Add(new DePRPOGColor());
            Add(new DeAskUserForValueAttribute("OSMF"));
        }
    }
    class DeOspbPunkt : DePunkt
    {
        public DeOspbPunkt()
            : base(PlugInApplication.pointsRepo.Get("OSPB") as BDOT_Punkt)
        {
            Add(new DePRPOGColor());
            Add(new DeAskUserForValueAttribute("OSPB"));
        }
    }
    class DeOspfPunkt : DePunkt
    {
        /// <summary>
        /// The caller decides which DeAttribute supplies the OSPF value. It is added after the
        /// colour, in the same position the other classes use for their own attribute.
        /// </summary>
        public DeOspfPunkt(DeAttribute attribute)
            : base(PlugInApplication.pointsRepo.Get("OSPF") as BDOT_Punkt)
        {
            Add(new DePRPOGColor());
            Add(attribute);
        }
    }
    class DeOsshPunkt : DePunkt
    {
        public DeOsshPunkt()
            : base(PlugInApplication.pointsRepo.Get("OSSH") as BDOT_Punkt)
        {
            Add(new DePRPOGColor());
            Add(new DeAskUserForValueAttribute("OSSH"));
        }
    }
    class DeOsspPunkt : DePunkt
    {
        public DeOsspPunkt():base(PlugInApplication.pointsRepo.Get("OSSP") as BDOT_Punkt)
        {
            Add(new DePRPOGColor());
            Add(new DeAskUserForValueAttribute("OSSP"));
        }
    }

    /// <summary>
    /// Passes 0, 0, 0 to DeColor, the same values as DePRGColor, but as a separate type, so
    /// changing one leaves the other group unchanged.
    /// </summary>
    class DePRPOGColor : DeColor
    {
        public DePRPOGColor() : base(0, 0, 0)
        { }
    }
}
