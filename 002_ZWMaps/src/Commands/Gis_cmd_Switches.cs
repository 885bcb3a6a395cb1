/*
 * Runs a command as a list of switches. The active switch, the first one by default, prompts with
 * the other switches' keywords, and the prompt status decides what happens next. Cancel ends with
 * UserBreak, a keyword runs the Draw of the switch with that kword, None makes the first switch
 * active again, and Error ends with InvalidInput. The loop repeats as long as each step returns
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    public class Gis_cmd_Switches : List<Gis_cmd_Switch>
    {
        private Gis_cmd_Switch _activeSwitch;

        public ErrorStatus Run() {
            if (this.Count == 0) {
                // An empty list has nothing to ask, so it fails with NotOpenForRead before the
                // loop.
                return ErrorStatus.NotOpenForRead;
            }

            if(this._activeSwitch == null)
            {
                // The active switch is a field and outlives a single Run, so a later run resumes
                // with it.
                this._activeSwitch = this[0];
            }

            PromptStatus action;
            ErrorStatus resultActivation;
            do
            {
                action = this._activeSwitch.Ask(this.PromptKWords, this.GlobalKWords);
                // OK, and any status not tested below, leaves the result OK, so the same switch
                // prompts again.
                resultActivation = ErrorStatus.OK;
                if (action == PromptStatus.Cancel)
                {
                    resultActivation = this.CommandCanceled();
                }
                else if (action == PromptStatus.Keyword)
                {
                    // The keyword's switch only runs Draw and does not become active; if it
                    // returns OK, the loop goes back to the same active switch.
                    resultActivation = this.KWordSelected(this._activeSwitch.StringResult);
                }
                else if (action == PromptStatus.None)
                {
                    resultActivation = this.ActivateDefault();
                }
                else if (action == PromptStatus.Error)
                {
                    // A failed prompt or draw ends the command, as a failed keyword switch does.
                    resultActivation = ErrorStatus.InvalidInput;
                }
            }
            while (resultActivation == ErrorStatus.OK);
            return resultActivation;
        }

        protected ErrorStatus ActivateDefault()
        {
            _activeSwitch = this[0];
            return ErrorStatus.OK;
        }

        protected ErrorStatus CommandCanceled()
        {
            return ErrorStatus.UserBreak;
        }

        private ErrorStatus KWordSelected(string KWord)
        {
            int indexOfActiveWord = this.FindIndex(
                delegate(Gis_cmd_Switch s){ return Equals(s.kword, KWord); });
            if(indexOfActiveWord < 0)
            {
                // An unknown keyword ends the command with WrongObjectType.
                return ErrorStatus.WrongObjectType;
            }
            return this[indexOfActiveWord].Draw();
        }

        public virtual List<string> KWords
        {
            get
            {
                List<string> result = new List<string>();
                ForEach(s => {
                    // Keywords are compared with the active one by value, so every switch sharing
                    // its kword is left out. For example, switches A, B and C with A active give
                    // the prompt "[B/C]" and the global keywords "B C".
                    if (!String.Equals(s.kword, this._activeSwitch.kword))
                    {
                        result.Add(s.kword);
                    }
                });
                return result;
            }
        }

        public string GlobalKWords
        {
            get
            {
                return string.Join(" ", KWords);
            }
        }

        public string PromptKWords
        {
            get {
                return "[" + string.Join("/", KWords) + "]";
            }
        }
    }
}
