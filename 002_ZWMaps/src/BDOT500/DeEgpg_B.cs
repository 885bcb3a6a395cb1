/*
 * Point symbol for EGPG_B from the repository passed in. It also registers a DeSystemVariable that
 * sets WIPEOUTFRAME to 0.
 */
using ZW_Maps.services;
using ZW_Maps.BDOT500;

using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeEgpg_B : DePunkt
    {
        public DeEgpg_B(global::BDOT500.Repo.SymbolsRepository repo) : base(repo.Get("EGPG_B") as global::BDOT500.Model.BDOT_Punkt)
        {
            this.Add(new DeSystemVariable("WIPEOUTFRAME", 0));
        }
    }
}
