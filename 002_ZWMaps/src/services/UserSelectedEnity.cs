/*
 * Entity providers for commands: one asks the user to pick an entity on each call, one asks only
 * once and then repeats that answer, and one returns an id fixed at construction. A failed or
 * cancelled pick throws UserBreakError instead of returning ObjectId.Null.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZWLibrary;

namespace ZW_Maps.services
{
    public class UserSelectedEnity:EntityProvider
    {
        string prompt;
        string rejectedMessage;

        public UserSelectedEnity(string prompt, string rejectedMessage)
        { 
            this.prompt = prompt;
            this.rejectedMessage = rejectedMessage;
        }

        public virtual ObjectId Get()
        {
            // rejectedMessage is handed to the selector for picks it does not accept.
            EntitySelector selector = new EntitySelector(prompt, rejectedMessage);

            if (selector.AskForEntity() != ZwSoft.ZwCAD.Runtime.ErrorStatus.OK)
            { 
                throw new UserBreakError();            
            }

            return selector.Selected;
        }
    }    

    public class UserOnceSelectedEnity : UserSelectedEnity
    {
        ObjectId _mem;

        public UserOnceSelectedEnity(string prompt, string rejectedMessage)
            : base(prompt, rejectedMessage)
        { }

        public override ObjectId Get()
        {
            // A default ObjectId is not valid, so the first call prompts; later calls return the
            // remembered id without prompting.
            if (_mem.IsValid)
            {
                return _mem;
            }
            _mem = base.Get();
            return _mem;
        }
    }

    public class PreselectedEntity : EntityProvider
    {
        ObjectId _id;
        public PreselectedEntity(ObjectId id)
        {
            _id = id;
        }
        public ObjectId Get()
        {
            return _id;
        }
    }
}
