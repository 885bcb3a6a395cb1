/*
 * Wraps the ObjectId of an object that already exists so it can stand where a Decorator's Drawn
 * list is read. Decorate changes nothing and returns OK, and Drawn returns a fresh one-element
 * collection holding that id.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeContainer : Decorator
    {
        private ObjectId _id;

        public DeContainer(ObjectId id)
        {
            _id = id;
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            return ErrorStatus.OK;
        }

        public override ObjectIdCollection Drawn
        {
            get {
                ObjectIdCollection result = new ObjectIdCollection();
                result.Add(_id);                
                return result;
            }
        }
    }
}
