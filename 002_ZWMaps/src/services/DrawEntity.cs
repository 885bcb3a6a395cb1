/*
 * Base for tools that sketch a temporary block with a jig and turn it into a drawing entity. Get
 * resets the result to ObjectId.Null and calls the subclass Sketch, which sets sketch and then
 * calls SketchCompleted or SketchCanceled. By default, completion explodes the block reference,
 * erases it and keeps the id of the first exploded entity, while cancel erases the reference.
 */
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZwSoft.ZwCAD.DatabaseServices;
using ZWLibrary;
using Library;
using ZwSoft.ZwCAD.Geometry;

namespace ZW_Maps.services
{
    abstract class DrawEntity:EntityProvider
    {
        protected ITextProvider txts;
        protected JigSketch sketch;
        /// <summary>
        /// Id returned by Get; it stays Null unless a completion hook sets it.
        /// </summary>
        protected ObjectId _result;
        protected abstract string NamePrefix { get; }
        protected abstract void Sketch();

        protected DrawEntity(ITextProvider txts )
        { this.txts = txts; }

        public ObjectId Get()
        {
            _result = ObjectId.Null;
            Sketch();
            return _result;
        }

        protected virtual void SketchCompleted()
        {
            Explode();
        }

        protected virtual void Explode()
        {
            ObjectIdCollection exploded;
            BlockReference definitionEntity = sketch.AsBlock;
            Block block = new Block(definitionEntity);
            block.Explode(out exploded);
            block.Erase();

            // When the explode gives nothing, _result stays ObjectId.Null.
            if (exploded == null) return;
            if (exploded.Count == 0) return;

            // Only the first exploded entity is returned, so a sketch made of one closed polyline
            // yields that polyline.
            _result = exploded[0];
        }

        protected virtual void SketchCanceled()
        {
            sketch.AsBlock.Erase();
        }

        protected BlockTableRecord Definition(ref Transaction tr)
        {
            return BlockFactory.CreatePseudoAnonymous(NamePrefix, tr);
        }

        /// <summary>
        /// Read from the active document on each access, so the reference goes into whichever space
        /// is current at that moment.
        /// </summary>
        protected ObjectId space
        { get { return Application.DocumentManager.MdiActiveDocument.Editor.Document.Database.CurrentSpaceId; }}
    }
}
