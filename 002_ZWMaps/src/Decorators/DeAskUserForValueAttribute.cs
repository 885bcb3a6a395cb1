/*
 * Fills one block attribute with text whose prompt comes from the matching attribute in the
 * block's own definition, then writes it through DeAttribute. Decorate builds a new text provider
 * on every call before it delegates to base.Decorate. A UserBreakError becomes UserBreak, and any
 * other exception becomes Failed.
 */
using System;


using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using ZWLibrary;

namespace ZW_Maps.Decorators
{
    class DeAskUserForValueAttribute : DeAttribute
    {
        public DeAskUserForValueAttribute(String tag) : base(tag, null)
        {
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            if (!(entity is BlockReference)) { return ErrorStatus.InvalidInput; }

            var br = (entity as BlockReference);
            var blkRec = tr.GetObject(br.BlockTableRecord, OpenMode.ForRead) as BlockTableRecord;
            if (blkRec == null) { return ErrorStatus.InvalidInput; }

            var ad = blkRec.GetAttribute(this.tag, tr);
            // Replaces the inherited provider, so the instance keeps the one from its latest call.
            this.txt = new UserInputText(ad.Prompt, true);

            try 
            {
                var r = base.Decorate(entity, ref tr);
                if (r != ErrorStatus.OK)
                {
                    return r;
                }

                return ErrorStatus.OK;
            }
            catch (ZWLibrary.UserBreakError )
            {
                return ErrorStatus.UserBreak;
            }
            catch (System.Exception )
            {
                return ErrorStatus.Failed;
            }
        }
    }
}
