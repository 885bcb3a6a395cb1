/*
 * Text provider that joins the messages of its parts in the order they were added, wrapping plain
 * strings as FixedText. Each part's Message is read again on every access, so parts that prompt
 * the user will prompt again.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ZW_Maps.services
{
    public class JoinedTexts : TextProvider
    {
        List<TextProvider> _texts = new List<TextProvider>();

        public string Message
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                _texts.ForEach((t) => sb.Append(t.Message));
                return sb.ToString();
            }
        }

        public void Add(TextProvider txt)
        {
            _texts.Add(txt);
        }

        public void Add(string txt)
        {
            _texts.Add(new FixedText(txt));
        }
    }
}
