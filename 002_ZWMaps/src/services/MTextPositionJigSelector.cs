/*
 * Jig that moves an existing MText by its location point as the user drags, and ends on the first
 * click. Sampler keeps the latest cursor point in m_tempPoint and Update writes it to the MText,
 * so after a successful drag the location is the last sampled point. Evaluate returns true only
 * for a completed pick, and false for Cancel, Enter or a null result.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZWLibrary;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices.Core;

namespace ZW_Maps.services
{
    class MTextPositionJigSelector:JigMover
    {
        public MTextPositionJigSelector(Entity ent)
            :base(ent)
        {}
        public override bool Evaluate()
        {
            PromptResult pr = Application.DocumentManager.MdiActiveDocument.Editor.Drag(this);

            if (pr == null)
            {
                ZWPrinter.Print(ZwSoft.ZwCAD.Runtime.ErrorStatus.InvalidInput);
                return false;
            }

            if (pr.Status == PromptStatus.Cancel || pr.Status == PromptStatus.None)
            { return false; }
            
            return true;           
        }

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            PromptPointResult pr = prompts.AcquirePoint(this.options);

            if (pr.Status == PromptStatus.OK)
            {
                if (m_tempPoint == pr.Value) return SamplerStatus.NoChange;
                m_tempPoint = pr.Value;
                return SamplerStatus.OK;
            }

            return SamplerStatus.Cancel;
        }
        protected override bool Update()
        {
            (Entity as MText).Location = m_tempPoint;
            return true;
        }
    }
}
