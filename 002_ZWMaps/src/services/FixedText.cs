/*
 * Text provider that always returns the string given at construction.
 */
namespace ZW_Maps.services
{
    public class FixedText : TextProvider
    {
        public FixedText(string txt)
        {
            Message = txt;
        }

        public string Message
        { get; }
    }
}
