/*
 * Text provider that prompts for a string in the active drawing's editor each time Message is
 * read. Options builds the prompt from Prompt, AllowSpaces and a default value, which is set only
 * when non-empty. Any status other than OK, including cancel, throws UserBreakError. The last
 * prompt result stays in Result.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.EditorInput;
using ZWLibrary;
using Application=ZwSoft.ZwCAD.ApplicationServices.Core.Application;

namespace ZW_Maps.services {
	internal class UserInputText:TextProvider {
		string Prompt;
		public bool AllowSpaces;

		public UserInputText(string prompt,bool allowspaces=true) {
			Prompt=prompt;
			AllowSpaces=allowspaces;
			_defval="";
		}
		/// <summary>
		/// Overload with a default value; spaces are always allowed.
		/// </summary>
		public UserInputText(string prompt,string defval) {
			Prompt=prompt;
			AllowSpaces=true;
			_defval=defval;
		}
		public PromptStringOptions Options {
			get {
				var o=new PromptStringOptions(Prompt);
				o.AllowSpaces=AllowSpaces;
				if(!string.IsNullOrEmpty(_defval)) {
					o.DefaultValue=_defval;
				}
				return o;
			}
		}
		public PromptResult Result { get; private set; }

		string _defval;

		/// <summary>
		/// Every read prompts the user again, so read it once and keep the value.
		/// </summary>
		public string Message {
			get {
				Document dwg = Application.DocumentManager.MdiActiveDocument;
				Result=dwg.Editor.GetString(Options);
				if (Result.Status!=PromptStatus.OK) {
					throw new UserBreakError();
				}
				return Result.StringResult;
			}
		}
	}
}
