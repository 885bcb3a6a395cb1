using ZW_Maps.Decorators;
using Library;
using ZW_Maps.services;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;
using ZWLibrary;
using ZwSoft.ZwCAD.Geometry;
using CadApplication = ZwSoft.ZwCAD.ApplicationServices.Core.Application;

namespace ZW_Maps.Commands
{
    /// <summary> Klasa pomocnicza pozwalająca narysowac obiekt <b>przed</b> przejściem w krok widoku rysunkowego</summary>
    /// <remarks>
    /// <br /> Area programu: Polecenia
    /// </remarks>
    /// <seealso cref="DrawEntity"/>
    class Gis_cmd_Drawn_Entity_Switch: 
                   Gis_cmd_Entity_Switch
    {
        /// <summary>
        /// Subclasses must set drawer in their constructor; Draw calls drawer.Get() without a null
        /// check.
        /// </summary>
        protected ITextProvider texts;
        protected DrawEntity drawer;


        /// <param name="ts"> BDOT500 text provider</param>
        /// <param name="kword"> Nazwa słowa kluczoego linii</param>
        public Gis_cmd_Drawn_Entity_Switch(string kword,
                                           Decorator decorator, ITextProvider ts)
            : base(kword, decorator)
        { texts = ts; }

        /// <summary> Ustala słowa kluczowe</summary>
        /// <param name ="promptKWords">Prompt Keywords</param>
        /// <param name ="globalKWords">ESC Keywords</param>
        /// <returns> {<see cref="PromptStatus.OK"/>,
        /// <see cref="PromptStatus.Cancel"/>} </returns>
        public override PromptStatus Ask(string promptKWords, 
                                         string globalKWords)
        {
            // Draw does all the prompting; the keyword arguments are ignored. Esc in the drawing
            // ends the command.
            if (Draw() != Result.OK)
            { return PromptStatus.Cancel; }

            // OK
            return PromptStatus.OK;
        }

        /// <summary> Rysuje obiekt i przekazuje wyniki widokowi </summary>
        /// <returns> {<see cref="Result.OK"/>,
        /// <see cref="Result.Failed"/>} </returns>
        public override ErrorStatus Draw()
        {
            _entity = drawer.Get();

            // A null id means the user cancelled or nothing was drawn, so the base step is
            // skipped.
            if (_entity == ObjectId.Null)
            { return Result.Failed; }

            // Jest coś w _entity. Przekazanie wyniku
            ErrorStatus result =  base.Draw();
            if (result != Result.OK) 
            {  return result; }
            return Result.OK;
        }
        
        /// <summary>
        /// Prefix for the names of pseudo-anonymous blocks; subclasses override it.
        /// </summary>
        protected virtual string NamePrefix { get { return "xxx"; } }

        private ObjectIdCollection ItemsToJoin
        {
            get
            {
                ObjectIdCollection items = new ObjectIdCollection();
                items.Add(_entity);
                // The decorator's own drawn object is added to the block only when the decorator
                // is a Decorators composite.
                if (decorator is Decorators.Decorators)
                { 
                    Decorators.Decorators dec = decorator as Decorators.Decorators;
                    if(dec != null)
                        items.Add(dec.Drawn);
                }
                return items;
            }
        }
        ErrorStatus JoinAsBlock()
        {
            // Builds a block definition from the entity and the decorator's drawing, and commits
            // it in one transaction.
            using (Transaction transaction = CadApplication.DocumentManager.MdiActiveDocument.
                                            TransactionManager.StartTransaction())
            {

                BlockTableRecord entity
                    = BlockFactory.CreatePseudoAnonymous(NamePrefix, transaction);
                BlockDef blDef = new BlockDef(entity.ObjectId);

                blDef.Insert(ItemsToJoin, transaction);
                transaction.Commit();
            }
            // Always reports OK, whatever happened during insertion.
            return ErrorStatus.OK;
        }
    }
}
