/*
 * Text provider that asks the user to choose one of a fixed set of keywords and returns the chosen
 * one in its original spelling. Keywords are shown upper-cased both in the bracketed prompt list
 * and as the accepted global names, and the answer is mapped back through its index. Each read of
 * Message prompts again, and any answer other than OK throws UserBreakError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Library;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZWLibrary;

namespace ZW_Maps.services
{
    class UserInputKWORD : TextProvider
    {
        string Prompt;
        List<string> Kwords;


        public UserInputKWORD(string prompt, List<string> kwords)
        {
            Prompt = prompt;
            Kwords = kwords;
        }


        List<string> UpperKwords 
        {
            get
            {
                List<string> UpperKwords = new List<string>();
                Kwords.ForEach((s) => UpperKwords.Add(s.ToUpper()));
                return UpperKwords;
            }
        }

        string globalKWords
        { get { return string.Join(" ", UpperKwords); } }
        /// <summary>
        /// E.g. keywords yes and no give the prompt suffix [YES/NO] and the global names "YES NO".
        /// </summary>
        string promptKWords
        { get { return "[" + string.Join("/", UpperKwords) + "]"; } }

        public PromptKeywordOptions Options
        { get { return new PromptKeywordOptions(Prompt + promptKWords, globalKWords); } }

        /// <summary>
        /// Last keyword prompt result, kept after Message returns or throws.
        /// </summary>
        public PromptResult Result
        { get; private set; }


        public string Message
        { 
            get 
            { 
               var doc=Application.DocumentManager.MdiActiveDocument;

                Result=doc.Editor.GetKeywords(Options);
                if (Result.Status != PromptStatus.OK)
                { throw new UserBreakError(); }

                // Matching by index maps the upper-cased answer back to the caller's spelling,
                // e.g. YES back to yes.
                int index = UpperKwords.FindIndex(s => string.Equals(s, Result.StringResult));

                return Kwords[index];
            }
        }
    }
}
