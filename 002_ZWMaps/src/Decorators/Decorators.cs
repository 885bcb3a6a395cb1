/*
 * Composite that runs its children in the order they were added. It stops at the first status
 * other than OK and returns it, so later children are skipped while earlier changes remain; an
 * empty list yields OK.
 */
using System.Collections.Generic;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;
using ZWLibrary;

namespace ZW_Maps.Decorators
{
    public class Decorators : Decorator
    {
        protected List<Decorator> _decorators = new List<Decorator>();

        public Decorators()
        {
            
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            foreach (Decorator decorator in _decorators)
            {
                var r = decorator.Decorate(entity, ref tr);
                if (r != ErrorStatus.OK)
                {
                    return r;
                }
            }
            return ErrorStatus.OK;
        }

        public void Add(Decorator d)
        {
            _decorators.Add(d);
        }

        /// <summary>
        /// Builds a fresh collection on each read from every child's Drawn, nested composites
        /// included.
        /// </summary>
        public override ObjectIdCollection Drawn 
        {
            get
            {
                ObjectIdCollection drawn = new ObjectIdCollection();
                foreach (Decorator d in _decorators)
                {                    
                    drawn.Add(d.Drawn);
                }
                return drawn;
            }
        }
    }
}
