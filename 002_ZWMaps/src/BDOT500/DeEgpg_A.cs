/*
 * Point symbol for EGPG_A, looked up in the repository passed in rather than the global points
 * repository.
 */
using ZW_Maps.services;
using ZW_Maps.BDOT500;

namespace ZW_Maps.BDOT500
{
    class DeEgpg_A : DePunkt
    {
        public DeEgpg_A(global::BDOT500.Repo.SymbolsRepository repo) : base(repo.Get("EGPG_A") as global::BDOT500.Model.BDOT_Punkt) { }
    }
}
