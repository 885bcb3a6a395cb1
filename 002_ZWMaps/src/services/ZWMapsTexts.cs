/*
 * Looks up UI strings by ID in the resources of ZWMaps_LP.dll, loaded from the running assembly's
 * folder. The static resource manager is created on the first lookup and shared by all instances.
 * A missing ID returns the ID itself. An exception shows a message box and returns a fallback
 * text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ZW_Maps.services {
	internal class ZWMapsTexts:Library.ITextProvider {
		static ResourceManager resourceManager;


		/// <summary>
		/// Convenience lookup through a throwaway instance; the resource manager is still shared.
		/// </summary>
		static public string Get(string ID) {
			ZWMapsTexts img=new ZWMapsTexts();
			return img.get(ID);
		}

		public string this[string ID] => get(ID);

		public string get(string ID) {
			// A failed load leaves this null, so loading is tried again on the next lookup.
			if(resourceManager==null) {
				initResources();
			}
			try {
				string result=resourceManager.GetString(ID);
				if(result==null) {
					return ID;
				} else {
					return result;
				}
			} catch(Exception e) {
				MessageBox.Show(e.Message, "",
				MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			}
			// Fallback text with the ID appended directly, with no space.
			return "failed to load resource"+ID;
		}

		void initResources() {
			try {
				// The base name LP.Properties.Resources must match the resources embedded in that
				// assembly.
				Assembly assm=Assembly.UnsafeLoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)+"\\"+"ZWMaps_LP.dll");
				resourceManager=new ResourceManager("LP.Properties.Resources",assm);
			} catch(Exception e) {
				MessageBox.Show(e.Message, "",
				MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			}
		}

	}
}
