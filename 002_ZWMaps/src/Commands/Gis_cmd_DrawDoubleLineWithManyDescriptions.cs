using System;
using ZW_Maps.Decorators;
using Library;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;
using CadApplication = ZwSoft.ZwCAD.ApplicationServices.Core.Application;

namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie ,,podwójnej'' linii i wprowadzenie wielu opisów.</summary>
    class Gis_cmd_DrawDoubleLineWithManyDescriptions
        : Gis_cmd_DrawLineWithManyDescriptions
    {
        public Gis_cmd_DrawDoubleLineWithManyDescriptions
            (Decorator decorator, Decorator desc, ITextProvider ts)
            : base(decorator, desc, ts) 
        { }

        public Gis_cmd_DrawDoubleLineWithManyDescriptions
            (String KWord, 
                Decorator decorator, 
                Decorator desc, 
                ITextProvider ts)
            : base(KWord, decorator, desc, ts) 
        { }

        /// <summary> Rysuje linię, którą oznacza się podwójnym obiektem.
        /// Następnie usuwa linię i zostawia jej opisy.</summary>
        /// <returns> {<see cref="Result.OK"/>,
        /// <see cref="Result.Failed"/>} </returns>
        public override ErrorStatus Draw()
        {
            // The line and all its labels are placed first; the labels have to exist before the
            // line is removed.
            ErrorStatus result = base.Draw();

            if (result != Result.OK)
            { return result; }

            // Pod tym miejscem kodu mam opisy. Linia zostanie usunięta
            using (Transaction tr = CadApplication.DocumentManager.MdiActiveDocument.
                                    TransactionManager.StartTransaction())
            {
                // The helper polyline is erased and only its labels stay, because the double line
                // is drawn by another object.
                DBObject entity = tr.GetObject(_entity, OpenMode.ForWrite);
                entity.Erase();
                tr.Commit();
            }
            return Result.OK;
        }
    }
}
