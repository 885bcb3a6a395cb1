/*
 * A TextProvider whose Message builds a new UserInputKWORD from a resource prompt and a fixed
 * keyword list on every read, so nothing is cached, and appends a period to that object's Message;
 * if it yields "kb", the result is "kb.".
 */
using Library;

using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class WybieraczNawierzchni : TextProvider
    {
        System.Collections.Generic.List<string> kwords = new System.Collections.Generic.List<string>
             {"mb", "kb", "pb", "bt", "zw", "gr", "i" };
        ITextProvider _txts;
        internal WybieraczNawierzchni(ITextProvider txts)
        {
            _txts = txts;
        }

        public string Message
        {
            get
            {
                var ui = new UserInputKWORD(_txts.get("IDS_Hardening_promp"), kwords);

                return ui.Message + ".";
            }
        }
    }
}
