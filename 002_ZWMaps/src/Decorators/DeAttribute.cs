/*
 * Writes one attribute of a block reference, chosen by tag, with a text provider's Message. Other
 * entities get InvalidInput, and a SetAttribute status other than OK is returned unchanged.
 */
using System;

using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Colors;

using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using ZWLibrary;

namespace ZW_Maps.Decorators
{
    class DeAttribute : Decorator
    {
        protected String tag;
        protected TextProvider txt;

        public DeAttribute(String tag, TextProvider txt)
        {
            this.tag = tag;
            this.txt = txt;
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            if (!(entity is BlockReference)) { return ErrorStatus.InvalidInput; }

            // Message is read only here, so a subclass may swap txt before calling this.
            var r = 
                (entity as BlockReference).SetAttribute(this.tag, this.txt.Message, tr);

            if (r != ErrorStatus.OK)
            {
                return r;
            }

           return ErrorStatus.OK;
        }
    }
}
