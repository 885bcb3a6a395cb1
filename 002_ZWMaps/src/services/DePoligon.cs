/*
 * Styles boundary curves with a linetype, either named and taken from a given file path or
 * continuous, plus lineweight and linetype generation. It keeps the ids of every entity it styled
 * successfully.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.Decorators;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    internal class DePoligon : Decorators {
        protected ObjectIdCollection _items = new ObjectIdCollection();
        public DePoligon(string linetype, string linpath, LineWeight lineWeight) {
            this.Add(new DeLinetype(linetype, linpath));
            this.Add(new DeLineWeight(lineWeight));
            this.Add(new DeLinetypeGeneration());
        }

        public DePoligon(LineWeight lineWeight) {
            this.Add(new DeLinetypeContinous());
            this.Add(new DeLineWeight(lineWeight));
            this.Add(new DeLinetypeGeneration());
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            ErrorStatus res = base.Decorate(entity, ref tr);
            if (res != ErrorStatus.OK) {
                return res;
            }
            // The id is recorded only when all decorators succeed, and the list grows across calls
            // on the same instance.
            this._items.Add(entity.ObjectId);
            return ErrorStatus.OK;
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public override ObjectIdCollection Drawn {
            get {
                return this._items;
            }
        }
    }
}
