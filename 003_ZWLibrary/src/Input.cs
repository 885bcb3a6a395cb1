using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZWLibrary
{
    /// <summary>
    /// Asks the user to pick a curve.
    /// </summary>
    public class EntitySelector
    {
        private string prompt;
        private string rejectMessage;

        public EntitySelector(string prompt, string rejectMessage)
        {
            this.prompt = prompt;
            this.rejectMessage = rejectMessage;
        }

        public ObjectId Selected { get; private set; }

        public ErrorStatus AskForEntity()
        {
            PromptEntityOptions o = new PromptEntityOptions(prompt);
            o.SetRejectMessage(rejectMessage);
            o.AddAllowedClass(typeof(Curve), false);
            PromptEntityResult r = Application.DocumentManager.MdiActiveDocument.Editor.GetEntity(o);
            if (r.Status != PromptStatus.OK)
            {
                return ErrorStatus.UserBreak;
            }
            Selected = r.ObjectId;
            return ErrorStatus.OK;
        }
    }

    /// <summary>
    /// Asks the user for a point, with a rubber band from the base point when one is given.
    /// </summary>
    public class PointSelector
    {
        private PromptPointOptions options;

        public PointSelector(string prompt)
        {
            options = new PromptPointOptions(prompt);
        }

        public PointSelector(string prompt, Point3d basePoint) : this(prompt)
        {
            options.UseBasePoint = true;
            options.BasePoint = basePoint;
        }

        public Point3d Selected { get; private set; }

        /// <summary>
        /// UserBreak when the user cancels or gives no point.
        /// </summary>
        public ErrorStatus Evaluate()
        {
            PromptPointResult r = Application.DocumentManager.MdiActiveDocument.Editor.GetPoint(options);
            if (r.Status != PromptStatus.OK)
            {
                return ErrorStatus.UserBreak;
            }
            Selected = r.Value;
            return ErrorStatus.OK;
        }
    }

    /// <summary>
    /// Drags an entity: each sample takes a point with Message as the prompt into m_tempPoint, and
    /// Update moves the entity there.
    /// </summary>
    public class JigMover : EntityJig
    {
        protected Point3d m_tempPoint;
        protected Matrix3d ucs;
        private Point3d placed;

        public JigMover(Entity ent) : base(ent)
        {
        }

        public string Message { get; set; }

        public virtual JigPromptPointOptions options
        {
            get
            {
                JigPromptPointOptions o = new JigPromptPointOptions(Message);
                o.UserInputControls = UserInputControls.Accept3dCoordinates | UserInputControls.NullResponseAccepted;
                return o;
            }
        }

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            PromptPointResult r = prompts.AcquirePoint(options);
            if (r.Status != PromptStatus.OK)
            {
                return SamplerStatus.Cancel;
            }
            if (r.Value == m_tempPoint)
            {
                return SamplerStatus.NoChange;
            }
            m_tempPoint = r.Value;
            return SamplerStatus.OK;
        }

        protected override bool Update()
        {
            Entity.TransformBy(Matrix3d.Displacement(m_tempPoint - placed));
            placed = m_tempPoint;
            return true;
        }

        /// <summary>
        /// One drag; false when the user cancels or gives no point.
        /// </summary>
        public virtual bool Evaluate()
        {
            PromptResult r = Application.DocumentManager.MdiActiveDocument.Editor.Drag(this);
            return r.Status == PromptStatus.OK;
        }
    }
}
