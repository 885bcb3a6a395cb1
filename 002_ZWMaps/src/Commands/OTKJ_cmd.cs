/*
 * Defines the OTKJ command on Gis_PoligonOrDescription_cmd; the geometry uses DeOtkj with the
 * linetypes path, and the description joins a fixed prefix with text from WybieraczNawierzchni.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKJ_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTKJ")]
        public static void OTKJ()
        {
            new OTKJ_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtkj(PlugInApplication.Appdata.LinetypesPath); }
        }

        protected override Decorator descriptionDecorator
        {

            get
            {
                TextProvider wybieraczNawierzchni = new WybieraczNawierzchni(txts);
                // Parts are added in order, with the "j." prefix first; a new selector and a new
                // joined text are built on every read of this property.
                JoinedTexts jt = new JoinedTexts();

                jt.Add("j.");
                jt.Add(wybieraczNawierzchni);
                return new DeOtkj_Description(jt);
            }
        }
    }
}
