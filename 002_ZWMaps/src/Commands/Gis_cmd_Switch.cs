/*
 * Base for one option of a command. kword is the keyword that selects it, Ask runs its prompt,
 * Draw performs its action, and StringResult carries a keyword the user typed.
 */
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    public abstract class Gis_cmd_Switch
    {
        public string kword;
        public string StringResult;

        protected Gis_cmd_Switch(string kword) {
            this.kword = kword;
            this.StringResult = "";
        }

        public abstract PromptStatus Ask(string promptKWords, string globalKWords);

        public abstract ErrorStatus Draw();
    }
}
