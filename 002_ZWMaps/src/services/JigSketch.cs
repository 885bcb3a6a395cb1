/*
 * Base jig for sketching a symbol inside a block definition while dragging its reference. Evaluate
 * draws the initial sketch, then calls Editor.Drag repeatedly; during each drag Sampler records
 * the cursor in _px and the subclass Update moves the reference or redraws. Each accepted point
 * goes to PointClicked, which advances IsPlaced and IsComplete until the sketch ends. Subclasses
 * supply Sketch, which draws into def through the shared transaction, and usually Update and
 * Message; Cancel or a null drag result makes Evaluate return false.
 */
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZWLibrary;
using ZwSoft.ZwCAD.Geometry;
using Library;

namespace ZW_Maps.services
{
    abstract class JigSketch : EntityJig
    {
        /// <summary>
        /// The block definition that Sketch draws into and clearTmp empties.
        /// </summary>
        protected BlockTableRecord def;
        protected Transaction tr;
        protected ITextProvider txts;
        /// <summary>
        /// Latest cursor point; _p1 is free for subclasses to store a clicked point.
        /// </summary>
        protected Point3d _px;
        protected Point3d _p1;
        protected bool IsPlaced;
        protected bool IsComplete;

        public JigSketch(Entity entity, BlockTableRecord def, ref Transaction tr, ITextProvider ts) : base(entity)
        {
            this.def = def;
            this.tr = tr;
            txts = ts;
        }

        public BlockReference AsBlock
        { get { return Entity as BlockReference; } }

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            PromptPointResult pr = prompts.AcquirePoint(this.options);

            if (pr.Status == PromptStatus.OK)
            {
                // An unchanged cursor returns NoChange, so Update is skipped for repeated samples.
                if (_px == pr.Value) return SamplerStatus.NoChange;

                MouseMoved(pr.Value);

                return SamplerStatus.OK;
            }

            // Any status other than OK is reported to the drag as Cancel.
            return SamplerStatus.Cancel;
        }

        public virtual JigPromptPointOptions options
        {
            get
            {
                JigPromptPointOptions opt = new JigPromptPointOptions();
                opt.BasePoint = BasePoint;
                // Before the first click there is no base point to draw a rubber band from.
                opt.UseBasePoint = IsPlaced;
                opt.Message = Message;
                // Enter or a space can end input, ortho mode applies, and 3D coordinates are
                // accepted.
                opt.UserInputControls = (UserInputControls.GovernedByOrthoMode | UserInputControls.NullResponseAccepted | UserInputControls.Accept3dCoordinates | UserInputControls.AnyBlankTerminatesInput | UserInputControls.InitialBlankTerminatesInput | UserInputControls.GovernedByUCSDetect | UserInputControls.UseBasePointElevation);
                return opt;
            }
        }

        protected virtual string Message
        {
            get
            {
                if (!IsPlaced)
                {
                    return txts.get("IDS_CircleSketch_Position_Prompt");
                }                
                return txts.get("IDS_CircleSketch_Size_Prompt");
            }
        }

        Point3d BasePoint
        {
            get
            {
                if (!IsPlaced)
                { return Point3d.Origin; }

                return (Entity as BlockReference).Position;
            }
        }

        public virtual bool Evaluate()
        {
            Editor cEditor = Application.DocumentManager.MdiActiveDocument.Editor;

            Sketch();

            // Loops until PointClicked sets IsComplete, so a two-click jig goes through Drag
            // twice.
            while (!IsComplete)
            {
                PromptResult pr = cEditor.Drag(this);

                if (pr == null)
                {
                    ZWPrinter.Print(ZwSoft.ZwCAD.Runtime.ErrorStatus.InvalidInput);
                    return false;
                }

                if (pr.Status == PromptStatus.Cancel)
                { return false; }

                PointClicked();
            }

            return true;
        }

        protected abstract void Sketch();

        protected void MouseMoved(Point3d px)
        {
            _px = px;
        }

        protected virtual void PointClicked()
        {
            if (!IsPlaced)
            {
                IsPlaced = true;
                return;
            }

            IsComplete = true;
        }


        /// <summary>
        /// Erases every entity currently in def, so the following Sketch starts from an empty
        /// block.
        /// </summary>
        protected virtual void clearTmp()
        {
            foreach (ObjectId id in def)
            {
                (tr.GetObject(id, OpenMode.ForWrite) as Entity).Erase();
            }
        }
    }
}
