using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Dbasic
{
	//the program's controls by their lower-case names (__main_textbox1)
	public class CHtControls : Hashtable {}

	public class CCompareNumbers {}

	public interface IStream { void Close(); }

	public class CStreamReader : StreamReader, IStream {
		public CStreamReader(string path, Encoding encoding) : base(path, encoding) {}
	}

	public class CStreamWriter : StreamWriter, IStream {
		public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding) {}
	}

	//finds the program's controls by the names that the code uses for them
	public class Other
	{
		private b4p b4p;
		public Other(b4p b4p){ this.b4p = b4p; }
		//("TextBox1", "main") gives "_main_TextBox1"
		public string FixRuntimeControlName(string name, string module){
			return "_" + module + "_" + name;
		}
		//the names of the controls on the form, in the order they were added to it
		public string[] GetControls(string module, string formName){
			ArrayList names = new ArrayList();
			foreach (Control c in ((Control)b4p.htControls["_" + FixRuntimeControlName(formName, module).ToLower(b4p.cul)]).Controls){
				names.Add(c.Name.Substring(module.Length + 3));
			}
			return (string[])names.ToArray(typeof(string));
		}
		//"TextBox", "CheckBox", "Label"...
		public string ControlType(string module, string name){
			return b4p.htControls["_" + FixRuntimeControlName(name, module).ToLower(b4p.cul)].GetType().Name.Replace("CEnhanced", "");
		}
	}
}
