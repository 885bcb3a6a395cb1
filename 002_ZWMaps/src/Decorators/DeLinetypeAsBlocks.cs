/*
 * Places symbol blocks along a linetype's axis. Insert finds the block definition named by the
 * subclass's SymbolTemplate, or imports it from a DWG file under the linetype items folder. It
 * then adds a reference at the point through the base's transaction and turns the reference to
 * follow the axis tangent. Each inserted reference is recorded in the base's _items.
 */
using ZWLibrary;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;

namespace ZW_Maps.Decorators
{
    /// <summary>
    /// Subclasses supply only SymbolTemplate; path, lookup and rotation can be overridden.
    /// </summary>
    abstract class DeLinetypeAsBlocks:DeLinetypeByDraw
    {
        protected string linetypeItemsPath;
        public DeLinetypeAsBlocks(string linetypeItemsPath) {
            this.linetypeItemsPath = linetypeItemsPath;
        }
        /// <summary>
        /// On any failure, e stays null and the status is returned. SymbolTableNameNotFound covers
        /// a definition that could be neither found nor imported.
        /// </summary>
        protected ErrorStatus Insert(Point3d px, out BlockReference e) {
            e = null;
            ErrorStatus result;

            ObjectId b = GetOrImportBlockDef();
            if (b.IsNull)
            {
                return ErrorStatus.SymbolTableNameNotFound;
            }

            var instance = new BlockReference(px, b);
            if (instance == null)
            {
                return ErrorStatus.SymbolTableNameNotFound;
            }

            // The reference goes into the active space under the same _tr transaction used for the
            // definition lookup.
            IBlockInserter inserter = new BlockInserter(instance, Blocks.ActiveSpace(), _tr );
            result = inserter.Insert();
            if (result != ErrorStatus.OK)
            {
                return result;
            }
            // Rotation is set only after a successful insertion; a failed insert leaves nothing to
            // rotate.
            instance.Rotation = Rotation(px);


            e = instance;
            // Recorded after insertion because a reference has no ObjectId until it is added to
            // the database.
            _items.Add(instance.ObjectId);
            return ErrorStatus.OK;
        }

        /// <summary>
        /// An existing definition in the drawing takes priority, so the file is read only the first
        /// time a template is needed.
        /// </summary>
        protected virtual ObjectId GetOrImportBlockDef() {
            if (Blocks.Has(SymbolTemplate))
            {
                return Blocks.ByName(SymbolTemplate, _tr).ObjectId;
            }
            else {
                return Import(SymbolPath);
            }
        }
        /// <summary>
        /// Import failure is reported as ObjectId.Null, which Insert turns into
        /// SymbolTableNameNotFound.
        /// </summary>
        protected virtual ObjectId Import(string SymbolPath)
        {
            var importer = new BlockImporter();
            ObjectId newId = ObjectId.Null;
            Database db = Application.DocumentManager.MdiActiveDocument.Editor.Document.Database;
            if (importer.Import(SymbolPath, db, _tr, ref newId) != ErrorStatus.OK)
            {
                return ObjectId.Null;
            }
            else {
                return newId;
            }
        }
        protected virtual string SymbolPath {
            get {
                // Plain concatenation, so linetypeItemsPath must end with a separator: "lt/" and
                // "abc" give "lt/abc.dwg".
                return linetypeItemsPath + SymbolTemplate + ".dwg";
            }
        }
        protected abstract string SymbolTemplate { get; }

        /// <summary>
        /// Takes the axis point nearest px without extending the curve. It then gets the tangent
        /// there and measures the angle of that direction, laid off from px.
        /// </summary>
        protected virtual double Rotation(Point3d px)
        {
            Point3d closest = axis.GetClosestPointTo(px, false);
            Vector3d tgnt = axis.GetFirstDerivative(closest);
            return AngleCalculator.AngleOXInRadians(px, px + tgnt);
        }
    }
}
