/*
 * Runs a utility-bill calculator for electricity, gas and cold and hot water as a Windows Forms
 * program. The constructor sets the program folder and thread data, then initialize builds every
 * form and control, registering controls by name in htControls and handlers in htSubs; _globals
 * sets the shared string variables, and __main_app_start shows the main form, loads the record
 * table and restores saved field values. Each calculator form validates its tariff and meter
 * fields through __main_perevirka or __main_perevirka_water, computes consumption and cost as
 * strings formatted with the en-US culture in cul, and on a Yes answer appends a row to
 * __main_table1 and rebuilds the summary __main_table2. Every __main_ method catches its own
 * exceptions and passes them to ShowError. When the main form closes, field values go to memo.ini
 * and the record table to the CSV file named by var__main_datafile, and the next start reads both
 * back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.Threading;
using System.IO;
using Dbasic.EnhancedControls;

namespace Dbasic
{
	/// <summary>
	/// Holds the whole program in one instance. It keeps the shared runtime state (culture, scale
	/// factors, name-keyed tables of controls, handlers and open streams, and the quit flag)
	/// together with the fields, layout code and handler methods of every form. Handlers reach
	/// controls either through their typed fields or by a string key in htControls.
	/// </summary>
	public class b4p
	{
		/// <summary>
		/// Attaches a named handler sub to the object stored under name. Objects implementing
		/// IEnhancedControl register it themselves; any other object goes through the shared
		/// CEnhancedObject helper, with the name passed along.
		/// </summary>
		private void AddRuntimeEvent(string name, string eventName, string subName){
			if (htControls[name] is IEnhancedControl){
				((IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName, subName);
			}else{
				CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
			}
		}
		/// <summary>
		/// Fixed en-US culture without user overrides, used for every number-to-string and
		/// string-to-number conversion in this class, so the decimal separator is a dot whatever
		/// the device settings. For example, double.Parse("0.25", cul) gives 0.25, while "0,25" is
		/// read with the comma as a group separator and gives 25.
		/// </summary>
		public static CultureInfo cul = new CultureInfo("en-US", false);
		/// <summary>
		/// Static, so every instance shares them. In this class only fixX is read: it multiplies
		/// the column widths in __main_app_start, and at its default of 1 a width of 80 stays 80.
		/// </summary>
		public static double scaleX = 1, scaleY = 1, fixX = 1, fixY = 1;
		public static bool autoScale = false;
		/// <summary>
		/// Delegate shapes for the entries in htSubs. Each handler returns a string and takes zero
		/// to three string arguments: del0 wraps the parameterless click and focus handlers, del1
		/// the per-form save and load routines, and del2 the table selection handler.
		/// </summary>
		public delegate string del0();
		public delegate string del1(string a);
		public delegate string del2(string a, string b);
		public delegate string del3(string a, string b, string c);
		public Color transColor = Color.Violet;
		public SolidBrush foreBrush = new SolidBrush(Color.Violet);
		/// <summary>
		/// Map from handler name to delegate, filled in initialize. The keys are the method names,
		/// which join a control name and an event, as in __main_button1 plus _click. Hashtable.Add
		/// throws on a duplicate key, so each name can be registered only once.
		/// </summary>
		public Hashtable htSubs = new Hashtable();
		/// <summary>
		/// Map from name to control. initialize stores every form, label, box, button, table and
		/// menu under its field name. The dynamic lookups in the calculation and per-form routines
		/// build their keys from a type word and a number, and must land on these same entries.
		/// CloseProgram disposes its contents and clears it.
		/// </summary>
		public CHtControls htControls = new CHtControls();

		/// <summary>
		/// mainForm is closed by the exit handlers and by ShowError when the user declines to
		/// continue, and CloseProgram never closes it itself. shownForm is what the constructor
		/// hands to Application.Run, and CloseProgram resets it to null.
		/// </summary>
		public CEnhancedForm mainForm, shownForm;
		public CEnhancedObject CEnhancedObject;


		//comparing objects
		public System.Collections.CaseInsensitiveComparer caseNotCompare;
		public Comparer caseCompare;
		public CCompareNumbers numbersCompare;
		/// <summary>
		/// Set once the program is shutting down, either by CloseProgram or by a No answer in
		/// ShowError. While it is set, ShowError returns true at once without a dialog, so errors
		/// raised during shutdown do not stack prompts.
		/// </summary>
		public bool quitFlag;
		public System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
		private Other Other;
		public string sender = "";
		/// <summary>
		/// Open readers and writers keyed by channel name, such as _main_c1 and _main_c2.
		/// Hashtable.Add throws if a key is still present, so every routine that opens a channel
		/// closes it and removes its key before the same name is added again.
		/// </summary>
		public Hashtable htStreams = new Hashtable();
		private Random rnd = new Random();
		private object[] localVars;
		/// <summary>
		/// Equality where an empty string counts as zero in either direction: CompareEqual("", "0")
		/// and CompareEqual("0", "") are true. Anything else falls back to ordinal string equality,
		/// so "0.0" and "0" are not equal.
		/// </summary>
		public bool CompareEqual(string lSide, string rSide){
			if ((lSide == "" && rSide == "0") || (lSide == "0" && rSide == "")) return true;
			return lSide == rSide;
		}
		public bool LCompareEqual(string lSide, string rSide){ if (lSide == "" && rSide == "0") return true; return lSide == rSide; }
		/// <summary>
		/// Mirror of LCompareEqual: only a "0" left side matches an empty right side.
		/// </summary>
		public bool RCompareEqual(string lSide, string rSide){ if (lSide == "0" && rSide == "") return true; return lSide == rSide; }
		/// <summary>
		/// Reports an exception raised in the sub named subName and asks whether to continue. It
		/// returns true when the program is quitting or the user chooses to quit, and false when
		/// the user goes on. Enabled timers are paused while the dialog is open, so their ticks
		/// cannot raise further errors behind it.
		/// </summary>
		public bool ShowError(Exception ex, string subName){
			// Restores the normal cursor first, so a wait cursor left by the failing code does not
			// stay over the dialog.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			if (quitFlag) return true;

			// Collects only the timers that were running, so the loop after the dialog re-enables
			// exactly those and leaves already stopped timers stopped.
			ArrayList al = new ArrayList();
			foreach (DictionaryEntry de in htControls){
				object o = de.Value;
				if (o is System.Windows.Forms.Timer && ((System.Windows.Forms.Timer) o).Enabled){
					((System.Windows.Forms.Timer) o).Enabled = false;
					al.Add(o);
				}
			}

			// Yes is the default button and continues. No sets quitFlag before closing mainForm,
			// so any error raised while the forms close returns straight from the quitFlag check
			// above.
			if (MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n" + ex.Message + "\r\nContinue?", "Basic4ppc",
				MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.No){
				this.quitFlag = true;
				if (mainForm != null) mainForm.Close();
				return true;
			}
			foreach (System.Windows.Forms.Timer t in al){
				t.Enabled = true;
			}
			return false;
		}
		public string dateFormat;
		public string timeFormat;
		public Thread tdRunning;
		public Exception lastError;
		public string b4pdir;
		public static string cPPC;
		/// <summary>
		/// Shuts the program down in a fixed order. It sets quitFlag so ShowError stays silent,
		/// drops shownForm, and closes every open stream before forgetting it. It then closes or
		/// stops each control and disposes it before clearing the map. mainForm is excluded from
		/// the closing, and the final GC.Collect forces a collection after the mass dispose.
		/// </summary>
		public void CloseProgram(){
			quitFlag = true;
			shownForm = null;
			// Cleared only when the helper's table has been created, so a never-created table
			// causes no null reference.
			if (CEnhancedObject.htShemotAzamim != null) CEnhancedObject.htShemotAzamim.Clear();

			// Streams are closed before htStreams is cleared, so no reader or writer stays open on
			// memo.ini or the other data files.
			foreach (DictionaryEntry de in htStreams){
				((IStream)de.Value).Close();
			}
			htStreams.Clear();

			object o;
			foreach (DictionaryEntry de in htControls){
				o = de.Value;
				
				// Forms other than mainForm are closed; timers are only disabled here. Both, like
				// every disposable entry, are disposed just below.
				if (o is CEnhancedForm && o != mainForm){
					((CEnhancedForm)o).Close();
				}else if (o is System.Windows.Forms.Timer){
					((System.Windows.Forms.Timer) o).Enabled = false;
				}
				// Each Dispose is wrapped in its own try, so one failing control does not stop the
				// loop from disposing the rest.
				try{
					if (o != null && o is IDisposable)((IDisposable)o).Dispose();
				}catch{}
			}
			htControls.Clear();
			GC.Collect();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		/// <summary>
		/// Entry point. All start-up work, including the message loop, runs inside the constructor,
		/// so Main returns only after the running form closes or start-up fails.
		/// </summary>
		static void Main(string[] args) { new b4p(args); }
		/// <summary>
		/// Builds the running program. It creates the helper objects that later steps use, sets
		/// default formats and the program folder, and publishes settings to thread-local slots. It
		/// then calls initialize, _globals and __main_app_start in that order and finally runs the
		/// message loop. Any exception in these steps ends in a single loading-error message box.
		/// </summary>
		public b4p(string[] args) {
			try{
				CEnhancedObject = new CEnhancedObject(this);
				Other = new Other(this);

				dateFormat = "MM/dd/yyyy";
				timeFormat = "HH:mm";
				tdRunning = System.Threading.Thread.CurrentThread;
				// Program folder taken from the assembly's CodeBase, which is a URI-style path.
				// Every data file the program touches (data.ini, stat.his, memo.ini, and the
				// existence check for the CSV) is combined with this folder.
				b4pdir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);

				cPPC = "true";

				// Strips the URI scheme. Both prefixes are six characters long; when the sixth
				// character is '/' only five are removed, keeping that slash. For example,
				// "file:/abc" becomes "/abc" and "file:\abc" becomes "abc". Only this branch can
				// switch cPPC to "false", and only when the platform is not Windows CE.
				if (b4pdir.StartsWith(@"file:\") || b4pdir.StartsWith("file:/")){
					b4pdir = b4pdir.Remove(0, b4pdir[5] == '/' ? 5 : 6);
					if (System.Environment.OSVersion.Platform != System.PlatformID.WinCE){
						cPPC = "false";
					}
				}
				// Stores the device flag, an optimized flag, this instance and a version number in
				// named thread-local slots on the current thread, so code running on this thread
				// can read them without a reference to b4p. bool.Parse accepts the "true" or
				// "false" held in cPPC.
				Thread.SetData(Thread.GetNamedDataSlot("cPPC"), bool.Parse(cPPC));
				Thread.SetData(Thread.GetNamedDataSlot("optimized"), true);
				Thread.SetData(Thread.GetNamedDataSlot("b4p"), this);
				Thread.SetData(Thread.GetNamedDataSlot("version"), 6.90);

				var__main_args = args;
				autoScale=true;
				// initialize must run first because __main_app_start reads the controls it
				// creates. _globals must run before __main_app_start because that method reads
				// var__main_verofprg, var__main_tabcolwidth and var__main_datafile. If _globals
				// ran later, the empty width string would parse as 0, making the type column 10
				// wide and every other column 0.
				initialize();
          _globals();
          __main_app_start();
          // The message loop runs only when start-up left a form in shownForm; otherwise the
          // constructor returns and Main ends.
          if (shownForm != null) {
           Application.Run(shownForm);
          }

			} catch (Exception ex) {
				// Any exception in start-up, including a duplicate key in initialize, lands here;
				// its message is shown, and the constructor then returns so Main ends.
				System.Windows.Forms.MessageBox.Show("Error loading program.\n" + ex.Message, "Basic4ppc",
					MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}

		}
    private string[] var__main_args;
    /// <summary>
    /// Typed references to every control, declared in groups by form: form2 electricity, form3 gas,
    /// form5 water, form4 statistics, form6 the full record table, and form1 the main menu. The
    /// same objects are also reachable through htControls by their names.
    /// </summary>
    private CEnhancedForm __main_form2;
    private CEnhancedLabel __main_label42;
    private CEnhancedLabel __main_label41;
    private CEnhancedLabel __main_label39;
    private CEnhancedLabel __main_label40;
    private CEnhancedTextBox __main_textbox12;
    private CEnhancedCheckBox __main_checkbox2;
    private CEnhancedTextBox __main_textbox11;
    private CEnhancedButton __main_button10;
    private CEnhancedTextBox __main_textbox3;
    private CEnhancedTextBox __main_textbox2;
    private CEnhancedLabel __main_label7;
    private CEnhancedLabel __main_label6;
    private CEnhancedLabel __main_label5;
    private CEnhancedTextBox __main_textbox1;
    private CEnhancedLabel __main_label4;
    private CEnhancedButton __main_button4;
    private CEnhancedForm __main_form3;
    private CEnhancedLabel __main_label45;
    private CEnhancedLabel __main_label44;
    private CEnhancedLabel __main_label43;
    private CEnhancedLabel __main_label14;
    private CEnhancedTextBox __main_textbox13;
    private CEnhancedTextBox __main_textbox10;
    private CEnhancedCheckBox __main_checkbox1;
    private CEnhancedButton __main_button11;
    private CEnhancedButton __main_button6;
    private CEnhancedTextBox __main_textbox6;
    private CEnhancedTextBox __main_textbox5;
    private CEnhancedLabel __main_label18;
    private CEnhancedLabel __main_label17;
    private CEnhancedLabel __main_label16;
    private CEnhancedTextBox __main_textbox4;
    private CEnhancedLabel __main_label15;
    private CEnhancedForm __main_form5;
    private CEnhancedTextBox __main_textbox16;
    private CEnhancedTextBox __main_textbox15;
    private CEnhancedLabel __main_label48;
    private CEnhancedLabel __main_label47;
    private CEnhancedLabel __main_label46;
    private CEnhancedTextBox __main_textbox14;
    private CEnhancedLabel __main_label28;
    private CEnhancedCheckBox __main_checkbox4;
    private CEnhancedCheckBox __main_checkbox3;
    private CEnhancedButton __main_button15;
    private CEnhancedButton __main_button13;
    private CEnhancedTextBox __main_textbox9;
    private CEnhancedTextBox __main_textbox8;
    private CEnhancedLabel __main_label32;
    private CEnhancedLabel __main_label31;
    private CEnhancedLabel __main_label30;
    private CEnhancedTextBox __main_textbox7;
    private CEnhancedLabel __main_label29;
    private CEnhancedForm __main_form4;
    private CEnhancedTable __main_table2;
    private CEnhancedButton __main_button8;
    private CEnhancedForm __main_form6;
    private CEnhancedTable __main_table1;
    private CEnhancedForm __main_form1;
    private CEnhancedLabel __main_label10;
    private CEnhancedButton __main_button3;
    private CEnhancedButton __main_button12;
    private CEnhancedButton __main_button2;
    private CEnhancedButton __main_button1;
    private CEnhancedButton __main_button9;
    private CEnhancedLabel __main_label2;
    private CEnhancedLabel __main_label1;
    private CEnhancedMenu __main_menu3;
    private CEnhancedMenu __main_menu1;
    private CEnhancedMenu __main_menu2;
    /// <summary>
    /// Working arrays. his_comp holds the space-separated fields of one stat.his line, dataini the
    /// comma-separated values of one memo.ini line, and names the control names of one form as
    /// returned by Other.GetControls. All three start empty.
    /// </summary>
    private string[] var__main_his_comp = new string[ 0], var__main_dataini = new string[ 0], var__main_names = new string[ 0];
    /// <summary>
    /// Base width of the record-table columns, kept as a string and parsed with cul in
    /// __main_app_start.
    /// </summary>
    private string var__main_tabcolwidth = "";
    /// <summary>
    /// File name of the record table. It is passed to LoadCSV and SaveCSV as the bare name; only
    /// the existence check combines it with b4pdir.
    /// </summary>
    private string var__main_datafile = "";
    private string var__main_verofprg = "";
    /// <summary>
    /// Type names written into the first column of each record. __main_table2_selectionchanged
    /// switches on the same literal texts, so changing these strings without changing those cases
    /// leaves the unit blank in the detail message.
    /// </summary>
    private string var__main_electrician = "";
    private string var__main_gas = "";
    private string var__main_hotwater = "";
    private string var__main_coldwater = "";
    /// <summary>
    /// Unit and currency labels appended to amounts in the bill and detail messages.
    /// </summary>
    private string var__main_kvth = "";
    private string var__main_mkub = "";
    private string var__main_currency = "";
    /// <summary>
    /// Results of the last __main_calculation, all as en-US strings: total consumption, consumption
    /// within and above the limit, and cost in total, within and above the limit. They are shared
    /// fields, so each calculation overwrites the previous values before its row copies them.
    /// </summary>
    private string var__main_spojito = "";
    private string var__main_lim = "";
    private string var__main_giperlim = "";
    private string var__main_splatiti = "";
    private string var__main_splatitilim = "";
    private string var__main_splatitigiperlim = "";
    /// <summary>
    /// Dialog answer stored as the integer value of DialogResult turned into text: Yes is 6 and No
    /// is 7, which is what the "6" and "7" cases in the calculation handlers test.
    /// </summary>
    private string var__main_ask = "";
    
    /// <summary>
    /// Resets every shared variable to its starting value and returns an empty string, like the
    /// handlers. It is called once from the constructor, after initialize and before
    /// __main_app_start.
    /// </summary>
    private string _globals() {
    var__main_his_comp = new string[ 0];
    var__main_dataini = new string[ 0];
    var__main_names = new string[ 0];
    var__main_tabcolwidth = "80";
    var__main_datafile = "komunaldata.csv";
    var__main_verofprg = "1.3";
    var__main_electrician = "Електрика";
    var__main_gas = "Газ";
    var__main_hotwater = "Гаряча вода";
    var__main_coldwater = "Холодна вода";
    var__main_kvth = "кВт/г";
    var__main_mkub = "м³";
    var__main_currency = "грн";
    var__main_spojito = "0";
    var__main_lim = "0";
    var__main_giperlim = "0";
    var__main_splatiti = "0";
    var__main_splatitilim = "0";
    var__main_splatitigiperlim = "0";
    var__main_ask = "6";
    
     return "";
    }

		/// <summary>
		/// Registers all handlers in htSubs, then builds each form and its child controls. Every
		/// control gets its name, position, size, text, colours, enabled and visible state and
		/// font, has AddEvents called, is added to its form's Controls, and is stored in htControls
		/// under its field name. Forms are built in the order electricity, gas, water, statistics,
		/// table, main. The menus come last, after the form and menu whose names their AddToObject
		/// calls refer to.
		/// </summary>
		private void initialize() {
			// Lost-focus handlers exist only for the six tariff boxes; each one replaces commas
			// with dots.
			htSubs.Add("__main_textbox14_lostfocus", new del0(__main_textbox14_lostfocus));
			htSubs.Add("__main_textbox7_lostfocus", new del0(__main_textbox7_lostfocus));
			htSubs.Add("__main_textbox13_lostfocus", new del0(__main_textbox13_lostfocus));
			htSubs.Add("__main_textbox4_lostfocus", new del0(__main_textbox4_lostfocus));
			htSubs.Add("__main_textbox11_lostfocus", new del0(__main_textbox11_lostfocus));
			htSubs.Add("__main_textbox1_lostfocus", new del0(__main_textbox1_lostfocus));
			// The per-form save and load routines take the form name as their one argument, so
			// they are wrapped in del1 rather than del0.
			htSubs.Add("__main_savefrompage", new del1(__main_savefrompage));
			htSubs.Add("__main_savedataapp", new del0(__main_savedataapp));
			htSubs.Add("__main_loadfrompage", new del1(__main_loadfrompage));
			htSubs.Add("__main_loaddataapp", new del0(__main_loaddataapp));
			htSubs.Add("__main_setingpagewater", new del0(__main_setingpagewater));
			htSubs.Add("__main_setingpagegas", new del0(__main_setingpagegas));
			htSubs.Add("__main_setingpageelectrician", new del0(__main_setingpageelectrician));
			htSubs.Add("__main_checkbox4_click", new del0(__main_checkbox4_click));
			htSubs.Add("__main_checkbox3_click", new del0(__main_checkbox3_click));
			htSubs.Add("__main_checkbox1_click", new del0(__main_checkbox1_click));
			htSubs.Add("__main_checkbox2_click", new del0(__main_checkbox2_click));
			htSubs.Add("__main_menu2_click", new del0(__main_menu2_click));
			htSubs.Add("__main_menu1_click", new del0(__main_menu1_click));
			htSubs.Add("__main_button15_click", new del0(__main_button15_click));
			htSubs.Add("__main_button8_click", new del0(__main_button8_click));
			htSubs.Add("__main_button11_click", new del0(__main_button11_click));
			htSubs.Add("__main_button10_click", new del0(__main_button10_click));
			htSubs.Add("__main_button9_click", new del0(__main_button9_click));
			// The selection handler takes the column name and row number as strings, so it is
			// wrapped in del2.
			htSubs.Add("__main_table2_selectionchanged", new del2(__main_table2_selectionchanged));
			htSubs.Add("__main_form1_close", new del0(__main_form1_close));
			htSubs.Add("__main_createtab2", new del0(__main_createtab2));
			htSubs.Add("__main_button13_click", new del0(__main_button13_click));
			htSubs.Add("__main_button6_click", new del0(__main_button6_click));
			htSubs.Add("__main_button4_click", new del0(__main_button4_click));
			htSubs.Add("__main_button3_click", new del0(__main_button3_click));
			htSubs.Add("__main_button12_click", new del0(__main_button12_click));
			htSubs.Add("__main_button2_click", new del0(__main_button2_click));
			htSubs.Add("__main_button1_click", new del0(__main_button1_click));
			htSubs.Add("__main_app_start", new del0(__main_app_start));

			// Electricity calculator form. __main_textbox1 holds the tariff; __main_textbox12 the
			// limit and __main_textbox11 the tariff above the limit, both switched by
			// __main_checkbox2; __main_textbox2 the previous and __main_textbox3 the current meter
			// reading. __main_button4 calculates and __main_button10 closes.
			__main_form2 = new CEnhancedForm(this);
			__main_form2.name = "__main_form2";
			__main_form2.Text = "Калькулятор електрики";
			__main_form2.BackColor = System.Drawing.Color.FromArgb(-2302756);

			// Paints the form's graphics surface with its background colour once, at creation; the
			// opening click handler later draws lines onto this same surface.
			__main_form2.graphics.FillRectangle(new SolidBrush(__main_form2.BackColor), 0, 0, (int)(__main_form2.Width), (int)(__main_form2.Height));
			__main_form2.AddEvents();
			// Stored under the same string as its name field, which is the key other code uses to
			// reach the form.
			htControls.Add("__main_form2", (Control) __main_form2);
			// Heading over the limit input. It is one of the four labels
			// __main_setingpageelectrician enables or disables with the limit switch.
			__main_label42 = new CEnhancedLabel(this);
			__main_label42.name = "__main_label42";
			__main_label42.Left = (int)(130);
			__main_label42.Top = (int)(10);
			__main_label42.Width = (int)(100);
			__main_label42.Height = (int)(20);
			__main_label42.Text = "Ліміт по тарифу";
			__main_label42.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label42.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			// Boolean properties are set by parsing a lowercased literal, which always yields the
			// literal's own value: "true" gives true and "false" gives false. The same pattern
			// recurs for every boolean property below.
			__main_label42.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label42.Visible = bool.Parse("true".ToLower(cul));
			__main_label42.Transparent = bool.Parse("false".ToLower(cul));
			// Keeps the default font family and style and changes only the size, here to 9 points.
			__main_label42.Font = new Font(__main_label42.Font.Name, (float)(9), __main_label42.Font.Style);
			__main_form2.Controls.Add(__main_label42);
			htControls.Add("__main_label42", (Control)__main_label42);
			__main_label41 = new CEnhancedLabel(this);
			__main_label41.name = "__main_label41";
			__main_label41.Left = (int)(195);
			__main_label41.Top = (int)(30);
			__main_label41.Width = (int)(35);
			__main_label41.Height = (int)(20);
			__main_label41.Text = "кВт/г";
			__main_label41.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label41.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label41.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label41.Visible = bool.Parse("true".ToLower(cul));
			__main_label41.Transparent = bool.Parse("false".ToLower(cul));
			__main_label41.Font = new Font(__main_label41.Font.Name, (float)(9), __main_label41.Font.Style);
			__main_form2.Controls.Add(__main_label41);
			htControls.Add("__main_label41", (Control)__main_label41);
			__main_label39 = new CEnhancedLabel(this);
			__main_label39.name = "__main_label39";
			__main_label39.Left = (int)(65);
			__main_label39.Top = (int)(75);
			__main_label39.Width = (int)(75);
			__main_label39.Height = (int)(20);
			__main_label39.Text = "грн за кВт/г";
			__main_label39.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label39.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label39.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label39.Visible = bool.Parse("true".ToLower(cul));
			__main_label39.Transparent = bool.Parse("false".ToLower(cul));
			__main_label39.Font = new Font(__main_label39.Font.Name, (float)(9), __main_label39.Font.Style);
			__main_form2.Controls.Add(__main_label39);
			htControls.Add("__main_label39", (Control)__main_label39);
			__main_label40 = new CEnhancedLabel(this);
			__main_label40.name = "__main_label40";
			__main_label40.Left = (int)(10);
			__main_label40.Top = (int)(55);
			__main_label40.Width = (int)(120);
			__main_label40.Height = (int)(20);
			__main_label40.Text = "Тариф понад ліміту";
			__main_label40.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label40.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label40.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label40.Visible = bool.Parse("true".ToLower(cul));
			__main_label40.Transparent = bool.Parse("false".ToLower(cul));
			__main_label40.Font = new Font(__main_label40.Font.Name, (float)(9), __main_label40.Font.Style);
			__main_form2.Controls.Add(__main_label40);
			htControls.Add("__main_label40", (Control)__main_label40);
			// Limit box for electricity. It is read as control number 12 by the validation and
			// calculation routines, and cleared and disabled while __main_checkbox2 is unchecked.
			__main_textbox12 = new CEnhancedTextBox(this);
			__main_textbox12.name = "__main_textbox12";
			__main_textbox12.Left = (int)(160);
			__main_textbox12.Top = (int)(30);
			__main_textbox12.Width = (int)(30);
			__main_textbox12.Text = "";
			__main_textbox12.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox12.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox12.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox12.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox12.Height = (int)(22);
			__main_textbox12.Font = new Font( __main_textbox12.Font.Name, (float)(9), __main_textbox12.Font.Style);
			__main_textbox12.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox12.AddEvents();
			__main_form2.Controls.Add(__main_textbox12);
			htControls.Add("__main_textbox12", (Control)__main_textbox12);
			// Limit switch for electricity, unchecked at creation. Its click handler and
			// __main_setingpageelectrician enable or clear the limit boxes to match its state, and
			// memo.ini may restore it as checked.
			__main_checkbox2 = new CEnhancedCheckBox(this);
			__main_checkbox2.name = "__main_checkbox2";
			__main_checkbox2.Left = (int)(140);
			__main_checkbox2.Top = (int)(30);
			__main_checkbox2.Width = (int)(55);
			__main_checkbox2.Height = (int)(20);
			__main_checkbox2.Text = "";
			__main_checkbox2.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_checkbox2.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_checkbox2.Enabled = bool.Parse("true".ToLower(cul));
			__main_checkbox2.Visible = bool.Parse("true".ToLower(cul));
			__main_checkbox2.Checked = bool.Parse("false".ToLower(cul));
			__main_checkbox2.Font = new Font( __main_checkbox2.Font.Name, (float)(9), __main_checkbox2.Font.Style);
			__main_checkbox2.AddEvents();
			__main_form2.Controls.Add(__main_checkbox2);
			htControls.Add("__main_checkbox2", (Control)__main_checkbox2);
			// Over-limit tariff box for electricity, reached as number 11. Its lost-focus handler
			// turns commas into dots.
			__main_textbox11 = new CEnhancedTextBox(this);
			__main_textbox11.name = "__main_textbox11";
			__main_textbox11.Left = (int)(10);
			__main_textbox11.Top = (int)(75);
			__main_textbox11.Width = (int)(50);
			__main_textbox11.Text = "";
			__main_textbox11.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox11.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox11.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox11.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox11.Height = (int)(22);
			__main_textbox11.Font = new Font( __main_textbox11.Font.Name, (float)(9), __main_textbox11.Font.Style);
			__main_textbox11.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox11.AddEvents();
			__main_form2.Controls.Add(__main_textbox11);
			htControls.Add("__main_textbox11", (Control)__main_textbox11);
			// Closes the electricity form through __main_button10_click without recording
			// anything.
			__main_button10 = new CEnhancedButton(this);
			__main_button10.name = "__main_button10";
			__main_button10.Left = (int)(75);
			__main_button10.Top = (int)(280);
			__main_button10.Width = (int)(90);
			__main_button10.Height = (int)(50);
			__main_button10.Text = "Закрити";
			__main_button10.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button10.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_button10.Enabled = bool.Parse("true".ToLower(cul));
			__main_button10.Visible = bool.Parse("true".ToLower(cul));
			__main_button10.Font = new Font( __main_button10.Font.Name, (float)(9), __main_button10.Font.Style);
			__main_button10.AddEvents();
			__main_form2.Controls.Add(__main_button10);
			htControls.Add("__main_button10", (Control)__main_button10);
			// Current meter reading, reached as number 3. After a recorded payment its text moves
			// into __main_textbox2 and it is cleared.
			__main_textbox3 = new CEnhancedTextBox(this);
			__main_textbox3.name = "__main_textbox3";
			__main_textbox3.Left = (int)(140);
			__main_textbox3.Top = (int)(135);
			__main_textbox3.Width = (int)(90);
			__main_textbox3.Text = "";
			__main_textbox3.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox3.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox3.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox3.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox3.Height = (int)(22);
			__main_textbox3.Font = new Font( __main_textbox3.Font.Name, (float)(9), __main_textbox3.Font.Style);
			__main_textbox3.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox3.AddEvents();
			__main_form2.Controls.Add(__main_textbox3);
			htControls.Add("__main_textbox3", (Control)__main_textbox3);
			// Previous meter reading, reached as number 2. It receives the current reading after
			// each recorded payment, ready for the next period.
			__main_textbox2 = new CEnhancedTextBox(this);
			__main_textbox2.name = "__main_textbox2";
			__main_textbox2.Left = (int)(10);
			__main_textbox2.Top = (int)(135);
			__main_textbox2.Width = (int)(90);
			__main_textbox2.Text = "";
			__main_textbox2.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox2.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox2.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox2.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox2.Height = (int)(22);
			__main_textbox2.Font = new Font( __main_textbox2.Font.Name, (float)(9), __main_textbox2.Font.Style);
			__main_textbox2.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox2.AddEvents();
			__main_form2.Controls.Add(__main_textbox2);
			htControls.Add("__main_textbox2", (Control)__main_textbox2);
			__main_label7 = new CEnhancedLabel(this);
			__main_label7.name = "__main_label7";
			__main_label7.Left = (int)(140);
			__main_label7.Top = (int)(115);
			__main_label7.Width = (int)(75);
			__main_label7.Height = (int)(20);
			__main_label7.Text = "теперешні";
			__main_label7.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label7.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label7.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label7.Visible = bool.Parse("true".ToLower(cul));
			__main_label7.Transparent = bool.Parse("false".ToLower(cul));
			__main_label7.Font = new Font(__main_label7.Font.Name, (float)(9), __main_label7.Font.Style);
			__main_form2.Controls.Add(__main_label7);
			htControls.Add("__main_label7", (Control)__main_label7);
			__main_label6 = new CEnhancedLabel(this);
			__main_label6.name = "__main_label6";
			__main_label6.Left = (int)(10);
			__main_label6.Top = (int)(115);
			__main_label6.Width = (int)(75);
			__main_label6.Height = (int)(20);
			__main_label6.Text = "попередні";
			__main_label6.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label6.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label6.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label6.Visible = bool.Parse("true".ToLower(cul));
			__main_label6.Transparent = bool.Parse("false".ToLower(cul));
			__main_label6.Font = new Font(__main_label6.Font.Name, (float)(9), __main_label6.Font.Style);
			__main_form2.Controls.Add(__main_label6);
			htControls.Add("__main_label6", (Control)__main_label6);
			__main_label5 = new CEnhancedLabel(this);
			__main_label5.name = "__main_label5";
			__main_label5.Left = (int)(65);
			__main_label5.Top = (int)(30);
			__main_label5.Width = (int)(75);
			__main_label5.Height = (int)(20);
			__main_label5.Text = "грн за кВт/г";
			__main_label5.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label5.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label5.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label5.Visible = bool.Parse("true".ToLower(cul));
			__main_label5.Transparent = bool.Parse("false".ToLower(cul));
			__main_label5.Font = new Font(__main_label5.Font.Name, (float)(9), __main_label5.Font.Style);
			__main_form2.Controls.Add(__main_label5);
			htControls.Add("__main_label5", (Control)__main_label5);
			// Base tariff box for electricity, reached as number 1. Its lost-focus handler turns
			// commas into dots.
			__main_textbox1 = new CEnhancedTextBox(this);
			__main_textbox1.name = "__main_textbox1";
			__main_textbox1.Left = (int)(10);
			__main_textbox1.Top = (int)(30);
			__main_textbox1.Width = (int)(50);
			__main_textbox1.Text = "";
			__main_textbox1.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox1.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox1.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox1.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox1.Height = (int)(22);
			__main_textbox1.Font = new Font( __main_textbox1.Font.Name, (float)(9), __main_textbox1.Font.Style);
			__main_textbox1.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox1.AddEvents();
			__main_form2.Controls.Add(__main_textbox1);
			htControls.Add("__main_textbox1", (Control)__main_textbox1);
			__main_label4 = new CEnhancedLabel(this);
			__main_label4.name = "__main_label4";
			__main_label4.Left = (int)(10);
			__main_label4.Top = (int)(10);
			__main_label4.Width = (int)(65);
			__main_label4.Height = (int)(20);
			__main_label4.Text = "Тариф";
			__main_label4.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label4.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label4.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label4.Visible = bool.Parse("true".ToLower(cul));
			__main_label4.Transparent = bool.Parse("false".ToLower(cul));
			__main_label4.Font = new Font(__main_label4.Font.Name, (float)(9), __main_label4.Font.Style);
			__main_form2.Controls.Add(__main_label4);
			htControls.Add("__main_label4", (Control)__main_label4);
			// Runs validation and then the bill calculation for electricity through
			// __main_button4_click.
			__main_button4 = new CEnhancedButton(this);
			__main_button4.name = "__main_button4";
			__main_button4.Left = (int)(75);
			__main_button4.Top = (int)(200);
			__main_button4.Width = (int)(90);
			__main_button4.Height = (int)(50);
			__main_button4.Text = "Розрахувати";
			__main_button4.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button4.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_button4.Enabled = bool.Parse("true".ToLower(cul));
			__main_button4.Visible = bool.Parse("true".ToLower(cul));
			__main_button4.Font = new Font( __main_button4.Font.Name, (float)(9), __main_button4.Font.Style);
			__main_button4.AddEvents();
			__main_form2.Controls.Add(__main_button4);
			htControls.Add("__main_button4", (Control)__main_button4);
			// Gas calculator form with the same layout as electricity. __main_textbox4 holds the
			// tariff; __main_textbox10 the limit and __main_textbox13 the tariff above the limit,
			// switched by __main_checkbox1; __main_textbox5 the previous and __main_textbox6 the
			// current reading. __main_button6 calculates and __main_button11 closes.
			__main_form3 = new CEnhancedForm(this);
			__main_form3.name = "__main_form3";
			__main_form3.Text = "Калькулятор газу";
			__main_form3.BackColor = System.Drawing.Color.FromArgb(-2302756);

			__main_form3.graphics.FillRectangle(new SolidBrush(__main_form3.BackColor), 0, 0, (int)(__main_form3.Width), (int)(__main_form3.Height));
			__main_form3.AddEvents();
			htControls.Add("__main_form3", (Control) __main_form3);
			__main_label45 = new CEnhancedLabel(this);
			__main_label45.name = "__main_label45";
			__main_label45.Left = (int)(10);
			__main_label45.Top = (int)(55);
			__main_label45.Width = (int)(120);
			__main_label45.Height = (int)(20);
			__main_label45.Text = "Тариф понад ліміту";
			__main_label45.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label45.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label45.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label45.Visible = bool.Parse("true".ToLower(cul));
			__main_label45.Transparent = bool.Parse("false".ToLower(cul));
			__main_label45.Font = new Font(__main_label45.Font.Name, (float)(9), __main_label45.Font.Style);
			__main_form3.Controls.Add(__main_label45);
			htControls.Add("__main_label45", (Control)__main_label45);
			__main_label44 = new CEnhancedLabel(this);
			__main_label44.name = "__main_label44";
			__main_label44.Left = (int)(70);
			__main_label44.Top = (int)(75);
			__main_label44.Width = (int)(75);
			__main_label44.Height = (int)(20);
			__main_label44.Text = "грн за м³";
			__main_label44.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label44.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label44.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label44.Visible = bool.Parse("true".ToLower(cul));
			__main_label44.Transparent = bool.Parse("false".ToLower(cul));
			__main_label44.Font = new Font(__main_label44.Font.Name, (float)(9), __main_label44.Font.Style);
			__main_form3.Controls.Add(__main_label44);
			htControls.Add("__main_label44", (Control)__main_label44);
			__main_label43 = new CEnhancedLabel(this);
			__main_label43.name = "__main_label43";
			__main_label43.Left = (int)(195);
			__main_label43.Top = (int)(30);
			__main_label43.Width = (int)(35);
			__main_label43.Height = (int)(20);
			__main_label43.Text = "м³";
			__main_label43.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label43.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label43.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label43.Visible = bool.Parse("true".ToLower(cul));
			__main_label43.Transparent = bool.Parse("false".ToLower(cul));
			__main_label43.Font = new Font(__main_label43.Font.Name, (float)(9), __main_label43.Font.Style);
			__main_form3.Controls.Add(__main_label43);
			htControls.Add("__main_label43", (Control)__main_label43);
			__main_label14 = new CEnhancedLabel(this);
			__main_label14.name = "__main_label14";
			__main_label14.Left = (int)(130);
			__main_label14.Top = (int)(10);
			__main_label14.Width = (int)(100);
			__main_label14.Height = (int)(20);
			__main_label14.Text = "Ліміт по тарифу";
			__main_label14.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label14.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label14.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label14.Visible = bool.Parse("true".ToLower(cul));
			__main_label14.Transparent = bool.Parse("false".ToLower(cul));
			__main_label14.Font = new Font(__main_label14.Font.Name, (float)(9), __main_label14.Font.Style);
			__main_form3.Controls.Add(__main_label14);
			htControls.Add("__main_label14", (Control)__main_label14);
			__main_textbox13 = new CEnhancedTextBox(this);
			__main_textbox13.name = "__main_textbox13";
			__main_textbox13.Left = (int)(10);
			__main_textbox13.Top = (int)(75);
			__main_textbox13.Width = (int)(50);
			__main_textbox13.Text = "";
			__main_textbox13.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox13.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox13.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox13.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox13.Height = (int)(22);
			__main_textbox13.Font = new Font( __main_textbox13.Font.Name, (float)(9), __main_textbox13.Font.Style);
			__main_textbox13.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox13.AddEvents();
			__main_form3.Controls.Add(__main_textbox13);
			htControls.Add("__main_textbox13", (Control)__main_textbox13);
			__main_textbox10 = new CEnhancedTextBox(this);
			__main_textbox10.name = "__main_textbox10";
			__main_textbox10.Left = (int)(160);
			__main_textbox10.Top = (int)(30);
			__main_textbox10.Width = (int)(30);
			__main_textbox10.Text = "";
			__main_textbox10.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox10.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox10.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox10.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox10.Height = (int)(22);
			__main_textbox10.Font = new Font( __main_textbox10.Font.Name, (float)(9), __main_textbox10.Font.Style);
			__main_textbox10.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox10.AddEvents();
			__main_form3.Controls.Add(__main_textbox10);
			htControls.Add("__main_textbox10", (Control)__main_textbox10);
			// Limit switch for gas. It is passed to the validation and calculation routines as
			// checkbox number 1, and drives __main_setingpagegas.
			__main_checkbox1 = new CEnhancedCheckBox(this);
			__main_checkbox1.name = "__main_checkbox1";
			__main_checkbox1.Left = (int)(140);
			__main_checkbox1.Top = (int)(30);
			__main_checkbox1.Width = (int)(55);
			__main_checkbox1.Height = (int)(22);
			__main_checkbox1.Text = "";
			__main_checkbox1.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_checkbox1.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_checkbox1.Enabled = bool.Parse("true".ToLower(cul));
			__main_checkbox1.Visible = bool.Parse("true".ToLower(cul));
			__main_checkbox1.Checked = bool.Parse("false".ToLower(cul));
			__main_checkbox1.Font = new Font( __main_checkbox1.Font.Name, (float)(9), __main_checkbox1.Font.Style);
			__main_checkbox1.AddEvents();
			__main_form3.Controls.Add(__main_checkbox1);
			htControls.Add("__main_checkbox1", (Control)__main_checkbox1);
			__main_button11 = new CEnhancedButton(this);
			__main_button11.name = "__main_button11";
			__main_button11.Left = (int)(75);
			__main_button11.Top = (int)(280);
			__main_button11.Width = (int)(90);
			__main_button11.Height = (int)(50);
			__main_button11.Text = "Закрити";
			__main_button11.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button11.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_button11.Enabled = bool.Parse("true".ToLower(cul));
			__main_button11.Visible = bool.Parse("true".ToLower(cul));
			__main_button11.Font = new Font( __main_button11.Font.Name, (float)(9), __main_button11.Font.Style);
			__main_button11.AddEvents();
			__main_form3.Controls.Add(__main_button11);
			htControls.Add("__main_button11", (Control)__main_button11);
			__main_button6 = new CEnhancedButton(this);
			__main_button6.name = "__main_button6";
			__main_button6.Left = (int)(75);
			__main_button6.Top = (int)(205);
			__main_button6.Width = (int)(90);
			__main_button6.Height = (int)(50);
			__main_button6.Text = "Розрахувати";
			__main_button6.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button6.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_button6.Enabled = bool.Parse("true".ToLower(cul));
			__main_button6.Visible = bool.Parse("true".ToLower(cul));
			__main_button6.Font = new Font( __main_button6.Font.Name, (float)(9), __main_button6.Font.Style);
			__main_button6.AddEvents();
			__main_form3.Controls.Add(__main_button6);
			htControls.Add("__main_button6", (Control)__main_button6);
			__main_textbox6 = new CEnhancedTextBox(this);
			__main_textbox6.name = "__main_textbox6";
			__main_textbox6.Left = (int)(140);
			__main_textbox6.Top = (int)(135);
			__main_textbox6.Width = (int)(90);
			__main_textbox6.Text = "";
			__main_textbox6.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox6.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox6.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox6.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox6.Height = (int)(22);
			__main_textbox6.Font = new Font( __main_textbox6.Font.Name, (float)(9), __main_textbox6.Font.Style);
			__main_textbox6.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox6.AddEvents();
			__main_form3.Controls.Add(__main_textbox6);
			htControls.Add("__main_textbox6", (Control)__main_textbox6);
			__main_textbox5 = new CEnhancedTextBox(this);
			__main_textbox5.name = "__main_textbox5";
			__main_textbox5.Left = (int)(10);
			__main_textbox5.Top = (int)(135);
			__main_textbox5.Width = (int)(90);
			__main_textbox5.Text = "";
			__main_textbox5.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox5.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox5.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox5.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox5.Height = (int)(22);
			__main_textbox5.Font = new Font( __main_textbox5.Font.Name, (float)(9), __main_textbox5.Font.Style);
			__main_textbox5.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox5.AddEvents();
			__main_form3.Controls.Add(__main_textbox5);
			htControls.Add("__main_textbox5", (Control)__main_textbox5);
			__main_label18 = new CEnhancedLabel(this);
			__main_label18.name = "__main_label18";
			__main_label18.Left = (int)(140);
			__main_label18.Top = (int)(115);
			__main_label18.Width = (int)(75);
			__main_label18.Height = (int)(20);
			__main_label18.Text = "Теперешні";
			__main_label18.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label18.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label18.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label18.Visible = bool.Parse("true".ToLower(cul));
			__main_label18.Transparent = bool.Parse("false".ToLower(cul));
			__main_label18.Font = new Font(__main_label18.Font.Name, (float)(9), __main_label18.Font.Style);
			__main_form3.Controls.Add(__main_label18);
			htControls.Add("__main_label18", (Control)__main_label18);
			__main_label17 = new CEnhancedLabel(this);
			__main_label17.name = "__main_label17";
			__main_label17.Left = (int)(10);
			__main_label17.Top = (int)(115);
			__main_label17.Width = (int)(75);
			__main_label17.Height = (int)(20);
			__main_label17.Text = "Попередні";
			__main_label17.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label17.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label17.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label17.Visible = bool.Parse("true".ToLower(cul));
			__main_label17.Transparent = bool.Parse("false".ToLower(cul));
			__main_label17.Font = new Font(__main_label17.Font.Name, (float)(9), __main_label17.Font.Style);
			__main_form3.Controls.Add(__main_label17);
			htControls.Add("__main_label17", (Control)__main_label17);
			__main_label16 = new CEnhancedLabel(this);
			__main_label16.name = "__main_label16";
			__main_label16.Left = (int)(70);
			__main_label16.Top = (int)(30);
			__main_label16.Width = (int)(75);
			__main_label16.Height = (int)(20);
			__main_label16.Text = "грн за м³";
			__main_label16.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label16.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label16.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label16.Visible = bool.Parse("true".ToLower(cul));
			__main_label16.Transparent = bool.Parse("false".ToLower(cul));
			__main_label16.Font = new Font(__main_label16.Font.Name, (float)(9), __main_label16.Font.Style);
			__main_form3.Controls.Add(__main_label16);
			htControls.Add("__main_label16", (Control)__main_label16);
			__main_textbox4 = new CEnhancedTextBox(this);
			__main_textbox4.name = "__main_textbox4";
			__main_textbox4.Left = (int)(10);
			__main_textbox4.Top = (int)(30);
			__main_textbox4.Width = (int)(50);
			__main_textbox4.Text = "";
			__main_textbox4.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox4.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox4.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox4.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox4.Height = (int)(22);
			__main_textbox4.Font = new Font( __main_textbox4.Font.Name, (float)(9), __main_textbox4.Font.Style);
			__main_textbox4.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox4.AddEvents();
			__main_form3.Controls.Add(__main_textbox4);
			htControls.Add("__main_textbox4", (Control)__main_textbox4);
			__main_label15 = new CEnhancedLabel(this);
			__main_label15.name = "__main_label15";
			__main_label15.Left = (int)(10);
			__main_label15.Top = (int)(10);
			__main_label15.Width = (int)(65);
			__main_label15.Height = (int)(20);
			__main_label15.Text = "Тариф";
			__main_label15.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label15.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label15.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label15.Visible = bool.Parse("true".ToLower(cul));
			__main_label15.Transparent = bool.Parse("false".ToLower(cul));
			__main_label15.Font = new Font(__main_label15.Font.Name, (float)(9), __main_label15.Font.Style);
			__main_form3.Controls.Add(__main_label15);
			htControls.Add("__main_label15", (Control)__main_label15);
			// Water calculator form with two independent sections. __main_checkbox3 turns on cold
			// water, with __main_textbox7 as tariff, __main_textbox8 as previous and
			// __main_textbox9 as current reading. __main_checkbox4 turns on hot water, with
			// __main_textbox14, __main_textbox15 and __main_textbox16 in the same roles. No limit
			// applies to water; __main_button13 calculates and __main_button15 closes.
			__main_form5 = new CEnhancedForm(this);
			__main_form5.name = "__main_form5";
			__main_form5.Text = "Калькулятор води";
			__main_form5.BackColor = System.Drawing.Color.FromArgb(-2302756);

			__main_form5.graphics.FillRectangle(new SolidBrush(__main_form5.BackColor), 0, 0, (int)(__main_form5.Width), (int)(__main_form5.Height));
			__main_form5.AddEvents();
			htControls.Add("__main_form5", (Control) __main_form5);
			__main_textbox16 = new CEnhancedTextBox(this);
			__main_textbox16.name = "__main_textbox16";
			__main_textbox16.Left = (int)(145);
			__main_textbox16.Top = (int)(185);
			__main_textbox16.Width = (int)(75);
			__main_textbox16.Text = "";
			__main_textbox16.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox16.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox16.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox16.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox16.Height = (int)(22);
			__main_textbox16.Font = new Font( __main_textbox16.Font.Name, (float)(9), __main_textbox16.Font.Style);
			__main_textbox16.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox16.AddEvents();
			__main_form5.Controls.Add(__main_textbox16);
			htControls.Add("__main_textbox16", (Control)__main_textbox16);
			__main_textbox15 = new CEnhancedTextBox(this);
			__main_textbox15.name = "__main_textbox15";
			__main_textbox15.Left = (int)(15);
			__main_textbox15.Top = (int)(185);
			__main_textbox15.Width = (int)(75);
			__main_textbox15.Text = "";
			__main_textbox15.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox15.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox15.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox15.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox15.Height = (int)(22);
			__main_textbox15.Font = new Font( __main_textbox15.Font.Name, (float)(9), __main_textbox15.Font.Style);
			__main_textbox15.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox15.AddEvents();
			__main_form5.Controls.Add(__main_textbox15);
			htControls.Add("__main_textbox15", (Control)__main_textbox15);
			__main_label48 = new CEnhancedLabel(this);
			__main_label48.name = "__main_label48";
			__main_label48.Left = (int)(145);
			__main_label48.Top = (int)(165);
			__main_label48.Width = (int)(75);
			__main_label48.Height = (int)(20);
			__main_label48.Text = "Теперешні";
			__main_label48.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label48.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label48.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label48.Visible = bool.Parse("true".ToLower(cul));
			__main_label48.Transparent = bool.Parse("false".ToLower(cul));
			__main_label48.Font = new Font(__main_label48.Font.Name, (float)(9), __main_label48.Font.Style);
			__main_form5.Controls.Add(__main_label48);
			htControls.Add("__main_label48", (Control)__main_label48);
			__main_label47 = new CEnhancedLabel(this);
			__main_label47.name = "__main_label47";
			__main_label47.Left = (int)(15);
			__main_label47.Top = (int)(165);
			__main_label47.Width = (int)(75);
			__main_label47.Height = (int)(20);
			__main_label47.Text = "Попередні";
			__main_label47.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label47.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label47.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label47.Visible = bool.Parse("true".ToLower(cul));
			__main_label47.Transparent = bool.Parse("false".ToLower(cul));
			__main_label47.Font = new Font(__main_label47.Font.Name, (float)(9), __main_label47.Font.Style);
			__main_form5.Controls.Add(__main_label47);
			htControls.Add("__main_label47", (Control)__main_label47);
			__main_label46 = new CEnhancedLabel(this);
			__main_label46.name = "__main_label46";
			__main_label46.Left = (int)(155);
			__main_label46.Top = (int)(140);
			__main_label46.Width = (int)(75);
			__main_label46.Height = (int)(22);
			__main_label46.Text = "грн за м³";
			__main_label46.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label46.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label46.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label46.Visible = bool.Parse("true".ToLower(cul));
			__main_label46.Transparent = bool.Parse("false".ToLower(cul));
			__main_label46.Font = new Font(__main_label46.Font.Name, (float)(9), __main_label46.Font.Style);
			__main_form5.Controls.Add(__main_label46);
			htControls.Add("__main_label46", (Control)__main_label46);
			__main_textbox14 = new CEnhancedTextBox(this);
			__main_textbox14.name = "__main_textbox14";
			__main_textbox14.Left = (int)(70);
			__main_textbox14.Top = (int)(140);
			__main_textbox14.Width = (int)(75);
			__main_textbox14.Text = "";
			__main_textbox14.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox14.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox14.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox14.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox14.Height = (int)(22);
			__main_textbox14.Font = new Font( __main_textbox14.Font.Name, (float)(9), __main_textbox14.Font.Style);
			__main_textbox14.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox14.AddEvents();
			__main_form5.Controls.Add(__main_textbox14);
			htControls.Add("__main_textbox14", (Control)__main_textbox14);
			__main_label28 = new CEnhancedLabel(this);
			__main_label28.name = "__main_label28";
			__main_label28.Left = (int)(15);
			__main_label28.Top = (int)(140);
			__main_label28.Width = (int)(50);
			__main_label28.Height = (int)(22);
			__main_label28.Text = "Тариф";
			__main_label28.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label28.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label28.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label28.Visible = bool.Parse("true".ToLower(cul));
			__main_label28.Transparent = bool.Parse("false".ToLower(cul));
			__main_label28.Font = new Font(__main_label28.Font.Name, (float)(9), __main_label28.Font.Style);
			__main_form5.Controls.Add(__main_label28);
			htControls.Add("__main_label28", (Control)__main_label28);
			// Hot-water switch, unchecked at creation. Unless memo.ini restores it as checked, its
			// section is disabled when __main_setingpagewater runs before the form opens.
			__main_checkbox4 = new CEnhancedCheckBox(this);
			__main_checkbox4.name = "__main_checkbox4";
			__main_checkbox4.Left = (int)(15);
			__main_checkbox4.Top = (int)(115);
			__main_checkbox4.Width = (int)(100);
			__main_checkbox4.Height = (int)(20);
			__main_checkbox4.Text = "Гаряча вода";
			__main_checkbox4.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_checkbox4.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_checkbox4.Enabled = bool.Parse("true".ToLower(cul));
			__main_checkbox4.Visible = bool.Parse("true".ToLower(cul));
			__main_checkbox4.Checked = bool.Parse("false".ToLower(cul));
			__main_checkbox4.Font = new Font( __main_checkbox4.Font.Name, (float)(9), __main_checkbox4.Font.Style);
			__main_checkbox4.AddEvents();
			__main_form5.Controls.Add(__main_checkbox4);
			htControls.Add("__main_checkbox4", (Control)__main_checkbox4);
			// Cold-water switch. It also decides whether the hot-water text in
			// __main_button13_click is appended to the cold text or starts a fresh message.
			__main_checkbox3 = new CEnhancedCheckBox(this);
			__main_checkbox3.name = "__main_checkbox3";
			__main_checkbox3.Left = (int)(15);
			__main_checkbox3.Top = (int)(10);
			__main_checkbox3.Width = (int)(110);
			__main_checkbox3.Height = (int)(20);
			__main_checkbox3.Text = "Холодна вода";
			__main_checkbox3.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_checkbox3.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_checkbox3.Enabled = bool.Parse("true".ToLower(cul));
			__main_checkbox3.Visible = bool.Parse("true".ToLower(cul));
			__main_checkbox3.Checked = bool.Parse("false".ToLower(cul));
			__main_checkbox3.Font = new Font( __main_checkbox3.Font.Name, (float)(9), __main_checkbox3.Font.Style);
			__main_checkbox3.AddEvents();
			__main_form5.Controls.Add(__main_checkbox3);
			htControls.Add("__main_checkbox3", (Control)__main_checkbox3);
			__main_button15 = new CEnhancedButton(this);
			__main_button15.name = "__main_button15";
			__main_button15.Left = (int)(75);
			__main_button15.Top = (int)(285);
			__main_button15.Width = (int)(90);
			__main_button15.Height = (int)(50);
			__main_button15.Text = "Закрити";
			__main_button15.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button15.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_button15.Enabled = bool.Parse("true".ToLower(cul));
			__main_button15.Visible = bool.Parse("true".ToLower(cul));
			__main_button15.Font = new Font( __main_button15.Font.Name, (float)(9), __main_button15.Font.Style);
			__main_button15.AddEvents();
			__main_form5.Controls.Add(__main_button15);
			htControls.Add("__main_button15", (Control)__main_button15);
			// Calculates both checked water sections together and asks once whether to pay.
			__main_button13 = new CEnhancedButton(this);
			__main_button13.name = "__main_button13";
			__main_button13.Left = (int)(75);
			__main_button13.Top = (int)(215);
			__main_button13.Width = (int)(90);
			__main_button13.Height = (int)(50);
			__main_button13.Text = "Розрахувати";
			__main_button13.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button13.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_button13.Enabled = bool.Parse("true".ToLower(cul));
			__main_button13.Visible = bool.Parse("true".ToLower(cul));
			__main_button13.Font = new Font( __main_button13.Font.Name, (float)(9), __main_button13.Font.Style);
			__main_button13.AddEvents();
			__main_form5.Controls.Add(__main_button13);
			htControls.Add("__main_button13", (Control)__main_button13);
			__main_textbox9 = new CEnhancedTextBox(this);
			__main_textbox9.name = "__main_textbox9";
			__main_textbox9.Left = (int)(145);
			__main_textbox9.Top = (int)(80);
			__main_textbox9.Width = (int)(75);
			__main_textbox9.Text = "";
			__main_textbox9.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox9.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox9.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox9.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox9.Height = (int)(22);
			__main_textbox9.Font = new Font( __main_textbox9.Font.Name, (float)(9), __main_textbox9.Font.Style);
			__main_textbox9.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox9.AddEvents();
			__main_form5.Controls.Add(__main_textbox9);
			htControls.Add("__main_textbox9", (Control)__main_textbox9);
			__main_textbox8 = new CEnhancedTextBox(this);
			__main_textbox8.name = "__main_textbox8";
			__main_textbox8.Left = (int)(15);
			__main_textbox8.Top = (int)(80);
			__main_textbox8.Width = (int)(75);
			__main_textbox8.Text = "";
			__main_textbox8.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox8.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox8.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox8.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox8.Height = (int)(22);
			__main_textbox8.Font = new Font( __main_textbox8.Font.Name, (float)(9), __main_textbox8.Font.Style);
			__main_textbox8.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox8.AddEvents();
			__main_form5.Controls.Add(__main_textbox8);
			htControls.Add("__main_textbox8", (Control)__main_textbox8);
			__main_label32 = new CEnhancedLabel(this);
			__main_label32.name = "__main_label32";
			__main_label32.Left = (int)(145);
			__main_label32.Top = (int)(60);
			__main_label32.Width = (int)(75);
			__main_label32.Height = (int)(20);
			__main_label32.Text = "Теперешні";
			__main_label32.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label32.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label32.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label32.Visible = bool.Parse("true".ToLower(cul));
			__main_label32.Transparent = bool.Parse("false".ToLower(cul));
			__main_label32.Font = new Font(__main_label32.Font.Name, (float)(9), __main_label32.Font.Style);
			__main_form5.Controls.Add(__main_label32);
			htControls.Add("__main_label32", (Control)__main_label32);
			__main_label31 = new CEnhancedLabel(this);
			__main_label31.name = "__main_label31";
			__main_label31.Left = (int)(15);
			__main_label31.Top = (int)(60);
			__main_label31.Width = (int)(75);
			__main_label31.Height = (int)(20);
			__main_label31.Text = "Попередні";
			__main_label31.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label31.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label31.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label31.Visible = bool.Parse("true".ToLower(cul));
			__main_label31.Transparent = bool.Parse("false".ToLower(cul));
			__main_label31.Font = new Font(__main_label31.Font.Name, (float)(9), __main_label31.Font.Style);
			__main_form5.Controls.Add(__main_label31);
			htControls.Add("__main_label31", (Control)__main_label31);
			__main_label30 = new CEnhancedLabel(this);
			__main_label30.name = "__main_label30";
			__main_label30.Left = (int)(155);
			__main_label30.Top = (int)(35);
			__main_label30.Width = (int)(75);
			__main_label30.Height = (int)(22);
			__main_label30.Text = "грн за м³";
			__main_label30.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label30.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label30.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label30.Visible = bool.Parse("true".ToLower(cul));
			__main_label30.Transparent = bool.Parse("false".ToLower(cul));
			__main_label30.Font = new Font(__main_label30.Font.Name, (float)(9), __main_label30.Font.Style);
			__main_form5.Controls.Add(__main_label30);
			htControls.Add("__main_label30", (Control)__main_label30);
			__main_textbox7 = new CEnhancedTextBox(this);
			__main_textbox7.name = "__main_textbox7";
			__main_textbox7.Left = (int)(70);
			__main_textbox7.Top = (int)(35);
			__main_textbox7.Width = (int)(75);
			__main_textbox7.Text = "";
			__main_textbox7.BackColor = System.Drawing.Color.FromArgb(-1);
			__main_textbox7.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_textbox7.Enabled = bool.Parse("true".ToLower(cul));
			__main_textbox7.Visible = bool.Parse("true".ToLower(cul));
			__main_textbox7.Height = (int)(22);
			__main_textbox7.Font = new Font( __main_textbox7.Font.Name, (float)(9), __main_textbox7.Font.Style);
			__main_textbox7.multiline = bool.Parse("false".ToLower(cul));
			__main_textbox7.AddEvents();
			__main_form5.Controls.Add(__main_textbox7);
			htControls.Add("__main_textbox7", (Control)__main_textbox7);
			__main_label29 = new CEnhancedLabel(this);
			__main_label29.name = "__main_label29";
			__main_label29.Left = (int)(15);
			__main_label29.Top = (int)(35);
			__main_label29.Width = (int)(50);
			__main_label29.Height = (int)(22);
			__main_label29.Text = "Тариф";
			__main_label29.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label29.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label29.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label29.Visible = bool.Parse("true".ToLower(cul));
			__main_label29.Transparent = bool.Parse("false".ToLower(cul));
			__main_label29.Font = new Font(__main_label29.Font.Name, (float)(9), __main_label29.Font.Style);
			__main_form5.Controls.Add(__main_label29);
			htControls.Add("__main_label29", (Control)__main_label29);
			// Statistics form. __main_table2 lists type, date and total paid for every record, and
			// __main_button8 closes the form.
			__main_form4 = new CEnhancedForm(this);
			__main_form4.name = "__main_form4";
			__main_form4.Text = "Статистика";
			__main_form4.BackColor = System.Drawing.Color.FromArgb(-2894893);

			__main_form4.graphics.FillRectangle(new SolidBrush(__main_form4.BackColor), 0, 0, (int)(__main_form4.Width), (int)(__main_form4.Height));
			__main_form4.AddEvents();
			htControls.Add("__main_form4", (Control) __main_form4);
			// Summary table. The handler registered as __main_table2_selectionchanged receives a
			// row number and reads the same index back from __main_table1, so both tables must
			// keep the same row order.
			__main_table2 = new CEnhancedTable(this, "__main_table2");
			__main_table2.name = "__main_table2";
			__main_table2.Left = (int)(0);
			__main_table2.Top = (int)(0);
			__main_table2.Width = (int)(240);
			__main_table2.Height = (int)(270);
			__main_table2.Text = "";
			__main_table2.propColor = System.Drawing.Color.FromArgb(-657931);
			__main_table2.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_table2.Enabled = bool.Parse("true".ToLower(cul));
			__main_table2.Visible = bool.Parse("true".ToLower(cul));
			__main_table2.Font = new Font(__main_table2.Font.Name, (float)(9), __main_table2.Font.Style);
			__main_table2.AddEvents();
			__main_form4.Controls.Add(__main_table2);
			htControls.Add("__main_table2", (Control)__main_table2);
			__main_button8 = new CEnhancedButton(this);
			__main_button8.name = "__main_button8";
			__main_button8.Left = (int)(75);
			__main_button8.Top = (int)(285);
			__main_button8.Width = (int)(90);
			__main_button8.Height = (int)(50);
			__main_button8.Text = "Закрити";
			__main_button8.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button8.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_button8.Enabled = bool.Parse("true".ToLower(cul));
			__main_button8.Visible = bool.Parse("true".ToLower(cul));
			__main_button8.Font = new Font( __main_button8.Font.Name, (float)(9), __main_button8.Font.Style);
			__main_button8.AddEvents();
			__main_form4.Controls.Add(__main_button8);
			htControls.Add("__main_button8", (Control)__main_button8);
			// Form holding __main_table1, the full record table whose thirteen columns are defined
			// in __main_app_start. That table is the source for both the CSV file and
			// __main_table2.
			__main_form6 = new CEnhancedForm(this);
			__main_form6.name = "__main_form6";
			__main_form6.Text = "Налаштування тарифів";
			__main_form6.BackColor = System.Drawing.Color.FromArgb(-2302756);

			__main_form6.graphics.FillRectangle(new SolidBrush(__main_form6.BackColor), 0, 0, (int)(__main_form6.Width), (int)(__main_form6.Height));
			__main_form6.AddEvents();
			htControls.Add("__main_form6", (Control) __main_form6);
			// Full record table. Every calculation and import appends to it; it is loaded from the
			// CSV at start and saved to it when the main form closes.
			__main_table1 = new CEnhancedTable(this, "__main_table1");
			__main_table1.name = "__main_table1";
			__main_table1.Left = (int)(0);
			__main_table1.Top = (int)(0);
			__main_table1.Width = (int)(240);
			__main_table1.Height = (int)(270);
			__main_table1.Text = "";
			__main_table1.propColor = System.Drawing.Color.FromArgb(-657931);
			__main_table1.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_table1.Enabled = bool.Parse("true".ToLower(cul));
			__main_table1.Visible = bool.Parse("true".ToLower(cul));
			__main_table1.Font = new Font(__main_table1.Font.Name, (float)(9), __main_table1.Font.Style);
			__main_table1.AddEvents();
			__main_form6.Controls.Add(__main_table1);
			htControls.Add("__main_table1", (Control)__main_table1);
			// Main menu form. The electricity, gas, water and payments buttons open the other
			// forms; __main_button9 and __main_menu2 exit; __main_menu1 shows program information.
			// Its registered close handler saves memo.ini and the record table.
			__main_form1 = new CEnhancedForm(this);
			__main_form1.name = "__main_form1";
			__main_form1.Text = "Комунальний калькулятор";
			__main_form1.BackColor = System.Drawing.Color.FromArgb(-2302756);

			__main_form1.graphics.FillRectangle(new SolidBrush(__main_form1.BackColor), 0, 0, (int)(__main_form1.Width), (int)(__main_form1.Height));
			__main_form1.AddEvents();
			htControls.Add("__main_form1", (Control) __main_form1);
			// Its text is replaced by var__main_verofprg in __main_app_start, so the value set
			// here shows only until then.
			__main_label10 = new CEnhancedLabel(this);
			__main_label10.name = "__main_label10";
			__main_label10.Left = (int)(190);
			__main_label10.Top = (int)(15);
			__main_label10.Width = (int)(35);
			__main_label10.Height = (int)(20);
			__main_label10.Text = "1.3";
			__main_label10.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label10.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label10.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label10.Visible = bool.Parse("true".ToLower(cul));
			__main_label10.Transparent = bool.Parse("false".ToLower(cul));
			__main_label10.Font = new Font(__main_label10.Font.Name, (float)(10), __main_label10.Font.Style);
			__main_form1.Controls.Add(__main_label10);
			htControls.Add("__main_label10", (Control)__main_label10);
			// Opens the statistics form, importing stat.his first if the file exists.
			__main_button3 = new CEnhancedButton(this);
			__main_button3.name = "__main_button3";
			__main_button3.Left = (int)(130);
			__main_button3.Top = (int)(120);
			__main_button3.Width = (int)(90);
			__main_button3.Height = (int)(50);
			__main_button3.Text = "Платежі";
			__main_button3.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button3.ForeColor = System.Drawing.Color.FromArgb(-8372224);
			__main_button3.Enabled = bool.Parse("true".ToLower(cul));
			__main_button3.Visible = bool.Parse("true".ToLower(cul));
			__main_button3.Font = new Font( __main_button3.Font.Name, (float)(10), __main_button3.Font.Style);
			__main_button3.AddEvents();
			__main_form1.Controls.Add(__main_button3);
			htControls.Add("__main_button3", (Control)__main_button3);
			__main_button12 = new CEnhancedButton(this);
			__main_button12.name = "__main_button12";
			__main_button12.Left = (int)(20);
			__main_button12.Top = (int)(120);
			__main_button12.Width = (int)(90);
			__main_button12.Height = (int)(50);
			__main_button12.Text = "Вода";
			__main_button12.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button12.ForeColor = System.Drawing.Color.FromArgb(-16776961);
			__main_button12.Enabled = bool.Parse("true".ToLower(cul));
			__main_button12.Visible = bool.Parse("true".ToLower(cul));
			__main_button12.Font = new Font( __main_button12.Font.Name, (float)(10), __main_button12.Font.Style);
			__main_button12.AddEvents();
			__main_form1.Controls.Add(__main_button12);
			htControls.Add("__main_button12", (Control)__main_button12);
			__main_button2 = new CEnhancedButton(this);
			__main_button2.name = "__main_button2";
			__main_button2.Left = (int)(130);
			__main_button2.Top = (int)(50);
			__main_button2.Width = (int)(90);
			__main_button2.Height = (int)(50);
			__main_button2.Text = "Газ";
			__main_button2.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button2.ForeColor = System.Drawing.Color.FromArgb(-16711681);
			__main_button2.Enabled = bool.Parse("true".ToLower(cul));
			__main_button2.Visible = bool.Parse("true".ToLower(cul));
			__main_button2.Font = new Font( __main_button2.Font.Name, (float)(10), __main_button2.Font.Style);
			__main_button2.AddEvents();
			__main_form1.Controls.Add(__main_button2);
			htControls.Add("__main_button2", (Control)__main_button2);
			__main_button1 = new CEnhancedButton(this);
			__main_button1.name = "__main_button1";
			__main_button1.Left = (int)(20);
			__main_button1.Top = (int)(50);
			__main_button1.Width = (int)(90);
			__main_button1.Height = (int)(50);
			__main_button1.Text = "Електрика";
			__main_button1.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button1.ForeColor = System.Drawing.Color.FromArgb(-65536);
			__main_button1.Enabled = bool.Parse("true".ToLower(cul));
			__main_button1.Visible = bool.Parse("true".ToLower(cul));
			__main_button1.Font = new Font( __main_button1.Font.Name, (float)(10), __main_button1.Font.Style);
			__main_button1.AddEvents();
			__main_form1.Controls.Add(__main_button1);
			htControls.Add("__main_button1", (Control)__main_button1);
			// Exit button. It closes mainForm when one is set, and otherwise calls CloseProgram
			// directly.
			__main_button9 = new CEnhancedButton(this);
			__main_button9.name = "__main_button9";
			__main_button9.Left = (int)(75);
			__main_button9.Top = (int)(195);
			__main_button9.Width = (int)(90);
			__main_button9.Height = (int)(50);
			__main_button9.Text = "Вихід";
			__main_button9.BackColor = System.Drawing.Color.FromArgb(-2830136);
			__main_button9.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_button9.Enabled = bool.Parse("true".ToLower(cul));
			__main_button9.Visible = bool.Parse("true".ToLower(cul));
			__main_button9.Font = new Font( __main_button9.Font.Name, (float)(10), __main_button9.Font.Style);
			__main_button9.AddEvents();
			__main_form1.Controls.Add(__main_button9);
			htControls.Add("__main_button9", (Control)__main_button9);
			__main_label2 = new CEnhancedLabel(this);
			__main_label2.name = "__main_label2";
			__main_label2.Left = (int)(30);
			__main_label2.Top = (int)(285);
			__main_label2.Width = (int)(200);
			__main_label2.Height = (int)(20);
			__main_label2.Text = "Ткачук О.І. 2011 Січеслав";
			__main_label2.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label2.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label2.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label2.Visible = bool.Parse("true".ToLower(cul));
			__main_label2.Transparent = bool.Parse("false".ToLower(cul));
			__main_label2.Font = new Font(__main_label2.Font.Name, (float)(9), __main_label2.Font.Style);
			__main_form1.Controls.Add(__main_label2);
			htControls.Add("__main_label2", (Control)__main_label2);
			__main_label1 = new CEnhancedLabel(this);
			__main_label1.name = "__main_label1";
			__main_label1.Left = (int)(20);
			__main_label1.Top = (int)(15);
			__main_label1.Width = (int)(175);
			__main_label1.Height = (int)(20);
			__main_label1.Text = "Комунальний калькулятор";
			__main_label1.BackColor = System.Drawing.Color.FromArgb(-2302756);
			__main_label1.ForeColor = System.Drawing.Color.FromArgb(-16777216);
			__main_label1.MyEnabled = bool.Parse("true".ToLower(cul));
			__main_label1.Visible = bool.Parse("true".ToLower(cul));
			__main_label1.Transparent = bool.Parse("false".ToLower(cul));
			__main_label1.Font = new Font(__main_label1.Font.Name, (float)(10), __main_label1.Font.Style);
			__main_form1.Controls.Add(__main_label1);
			htControls.Add("__main_label1", (Control)__main_label1);
			// Top menu attached to __main_form1 by name; __main_menu1 and __main_menu2 attach
			// under it by this menu's name.
			__main_menu3 = new CEnhancedMenu(this);
			__main_menu3.name = "__main_menu3";
			__main_menu3.Text = "Меню";
			__main_menu3.Enabled = bool.Parse("true".ToLower(cul));
			__main_menu3.Checked = bool.Parse("false".ToLower(cul));
			__main_menu3.AddToObject("__main_form1");
			__main_menu3.AddEvents();
			htControls.Add("__main_menu3", (Control)__main_menu3);
			__main_menu1 = new CEnhancedMenu(this);
			__main_menu1.name = "__main_menu1";
			__main_menu1.Text = "Про програму";
			__main_menu1.Enabled = bool.Parse("true".ToLower(cul));
			__main_menu1.Checked = bool.Parse("false".ToLower(cul));
			__main_menu1.AddToObject("__main_menu3");
			__main_menu1.AddEvents();
			htControls.Add("__main_menu1", (Control)__main_menu1);
			__main_menu2 = new CEnhancedMenu(this);
			__main_menu2.name = "__main_menu2";
			__main_menu2.Text = "Вихід";
			__main_menu2.Enabled = bool.Parse("true".ToLower(cul));
			__main_menu2.Checked = bool.Parse("false".ToLower(cul));
			__main_menu2.AddToObject("__main_menu3");
			__main_menu2.AddEvents();
			htControls.Add("__main_menu2", (Control)__main_menu2);
		}

		/// <summary>
		/// Start routine. It shows the main form, defines the thirteen columns of __main_table1 and
		/// loads the saved CSV, and defines the three columns of __main_table2. It then imports
		/// field values once from data.ini if that file exists, and finally restores field values
		/// from memo.ini. An error goes to ShowError and leaves the remaining steps undone.
		/// </summary>
		private string __main_app_start() {
			string strLine = "", t0 = "";
			try{
				__main_label10.Text = var__main_verofprg;
				__main_form1.show();
				// Column widths come from var__main_tabcolwidth scaled by fixX. With "80" and fixX
				// 1, the type column is (80 + 10) * 1 = 90 and every other column is 80; the int
				// cast drops any fraction a different fixX would give.
				__main_table1.AddCol(typeof(string), "Тип", (int) ((((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) + 10) * fixX), false);
				__main_table1.AddCol(typeof(string), "Дата", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				// Readings, limit, tariffs, consumption and payments are typed double, while type
				// and date are strings. The column order set here is the argument order every
				// AddRow on this table must follow.
				__main_table1.AddCol(typeof(double), "Попередні", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				__main_table1.AddCol(typeof(double), "Теперешні", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				__main_table1.AddCol(typeof(double), "Ліміт", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				__main_table1.AddCol(typeof(double), "Тариф1", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				__main_table1.AddCol(typeof(double), "Тариф2", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				__main_table1.AddCol(typeof(double), "Спожито1", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				__main_table1.AddCol(typeof(double), "Спожито2", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				__main_table1.AddCol(typeof(double), "Спожито3", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				__main_table1.AddCol(typeof(double), "Сплачено1", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				__main_table1.AddCol(typeof(double), "Сплачено2", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				__main_table1.AddCol(typeof(double), "Сплачено3", (int) (((var__main_tabcolwidth=="" ? 0 : double.Parse(var__main_tabcolwidth, cul))) * fixX), false);
				// The File.Exists result is turned into "True" or "False" and lowercased to
				// compare with "true"; the same pattern recurs for every file check in this class.
				// The check looks in b4pdir, while LoadCSV receives the bare file name.
				if (File.Exists(Path.Combine(b4pdir, var__main_datafile)).ToString(cul).ToLower(cul) == "true"){
					// Reads the table back with the same comma separator that SaveCSV uses in
					// __main_form1_close.
					__main_table1.LoadCSV(var__main_datafile, ',', bool.Parse("true".ToLower(cul)), bool.Parse("false".ToLower(cul)));
				};
				// Summary column widths are fixed numbers scaled by fixX: 105 + 70 + 60 = 235 at
				// fixX 1, inside the table's width of 240.
				__main_table2.AddCol(typeof(string), "Тип", (int) (((105)) * fixX), false);
				__main_table2.AddCol(typeof(string), "Дата", (int) (((70)) * fixX), false);
				__main_table2.AddCol(typeof(double), "Сума", (int) (((60)) * fixX), false);
				// One-time import: when data.ini exists, its first nine lines go into TextBox1 to
				// TextBox9 and the file is deleted, so the import never repeats. A missing line
				// fills its box with the "@eof@" marker instead.
				if (File.Exists(Path.Combine(b4pdir, "data.ini")).ToString(cul).ToLower(cul) == "true"){
					htStreams.Add("_main_c1", new CStreamReader(Path.Combine(b4pdir, "data.ini"), System.Text.Encoding.UTF8));
					{
						// The loop counter is kept both as text (t0, used to build the control
						// name) and as a number (t1), and runs from 1 up to and including 9.
						t0 = "1"; 
						var u0 = ((9)); 
						var t1 = (t0=="" ? 0 : double.Parse(t0, cul)); 
						// Each pass reads the next line into the box named TextBox plus the
						// counter, found through htControls. Boxes 1 to 3 are the electricity
						// inputs, 4 to 6 the gas inputs and 7 to 9 the cold-water inputs, each as
						// tariff, previous and current.
						while (t1 <= u0) { 
							((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + t0, "main").ToLower(cul)]).Text = (strLine=((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine())==null ? "@eof@" : strLine; 
							// Advances the numeric counter and refreshes its text form with cul,
							// so 1 becomes 2 and "2".
							double i = t1 = t1 + 1; 
							t0 = i.ToString(cul); 
						} 
					}
					// Closed and removed before the file is deleted. Removing the key also lets
					// __main_loaddataapp add the same channel name again right afterwards.
					if (htStreams.Contains("_main_c1")) {
						((IStream)htStreams["_main_c1"]).Close();
						htStreams.Remove("_main_c1");
						GC.Collect();
					};
					File.Delete(Path.Combine(b4pdir, "data.ini"));
				};
				// Runs after the data.ini import, so values saved in memo.ini overwrite imported
				// ones in the same boxes.
				__main_loaddataapp();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_app_start");
				return "";
			}
		}
		/// <summary>
		/// Opens the electricity form. It draws the form's two section lines, matches the limit
		/// boxes to __main_checkbox2, then shows the form. The lines are redrawn on every click,
		/// onto the surface painted in initialize.
		/// </summary>
		private string __main_button1_click() {
			try{
				// The point pairs (5,5)-(235,105) and (5,110)-(235,160) bracket the tariff
				// controls (tops 10 to 75) and the reading controls (tops 115 to 135).
				__main_form2.line(__main_form2.graphics,(5),(5),(235),(105),Color.FromArgb(-16777216),bool.Parse("true".ToLower(cul)),bool.Parse("false".ToLower(cul)));
				__main_form2.line(__main_form2.graphics,(5),(110),(235),(160),Color.FromArgb(-16777216),bool.Parse("true".ToLower(cul)),bool.Parse("false".ToLower(cul)));
				// Matching before show makes the enabled state agree with a checkbox value
				// restored from memo.ini.
				__main_setingpageelectrician();
				__main_form2.show();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button1_click");
				return "";
			}
		}
		/// <summary>
		/// Same steps for the gas form, with __main_checkbox1 deciding the state of its limit
		/// boxes.
		/// </summary>
		private string __main_button2_click() {
			try{
				__main_form3.line(__main_form3.graphics,(5),(5),(235),(105),Color.FromArgb(-16777216),bool.Parse("true".ToLower(cul)),bool.Parse("false".ToLower(cul)));
				__main_form3.line(__main_form3.graphics,(5),(110),(235),(160),Color.FromArgb(-16777216),bool.Parse("true".ToLower(cul)),bool.Parse("false".ToLower(cul)));
				__main_setingpagegas();
				__main_form3.show();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button2_click");
				return "";
			}
		}
		/// <summary>
		/// For the water form the second pair reaches down to 210, because the hot-water section
		/// runs from top 115 to its boxes at 185. Both sections are matched to their switches by
		/// __main_setingpagewater before showing.
		/// </summary>
		private string __main_button12_click() {
			try{
				__main_form5.line(__main_form5.graphics,(5),(5),(235),(105),Color.FromArgb(-16777216),bool.Parse("true".ToLower(cul)),bool.Parse("false".ToLower(cul)));
				__main_form5.line(__main_form5.graphics,(5),(110),(235),(210),Color.FromArgb(-16777216),bool.Parse("true".ToLower(cul)),bool.Parse("false".ToLower(cul)));
				__main_setingpagewater();
				__main_form5.show();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button12_click");
				return "";
			}
		}
		/// <summary>
		/// Opens the statistics form. If stat.his exists, each of its lines is imported into
		/// __main_table1 once and the file deleted. Then __main_table2 is rebuilt from
		/// __main_table1 and the statistics form is shown.
		/// </summary>
		private string __main_button3_click() {
			string strLine = "", t0 = "", t1 = "", t2 = "", t3 = "", t4 = "", t5 = "", t6 = "", t7 = "";
			try{
				if (File.Exists(Path.Combine(b4pdir, "stat.his")).ToString(cul).ToLower(cul).ToLower(cul) == "true"){
					htStreams.Add("_main_c2", new CStreamReader(Path.Combine(b4pdir, "stat.his"), System.Text.Encoding.UTF8));
					// Reads the first line. A null from ReadLine at end of file becomes the
					// "@eof@" marker that stops the loop, so an empty file ends it at once.
					strLine = (strLine=((System.IO.StreamReader)htStreams["_main_c2"]).ReadLine())==null ? "@eof@" : strLine; 
					while (!(LCompareEqual(strLine,"@eof@"))) {
						// Fields are split on single spaces, so two spaces in a row produce an
						// empty field and shift every later position used below.
						var__main_his_comp = strLine.Split(" ".ToCharArray());
						bool predicate0 = false;
						// The first field selects the type name: the three single-letter codes map
						// to the electricity, gas and cold-water names. When it matches none of
						// them, t1 keeps its value from the previous line, or stays empty on the
						// first line.
						switch (predicate0 ? null : (t0 = var__main_his_comp[(0)]) == null ? "" : t0) {
							case "Е" : 
								t1 = var__main_electrician;
							predicate0 = true;
							break;
							case "Г" : 
								t1 = var__main_gas;
							predicate0 = true;
							break;
							case "В" : 
								t1 = var__main_coldwater;
							predicate0 = true;
							break;
						}
						// Lines with fewer than seven fields are skipped. Fields map to columns as
						// 1 date, 2 first tariff, 3 previous, 4 current, 5 total consumption and 6
						// total paid, and every other column gets "0". For example, "В d 8.5 10 15
						// 5 42.5" adds a cold-water row with 5 consumed and 42.5 paid, shown in
						// the short detail form because its limit is "0".
						if (var__main_his_comp.Length >= 7) __main_table1.AddRow(t1, ((t2 = var__main_his_comp[(1)]) == null ? "" : t2), ((t3 = var__main_his_comp[(3)]) == null ? "" : t3), ((t4 = var__main_his_comp[(4)]) == null ? "" : t4), "0", ((t5 = var__main_his_comp[(2)]) == null ? "" : t5), "0", ((t6 = var__main_his_comp[(5)]) == null ? "" : t6), "0", "0", ((t7 = var__main_his_comp[(6)]) == null ? "" : t7), "0", "0");
						strLine = (strLine=((System.IO.StreamReader)htStreams["_main_c2"]).ReadLine())==null ? "@eof@" : strLine; 
					}
					if (htStreams.Contains("_main_c2")) {
						((IStream)htStreams["_main_c2"]).Close();
						htStreams.Remove("_main_c2");
						GC.Collect();
					};
					// Deleting the history file after the import keeps a later click from adding
					// the same rows again.
					File.Delete(Path.Combine(b4pdir, "stat.his"));
				};
				// Runs whether or not a file was imported, so the summary always reflects the
				// current __main_table1.
				__main_createtab2();
				__main_form4.show();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button3_click");
				return "";
			}
		}
		/// <summary>
		/// Electricity calculation; the string arguments are control-number suffixes. Validation
		/// gets tariff TextBox1, previous TextBox2, current TextBox3, switch CheckBox2, limit
		/// TextBox12 and over-limit tariff TextBox11. The calculation takes the same controls in
		/// its own parameter order, plus the unit, the type name, form 2 to close and form 4 to
		/// show.
		/// </summary>
		private string __main_button4_click() {
			try{
				// Proceeds only on the exact string "true"; validation returns an empty string
				// after showing its warning.
				if (((string)(__main_perevirka("1","2","3","2","12","11"))) == "true") {
					__main_calculation("1","2","3","11","12","2",var__main_kvth,var__main_electrician,"2","4");
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button4_click");
				return "";
			}
		}
		/// <summary>
		/// Gas version: tariff TextBox4, previous TextBox5, current TextBox6, switch CheckBox1,
		/// limit TextBox10 and over-limit tariff TextBox13. On Yes, gas form 3 closes and
		/// statistics form 4 opens.
		/// </summary>
		private string __main_button6_click() {
			try{
				if (((string)(__main_perevirka("4","5","6","1","10","13"))) == "true") {
					__main_calculation("4","5","6","13","10","1",var__main_mkub,var__main_gas,"3","4");
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button6_click");
				return "";
			}
		}
		/// <summary>
		/// Computes the bill for one meter from controls named by number, asks whether to pay, and
		/// on Yes records it. a is the base tariff box, b the previous and c the current reading, d
		/// the over-limit tariff box, e the limit box and f the limit switch. unit and typeofcalc
		/// label the message and the row, and fclose and fshow are form numbers. Results land in
		/// the shared var__main_ fields, which the recorded row then copies.
		/// </summary>
		private string __main_calculation(string var__main_a, string var__main_b, string var__main_c, string var__main_d, string var__main_e, string var__main_f, string var__main_unit, string var__main_typeofcalc, string var__main_fclose, string var__main_fshow) {
			string t0 = "", t1 = "";
			try{
				// Consumption is current minus previous, both parsed with cul; for example,
				// previous 100 and current 250 give "150". Every caller runs validation first,
				// which ensures both readings are filled and current is not below previous.
				var__main_spojito = (((double.Parse(((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_c, "main").ToLower(cul)]).Text, cul)) - (double.Parse(((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_b, "main").ToLower(cul)]).Text, cul)))).ToString(cul);
				bool predicate0 = false;
				// Branches on the limit switch's state as text, "true" or "false".
				switch (predicate0 ? null : ((IChecked)htControls["_" + Other.FixRuntimeControlName("CheckBox" + var__main_f, "main").ToLower(cul)]).Checked.ToString(cul).ToLower(cul) == null ? "" : ((IChecked)htControls["_" + Other.FixRuntimeControlName("CheckBox" + var__main_f, "main").ToLower(cul)]).Checked.ToString(cul).ToLower(cul)) {
					case "true" : 
						// With the limit on, the limit is taken as text from box e; the parses
						// below treat an empty string as 0.
						var__main_lim = ((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_e, "main").ToLower(cul)]).Text;
						// Above the limit, the excess is charged at tariff d and the limit amount
						// at tariff a. Worked example: consumption 150, limit 100, tariff 0.5 and
						// over-limit tariff 1.2 give an excess of 50, 50 * 1.2 = 60 and 100 * 0.5
						// = 50, for a total of 110.
						if (((var__main_spojito=="" ? 0 : double.Parse(var__main_spojito, cul))) > ((var__main_lim=="" ? 0 : double.Parse(var__main_lim, cul)))) {
							var__main_giperlim = (((var__main_spojito=="" ? 0 : double.Parse(var__main_spojito, cul))) - ((var__main_lim=="" ? 0 : double.Parse(var__main_lim, cul)))).ToString(cul);
							var__main_splatitigiperlim = (((var__main_giperlim=="" ? 0 : double.Parse(var__main_giperlim, cul))) * (double.Parse(((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_d, "main").ToLower(cul)]).Text, cul))).ToString(cul);
							var__main_splatitilim = (((var__main_lim=="" ? 0 : double.Parse(var__main_lim, cul))) * (double.Parse(((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_a, "main").ToLower(cul)]).Text, cul))).ToString(cul);
							// Each part is rounded to two decimals before the two are summed, so
							// the total equals the sum of the rounded parts; 12.344 and 7.111
							// become 12.34 and 7.11, totalling 19.45. Math.Round without a mode
							// rounds exact midpoints to even.
							var__main_splatitilim = Math.Round((var__main_splatitilim=="" ? 0 : double.Parse(var__main_splatitilim, cul)), 2).ToString(cul);
							var__main_splatitigiperlim = Math.Round((var__main_splatitigiperlim=="" ? 0 : double.Parse(var__main_splatitigiperlim, cul)), 2).ToString(cul);
							var__main_splatiti = (((var__main_splatitilim=="" ? 0 : double.Parse(var__main_splatitilim, cul))) + ((var__main_splatitigiperlim=="" ? 0 : double.Parse(var__main_splatitigiperlim, cul)))).ToString(cul);
							// Shows the split bill and stores the answer as "6" for Yes or "7" for
							// No.
							var__main_ask = ((int)MessageBox.Show("Спожито:\r\n" + "По ліміту - " + var__main_lim + " " + var__main_unit + "\r\n" + "Понад ліміту - " + var__main_giperlim + " " + var__main_unit + "\r\n" + "Всього - " + var__main_spojito + " " + var__main_unit + "\r\n" + "\r\n" + "До сплати:\r\n" + "По ліміту - " + var__main_splatitilim + " " + var__main_currency + "\r\n" + "Понад ліміту - " + var__main_splatitigiperlim + " " + var__main_currency + "\r\n" + "Всього - " + var__main_splatiti + " " + var__main_currency, "Рахунок " + "\"" + var__main_typeofcalc + "\"" + ". Сплатити?", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
						}; 
						// At or below the limit, everything is charged at tariff a, and the split
						// fields record the whole consumption as within the limit and nothing
						// above it. The branch above leaves consumption still greater than the
						// limit, so at most one of the two branches runs.
						if (((var__main_spojito=="" ? 0 : double.Parse(var__main_spojito, cul))) <= ((var__main_lim=="" ? 0 : double.Parse(var__main_lim, cul)))) {
							var__main_splatiti = ((double.Parse(((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_a, "main").ToLower(cul)]).Text, cul)) * ((var__main_spojito=="" ? 0 : double.Parse(var__main_spojito, cul)))).ToString(cul);
							var__main_splatiti = Math.Round((var__main_splatiti=="" ? 0 : double.Parse(var__main_splatiti, cul)), 2).ToString(cul);
							var__main_lim = var__main_spojito;
							var__main_giperlim = "0";
							var__main_splatitilim = var__main_splatiti;
							var__main_splatitigiperlim = "0";
							var__main_ask = ((int)MessageBox.Show("Спожито:\r\n" + "Всього - " + var__main_spojito + " " + var__main_unit + "\r\n" + "\r\n" + "До сплати:\r\n" + "Всього - " + var__main_splatiti + " " + var__main_currency, "Рахунок " + "\"" + var__main_typeofcalc + "\"" + ". Сплатити?", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
						}; break;
					case "false" : 
						// Without a limit, the whole consumption is charged at tariff a and the
						// limit and split fields are all "0"; for example, 150 at 0.5 gives 75.
						var__main_splatiti = ((double.Parse(((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_a, "main").ToLower(cul)]).Text, cul)) * ((var__main_spojito=="" ? 0 : double.Parse(var__main_spojito, cul)))).ToString(cul);
						var__main_splatiti = Math.Round((var__main_splatiti=="" ? 0 : double.Parse(var__main_splatiti, cul)), 2).ToString(cul);
						var__main_lim = "0";
						var__main_giperlim = "0";
						var__main_splatitilim = "0";
						var__main_splatitigiperlim = "0";
						var__main_ask = ((int)MessageBox.Show("Спожито:\r\n" + "Всього - " + var__main_spojito + " " + var__main_unit + "\r\n" + "\r\n" + "До сплати:\r\n" + "Всього - " + var__main_splatiti + " " + var__main_currency, "Рахунок " + "\"" + var__main_typeofcalc + "\"" + ". Сплатити?", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul); break;
				}
				bool predicate1 = false;
				// Only "6" and "7" act: Yes records the bill and moves to statistics, No just
				// closes the calculator, and any other value does nothing.
				switch (predicate1 ? null : var__main_ask == null ? "" : var__main_ask) {
					case "6" : 
						// Empty over-limit tariff or limit boxes, as left when the switch is off,
						// are stored as "0" so the double columns of the row get a number.
						if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_d, "main").ToLower(cul)]).Text == "") {
							t0 = "0";
						}else {
							t0 = ((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_d, "main").ToLower(cul)]).Text;
						};
						if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_e, "main").ToLower(cul)]).Text == "") {
							t1 = "0";
						}else {
							t1 = ((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_e, "main").ToLower(cul)]).Text;
						};
						// Row values follow the thirteen-column order of __main_table1: type; date
						// as day.month.year without leading zeros; previous; current; limit box;
						// base tariff; over-limit tariff; total, within-limit and above-limit
						// consumption; total, within-limit and above-limit payment. The next two
						// assignments then move the current reading into the previous box and
						// clear the current box for the next period.
						__main_table1.AddRow(var__main_typeofcalc, System.DateTime.Now.Day.ToString(cul) + "." + System.DateTime.Now.Month.ToString(cul) + "." + System.DateTime.Now.Year.ToString(cul), ((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_b, "main").ToLower(cul)]).Text, ((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_c, "main").ToLower(cul)]).Text, t1, ((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_a, "main").ToLower(cul)]).Text, t0, var__main_spojito, var__main_lim, var__main_giperlim, var__main_splatiti, var__main_splatitilim, var__main_splatitigiperlim);
						((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_b, "main").ToLower(cul)]).Text = ((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_c, "main").ToLower(cul)]).Text;
						((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_c, "main").ToLower(cul)]).Text = "";
						// The summary is rebuilt before the statistics form opens, so the new row
						// appears in it.
						__main_createtab2();
						((CEnhancedForm)htControls["_" + Other.FixRuntimeControlName("Form" + var__main_fclose, "main").ToLower(cul)]).close();
						((CEnhancedForm)htControls["_" + Other.FixRuntimeControlName("Form" + var__main_fshow, "main").ToLower(cul)]).show();
						break;
					// No closes only the calculator form; nothing is recorded and the boxes keep
					// their values.
					case "7" : 
						((CEnhancedForm)htControls["_" + Other.FixRuntimeControlName("Form" + var__main_fclose, "main").ToLower(cul)]).close();
						break;
				}
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_calculation");
				return "";
			}
		}
		/// <summary>
		/// Water calculation for up to two meters. Each checked section is validated and priced as
		/// consumption times tariff, rounded to two decimals, and a failed check returns at once.
		/// One combined message asks whether to pay. On Yes, each checked section adds its own row,
		/// moves its current reading into previous and clears current; the summary is then rebuilt
		/// and statistics shown.
		/// </summary>
		private string __main_button13_click() {
			string t0 = "", t1 = "", t2 = "", t3 = "", t4 = "";
			try{
				t0 = "";
				bool predicate0 = false;
				// The cold section runs only when __main_checkbox3 is checked.
				switch (predicate0 ? null : (__main_checkbox3.Checked.ToString(cul).ToLower(cul) == null ? "" : __main_checkbox3.Checked.ToString(cul).ToLower(cul))) {
					case "true" : 
						if (((string)(__main_perevirka_water("7","8","9",var__main_coldwater))) == "true") {
							// Cold-water worked example: previous 10, current 15 and tariff 8.5
							// give t1 = 5 and t2 = 42.5.
							t1 = ((double.Parse(((System.Windows.Forms.Control)(__main_textbox9)).Text, cul)) - (double.Parse(((System.Windows.Forms.Control)(__main_textbox8)).Text, cul))).ToString(cul);
							t2 = (double.Parse(((System.Windows.Forms.Control)(__main_textbox7)).Text, cul) * ((t1=="" ? 0 : double.Parse(t1, cul)))).ToString(cul);
							// t3 briefly holds the rounded cost, which is copied back into t2 for
							// the row. t3 is reused for hot-water consumption below.
							t3 = Math.Round((t2=="" ? 0 : double.Parse(t2, cul)), 2).ToString(cul);
							t2 = t3.ToString(cul);
							t0 = "Спожито:\r\n" + "Холодної - " + t1 + " " + var__main_mkub + "\r\n" + "До сплати:\r\n" + "холодної - " + t2 + " " + var__main_currency;
						}else {
							return "";
						}break;
				}
				bool predicate1 = false;
				// Hot section: t3 becomes its consumption and t4 its rounded cost. Its text is
				// appended to the cold text when cold is also checked, and starts a fresh message
				// otherwise.
				switch (predicate1 ? null : (__main_checkbox4.Checked.ToString(cul).ToLower(cul) == null ? "" : __main_checkbox4.Checked.ToString(cul).ToLower(cul))) {
					case "true" : 
						if (((string)(__main_perevirka_water("14","15","16",var__main_hotwater))) == "true") {
							t3 = ((double.Parse(((System.Windows.Forms.Control)(__main_textbox16)).Text, cul)) - (double.Parse(((System.Windows.Forms.Control)(__main_textbox15)).Text, cul))).ToString(cul);
							t4 = (double.Parse(((System.Windows.Forms.Control)(__main_textbox14)).Text, cul) * ((t3=="" ? 0 : double.Parse(t3, cul)))).ToString(cul);
							t4 = Math.Round((t4=="" ? 0 : double.Parse(t4, cul)), 2).ToString(cul);
							bool predicate2 = false;
							switch (predicate2 ? null : (__main_checkbox3.Checked.ToString(cul).ToLower(cul) == null ? "" : __main_checkbox3.Checked.ToString(cul).ToLower(cul))) {
								case "true" : 
									t0 = t0 + "\r\n\r\n" + "Спожито:\r\n" + "Гарячої - " + t3 + " " + var__main_mkub + "\r\n" + "До сплати:\r\n" + "горячої - " + t4 + " " + var__main_currency;
								predicate2 = true;
								break;
								case "false" : 
									t0 = "Спожито:\r\n" + "Гарячої - " + t3 + " " + var__main_mkub + "\r\n" + "До сплати:\r\n" + "горячої - " + t4 + " " + var__main_currency;
								predicate2 = true;
								break;
							}
						}else {
							return "";
						}break;
				}
				// With neither section checked, no dialog appears and the method returns without
				// recording anything.
				if ((__main_checkbox3.Checked.ToString(cul).ToLower(cul) == "true") || (__main_checkbox4.Checked.ToString(cul).ToLower(cul)) == "true") {
					var__main_ask = ((int)MessageBox.Show(t0, "Рахунок Води. Сплатити?", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
					bool predicate3 = false;
					switch (predicate3 ? null : var__main_ask == null ? "" : var__main_ask) {
						case "6" : 
							bool predicate4 = false;
							switch (predicate4 ? null : (__main_checkbox3.Checked.ToString(cul).ToLower(cul) == null ? "" : __main_checkbox3.Checked.ToString(cul).ToLower(cul))) {
								case "true" : 
									// Water rows leave the limit, over-limit tariff and split
									// columns at "0", so the statistics detail shows them in the
									// short form.
									__main_table1.AddRow(var__main_coldwater, System.DateTime.Now.Day.ToString(cul) + "." + System.DateTime.Now.Month.ToString(cul) + "." + System.DateTime.Now.Year.ToString(cul), ((System.Windows.Forms.Control)(__main_textbox8)).Text, ((System.Windows.Forms.Control)(__main_textbox9)).Text, "0", ((System.Windows.Forms.Control)(__main_textbox7)).Text, "0", t1, "0", "0", t2, "0", "0");
									((System.Windows.Forms.Control)(__main_textbox8)).Text = ((System.Windows.Forms.Control)(__main_textbox9)).Text;
									((System.Windows.Forms.Control)(__main_textbox9)).Text = "";
								predicate4 = true;
								break;
							}
							bool predicate5 = false;
							switch (predicate5 ? null : (__main_checkbox4.Checked.ToString(cul).ToLower(cul) == null ? "" : __main_checkbox4.Checked.ToString(cul).ToLower(cul))) {
								case "true" : 
									__main_table1.AddRow(var__main_hotwater, System.DateTime.Now.Day.ToString(cul) + "." + System.DateTime.Now.Month.ToString(cul) + "." + System.DateTime.Now.Year.ToString(cul), ((System.Windows.Forms.Control)(__main_textbox15)).Text, ((System.Windows.Forms.Control)(__main_textbox16)).Text, "0", ((System.Windows.Forms.Control)(__main_textbox14)).Text, "0", t3, "0", "0", t4, "0", "0");
									((System.Windows.Forms.Control)(__main_textbox15)).Text = ((System.Windows.Forms.Control)(__main_textbox16)).Text;
									((System.Windows.Forms.Control)(__main_textbox16)).Text = "";
								predicate5 = true;
								break;
							}
							__main_createtab2();
							__main_form5.close();
							__main_form4.show();
							break;
						// No closes the water form without recording, leaving both sections'
						// values in place.
						case "7" : 
							__main_form5.close();
							break;
					}
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button13_click");
				return "";
			}
		}
		/// <summary>
		/// Rebuilds __main_table2 from __main_table1. It clears the summary, then copies type, date
		/// and total paid for every row index from 0 to count minus one of table1's default view,
		/// in the same order. That keeps the row numbers aligned, which
		/// __main_table2_selectionchanged relies on to read the details back from __main_table1.
		/// </summary>
		private string __main_createtab2() {
			string t0 = "", t1 = "";
			try{
				t0 = "0";
				// Clear removes all rows and AcceptChanges then commits the change, so the table
				// starts empty with nothing pending.
				__main_table2.dataTable.Clear();
				__main_table2.dataTable.AcceptChanges();
				t0 = "0";
				// The upper bound is count minus one: 3 rows give indices 0, 1 and 2, and an empty
				// table gives -1, so the loop does not run.
				t1 = ((double)(__main_table1.dataTable.DefaultView.Count-1)).ToString(cul);
				while ((t0=="" ? 0 : double.Parse(t0, cul)) <= (t1=="" ? 0 : double.Parse(t1, cul))) {
					// Each cell is cast to string, and the paid sum enters the summary's double
					// column through AddRow.
					__main_table2.AddRow(((string)(__main_table1.GetCell("Тип",(int)((t0=="" ? 0 : double.Parse(t0, cul))),bool.Parse("true".ToLower(cul))))), ((string)(__main_table1.GetCell("Дата",(int)((t0=="" ? 0 : double.Parse(t0, cul))),bool.Parse("true".ToLower(cul))))), ((string)(__main_table1.GetCell("Сплачено1",(int)((t0=="" ? 0 : double.Parse(t0, cul))),bool.Parse("true".ToLower(cul))))));
					double i = (t0=="" ? 0 : double.Parse(t0, cul)) + 1; t0 = i.ToString(cul);
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_createtab2");
				return "";
			}
		}
		/// <summary>
		/// Close handler of the main form. It writes field values to memo.ini first, then saves the
		/// record table as a comma-separated file, passing true as SaveCSV's flag.
		/// __main_savedataapp catches its own errors, so a failure there still lets the table save
		/// run.
		/// </summary>
		private string __main_form1_close() {
			try{
				__main_savedataapp();
				__main_table1.SaveCSV(var__main_datafile, ',', bool.Parse("true".ToLower(cul)));
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_form1_close");
				return "";
			}
		}
		/// <summary>
		/// Shows the details of the record whose row number arrives as text. The unit comes from
		/// the type text, and the limit column chooses the layout. Any value other than the exact
		/// text "0" gives the long form, with limit, both tariffs and the split figures; "0" gives
		/// the short form, with one tariff, the consumption and the payment.
		/// </summary>
		private string __main_table2_selectionchanged(string var__main_colname, string var__main_row) {
			string t0 = "";
			try{
				bool predicate0 = false;
				// Picks the unit by type: electricity records get the kilowatt-hour label, and gas
				// and both water types the cubic-metre label. Any other type text leaves it empty.
				switch (predicate0 ? null : ((string)(__main_table1.GetCell("Тип",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" == null ? "" : ((string)(__main_table1.GetCell("Тип",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "") {
					case "Електрика" : 
						t0 = var__main_kvth;
					predicate0 = true;
					break;
					case "Газ" : 
						t0 = var__main_mkub;
					predicate0 = true;
					break;
					case "Холодна вода" : 
						t0 = var__main_mkub;
					predicate0 = true;
					break;
					case "Гаряча вода" : 
						t0 = var__main_mkub;
					predicate0 = true;
					break;
				};
				// The limit cell is compared as text with "0", so only that exact text selects the
				// short form.
				if ((!(((string)((string)(__main_table1.GetCell("Ліміт",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" == "0"))).ToString(cul).ToLower(cul).ToLower(cul) == "true"){
					((int)MessageBox.Show("Дата сплати " + ((string)(__main_table1.GetCell("Дата",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + "\r\n" + "Ліміт - " + ((string)(__main_table1.GetCell("Ліміт",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + t0 + "\r\n" + "Тариф:\r\n" + "по ліміту - " + ((string)(__main_table1.GetCell("Тариф1",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + var__main_currency + "\r\n" + "понад ліміту - " + ((string)(__main_table1.GetCell("Тариф2",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + var__main_currency + "\r\n" + "Лічильник:\r\n" + "Попередні - " + ((string)(__main_table1.GetCell("Попередні",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + "\r\n" + "Теперешні - " + ((string)(__main_table1.GetCell("Теперешні",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + "\r\n" + "Спожито:\r\n" + "всього - " + ((string)(__main_table1.GetCell("Спожито1",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + t0 + "\r\n" + "по ліміту - " + ((string)(__main_table1.GetCell("Спожито2",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + t0 + "\r\n" + "понад ліміту - " + ((string)(__main_table1.GetCell("Спожито3",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + t0 + "\r\n" + "Сплачено:\r\n" + "всього - " + ((string)(__main_table1.GetCell("Сплачено1",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + var__main_currency + "\r\n" + "по ліміту - " + ((string)(__main_table1.GetCell("Сплачено2",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + var__main_currency + "\r\n" + "понад ліміту - " + ((string)(__main_table1.GetCell("Сплачено3",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + var__main_currency, "Рахунок за " + ((string)(__main_table1.GetCell("Тип",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1)).ToString(cul);
				}else {
					((int)MessageBox.Show("Дата сплати " + ((string)(__main_table1.GetCell("Дата",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + "\r\n" + "Тариф - " + ((string)(__main_table1.GetCell("Тариф1",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + var__main_currency + "\r\n" + "Лічильник:\r\n" + "Попередні - " + ((string)(__main_table1.GetCell("Попередні",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + "\r\n" + "Теперешні - " + ((string)(__main_table1.GetCell("Теперешні",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + "\r\n" + "Спожито - " + ((string)(__main_table1.GetCell("Спожито1",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + t0 + "\r\n" + "Сплачено - " + ((string)(__main_table1.GetCell("Сплачено1",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + " " + var__main_currency, "Рахунок за " + ((string)(__main_table1.GetCell("Тип",(int)((var__main_row=="" ? 0 : double.Parse(var__main_row, cul))),bool.Parse("true".ToLower(cul))))) + "" + "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1)).ToString(cul);
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_table2_selectionchanged");
				return "";
			}
		}
		/// <summary>
		/// Validates one calculator's inputs by control number. It returns "true" only when every
		/// check passes; otherwise it shows one warning for the first problem found. The checks run
		/// in order: tariff empty, tariff exactly "0", previous empty, current empty, current below
		/// previous. When switch d is checked, it also checks limit exactly "0" or empty and
		/// over-limit tariff exactly "0" or empty. A non-numeric reading makes double.Parse throw,
		/// which goes to ShowError and returns an empty string.
		/// </summary>
		private string __main_perevirka(string var__main_a, string var__main_b, string var__main_c, string var__main_d, string var__main_e, string var__main_f) {
			try{
				// Zero tests are exact text matches: "0" is rejected, but "0.0" or "00" passes.
				if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_a, "main").ToLower(cul)]).Text == "") {
					((int)MessageBox.Show("Заповніть поле " + "\"" + "тариф" + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
				} else if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_a, "main").ToLower(cul)]).Text == "0") {
					((int)MessageBox.Show("Безкоштовні тарифи не існують", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
				} else if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_b, "main").ToLower(cul)]).Text == "") {
					((int)MessageBox.Show("Заповніть поле " + "\"" + "попередні" + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
				} else if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_c, "main").ToLower(cul)]).Text == "") {
					((int)MessageBox.Show("Заповніть поле " + "\"" + "теперешні" + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
				} else if ((double.Parse(((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_c, "main").ToLower(cul)]).Text, cul)) < (double.Parse(((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_b, "main").ToLower(cul)]).Text, cul))) {
					((int)MessageBox.Show("\"" + "Теперішні" + "\"" + " менші за " + "\"" + "попередні" + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
				}else {
					// Reached only when the basic checks pass; the limit boxes matter only when
					// switch d is checked.
					if (((IChecked)htControls["_" + Other.FixRuntimeControlName("CheckBox" + var__main_d, "main").ToLower(cul)]).Checked.ToString(cul).ToLower(cul) == "true") {
						if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_e, "main").ToLower(cul)]).Text == "0") {
							((int)MessageBox.Show("Заповніть поле " + "\"" + "ліміт" + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
							return "";
						} else if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_e, "main").ToLower(cul)]).Text == "") {
							((int)MessageBox.Show("Заповніть поле " + "\"" + "ліміт" + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
							return "";
						} else if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_f, "main").ToLower(cul)]).Text == "0") {
							((int)MessageBox.Show("Безкоштовні тарифи не існують", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
							return "";
						} else if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_f, "main").ToLower(cul)]).Text == "") {
							((int)MessageBox.Show("Заповніть поле " + "\"" + "тариф понад ліміту" + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
							return "";
						};
						return "true";
					};
					return "true";
				};
				// Reached after any warning; callers treat this empty string as failure and do not
				// calculate.
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_perevirka");
				return "";
			}
		}
		/// <summary>
		/// Water version of the checks for one section: tariff a, previous b and current c, with
		/// typewater naming the section in every warning. There are no limit checks, and it returns
		/// "true" only when all checks pass.
		/// </summary>
		private string __main_perevirka_water(string var__main_a, string var__main_b, string var__main_c, string var__main_typewater) {
			try{
				if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_a, "main").ToLower(cul)]).Text == "") {
					((int)MessageBox.Show("Заповніть поле " + "\"" + "тариф" + "\"" + " в " + "\"" + var__main_typewater + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
				} else if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_a, "main").ToLower(cul)]).Text == "0") {
					((int)MessageBox.Show("Безкоштовні тарифи " + "\"" + var__main_typewater + "\"" + " не існують", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
				} else if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_b, "main").ToLower(cul)]).Text == "") {
					((int)MessageBox.Show("Заповніть поле " + "\"" + "попередні" + "\"" + " в " + "\"" + var__main_typewater + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
				} else if (((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_c, "main").ToLower(cul)]).Text == "") {
					((int)MessageBox.Show("Заповніть поле " + "\"" + "теперешні" + "\"" + " в " + "\"" + var__main_typewater + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
				} else if ((double.Parse(((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_c, "main").ToLower(cul)]).Text, cul)) < (double.Parse(((IText)htControls["_" + Other.FixRuntimeControlName("TextBox" + var__main_b, "main").ToLower(cul)]).Text, cul))) {
					((int)MessageBox.Show("\"" + "теперішні" + "\"" + " в " + "\"" + var__main_typewater + "\"" + " менші за " + "\"" + "попередні" + "\"", "Увага!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)).ToString(cul);
				}else {
					return "true";
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_perevirka_water");
				return "";
			}
		}
		/// <summary>
		/// Exit: closes mainForm when it is set, and otherwise shuts down directly through
		/// CloseProgram.
		/// </summary>
		private string __main_button9_click() {
			try{
				if (mainForm != null) mainForm.Close(); else this.CloseProgram();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button9_click");
				return "";
			}
		}
		/// <summary>
		/// The close buttons of the calculator and statistics forms each close only their own form;
		/// typed values stay in the boxes.
		/// </summary>
		private string __main_button10_click() {
			try{
				__main_form2.close();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button10_click");
				return "";
			}
		}
		private string __main_button11_click() {
			try{
				__main_form3.close();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button11_click");
				return "";
			}
		}
		private string __main_button8_click() {
			try{
				__main_form4.close();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button8_click");
				return "";
			}
		}
		private string __main_button15_click() {
			try{
				__main_form5.close();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_button15_click");
				return "";
			}
		}
		/// <summary>
		/// Shows the program name and the version from var__main_verofprg in an OK-only box.
		/// </summary>
		private string __main_menu1_click() {
			try{
				((int) MessageBox.Show("Програма: " + "\"" + "Комунальний калькулятор" + "\"" + "версія " + var__main_verofprg + "\r\n" + "Автор: Олег Ткачук" + "\r\n" + "e-mail: author@mail.example", "Про програму", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1)).ToString(cul);
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_menu1_click");
				return "";
			}
		}
		/// <summary>
		/// Menu exit, with the same steps as __main_button9_click.
		/// </summary>
		private string __main_menu2_click() {
			try{
				if (mainForm != null) mainForm.Close(); else this.CloseProgram();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_menu2_click");
				return "";
			}
		}
		/// <summary>
		/// Checkbox clicks re-match the enabled state of their form's boxes to the switch. Both
		/// water checkboxes call the same routine, which handles both sections.
		/// </summary>
		private string __main_checkbox2_click() {
			try{
				__main_setingpageelectrician();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_checkbox2_click");
				return "";
			}
		}
		private string __main_checkbox1_click() {
			try{
				__main_setingpagegas();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_checkbox1_click");
				return "";
			}
		}
		private string __main_checkbox3_click() {
			try{
				__main_setingpagewater();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_checkbox3_click");
				return "";
			}
		}
		private string __main_checkbox4_click() {
			try{
				__main_setingpagewater();
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_checkbox4_click");
				return "";
			}
		}
		/// <summary>
		/// Matches the electricity limit controls to __main_checkbox2. Checked enables the four
		/// limit labels and both limit boxes with a white background. Unchecked disables them,
		/// clears both boxes and greys them, so a calculation with the switch off records "0" for
		/// the limit and the over-limit tariff.
		/// </summary>
		private string __main_setingpageelectrician() {
			try{
				// Checked is a bool, so its text is always "true" or "false" and one of the two
				// branches always runs.
				if (__main_checkbox2.Checked.ToString(cul).ToLower(cul) == "true") {
					__main_label39.MyEnabled = bool.Parse("true".ToLower(cul));
					// Refresh repaints each label at once, so the MyEnabled change is visible
					// right away.
					__main_label39.Refresh();
					__main_label40.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label40.Refresh();
					__main_label41.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label41.Refresh();
					__main_label42.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label42.Refresh();
					((System.Windows.Forms.Control)(__main_textbox11)).Enabled = bool.Parse("true".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox11)).BackColor = System.Drawing.Color.FromArgb(255,255,255);
					((System.Windows.Forms.Control)(__main_textbox12)).Enabled = bool.Parse("true".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox12)).BackColor = System.Drawing.Color.FromArgb(255,255,255);
				} else if (__main_checkbox2.Checked.ToString(cul).ToLower(cul) == "false") {
					__main_label39.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label39.Refresh();
					__main_label40.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label40.Refresh();
					__main_label41.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label41.Refresh();
					__main_label42.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label42.Refresh();
					((System.Windows.Forms.Control)(__main_textbox11)).Text = "";
					((System.Windows.Forms.Control)(__main_textbox11)).Enabled = bool.Parse("false".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox11)).BackColor = System.Drawing.Color.FromArgb(220,220,220);
					((System.Windows.Forms.Control)(__main_textbox12)).Text = "";
					((System.Windows.Forms.Control)(__main_textbox12)).Enabled = bool.Parse("false".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox12)).BackColor = System.Drawing.Color.FromArgb(220,220,220);
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_setingpageelectrician");
				return "";
			}
		}
		/// <summary>
		/// Gas counterpart, driven by __main_checkbox1 and acting on __main_label14, __main_label43
		/// to 45 and the boxes __main_textbox10 and __main_textbox13, with the same clearing when
		/// unchecked.
		/// </summary>
		private string __main_setingpagegas() {
			try{
				if (__main_checkbox1.Checked.ToString(cul).ToLower(cul) == "true") {
					__main_label14.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label14.Refresh();
					__main_label43.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label43.Refresh();
					__main_label44.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label44.Refresh();
					__main_label45.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label45.Refresh();
					((System.Windows.Forms.Control)(__main_textbox10)).Enabled = bool.Parse("true".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox10)).BackColor = System.Drawing.Color.FromArgb(255,255,255);
					((System.Windows.Forms.Control)(__main_textbox13)).Enabled = bool.Parse("true".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox13)).BackColor = System.Drawing.Color.FromArgb(255,255,255);
				} else if (__main_checkbox1.Checked.ToString(cul).ToLower(cul) == "false") {
					__main_label14.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label14.Refresh();
					__main_label43.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label43.Refresh();
					__main_label44.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label44.Refresh();
					__main_label45.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label45.Refresh();
					((System.Windows.Forms.Control)(__main_textbox10)).Text = "";
					((System.Windows.Forms.Control)(__main_textbox10)).Enabled = bool.Parse("false".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox10)).BackColor = System.Drawing.Color.FromArgb(220,220,220);
					((System.Windows.Forms.Control)(__main_textbox13)).Text = "";
					((System.Windows.Forms.Control)(__main_textbox13)).Enabled = bool.Parse("false".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox13)).BackColor = System.Drawing.Color.FromArgb(220,220,220);
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_setingpagegas");
				return "";
			}
		}
		/// <summary>
		/// Water counterpart, handling two sections independently. __main_checkbox3 drives the cold
		/// labels __main_label29 to 32 and boxes 7 to 9; __main_checkbox4 drives the hot labels
		/// __main_label28 and 46 to 48 and boxes 14 to 16. Unlike the other two routines, turning a
		/// section off only disables and greys its boxes and keeps their text.
		/// </summary>
		private string __main_setingpagewater() {
			try{
				if (__main_checkbox3.Checked.ToString(cul).ToLower(cul) == "true") {
					__main_label29.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label29.Refresh();
					__main_label30.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label30.Refresh();
					__main_label31.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label31.Refresh();
					__main_label32.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label32.Refresh();
					((System.Windows.Forms.Control)(__main_textbox7)).Enabled = bool.Parse("true".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox7)).BackColor = System.Drawing.Color.FromArgb(255,255,255);
					((System.Windows.Forms.Control)(__main_textbox8)).Enabled = bool.Parse("true".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox8)).BackColor = System.Drawing.Color.FromArgb(255,255,255);
					((System.Windows.Forms.Control)(__main_textbox9)).Enabled = bool.Parse("true".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox9)).BackColor = System.Drawing.Color.FromArgb(255,255,255);
				} else if (__main_checkbox3.Checked.ToString(cul).ToLower(cul) == "false") {
					__main_label29.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label29.Refresh();
					__main_label30.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label30.Refresh();
					__main_label31.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label31.Refresh();
					__main_label32.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label32.Refresh();
					((System.Windows.Forms.Control)(__main_textbox7)).Enabled = bool.Parse("false".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox7)).BackColor = System.Drawing.Color.FromArgb(220,220,220);
					((System.Windows.Forms.Control)(__main_textbox8)).Enabled = bool.Parse("false".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox8)).BackColor = System.Drawing.Color.FromArgb(220,220,220);
					((System.Windows.Forms.Control)(__main_textbox9)).Enabled = bool.Parse("false".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox9)).BackColor = System.Drawing.Color.FromArgb(220,220,220);
				};
				// The hot section is tested separately, so both, one or neither section can be
				// active.
				if (__main_checkbox4.Checked.ToString(cul).ToLower(cul) == "true") {
					__main_label28.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label28.Refresh();
					__main_label46.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label46.Refresh();
					__main_label47.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label47.Refresh();
					__main_label48.MyEnabled = bool.Parse("true".ToLower(cul));
					__main_label48.Refresh();
					((System.Windows.Forms.Control)(__main_textbox14)).Enabled = bool.Parse("true".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox14)).BackColor = System.Drawing.Color.FromArgb(255,255,255);
					((System.Windows.Forms.Control)(__main_textbox15)).Enabled = bool.Parse("true".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox15)).BackColor = System.Drawing.Color.FromArgb(255,255,255);
					((System.Windows.Forms.Control)(__main_textbox16)).Enabled = bool.Parse("true".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox16)).BackColor = System.Drawing.Color.FromArgb(255,255,255);
				} else if (__main_checkbox4.Checked.ToString(cul).ToLower(cul) == "false") {
					__main_label28.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label28.Refresh();
					__main_label46.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label46.Refresh();
					__main_label47.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label47.Refresh();
					__main_label48.MyEnabled = bool.Parse("false".ToLower(cul));
					__main_label48.Refresh();
					((System.Windows.Forms.Control)(__main_textbox14)).Enabled = bool.Parse("false".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox14)).BackColor = System.Drawing.Color.FromArgb(220,220,220);
					((System.Windows.Forms.Control)(__main_textbox15)).Enabled = bool.Parse("false".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox15)).BackColor = System.Drawing.Color.FromArgb(220,220,220);
					((System.Windows.Forms.Control)(__main_textbox16)).Enabled = bool.Parse("false".ToLower(cul));
					((System.Windows.Forms.Control)(__main_textbox16)).BackColor = System.Drawing.Color.FromArgb(220,220,220);
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_setingpagewater");
				return "";
			}
		}
		/// <summary>
		/// Restores saved field values. When memo.ini exists in b4pdir, it is opened as channel
		/// _main_c1 and read one line per form, in the fixed order electricity, gas, water,
		/// matching the write order of __main_savedataapp.
		/// </summary>
		private string __main_loaddataapp() {
			try{
				if (File.Exists(Path.Combine(b4pdir, "memo.ini")).ToString(cul).ToLower(cul) == "true"){
					htStreams.Add("_main_c1", new CStreamReader(Path.Combine(b4pdir, "memo.ini"), System.Text.Encoding.UTF8));
					// Order matters: each call consumes the next line, so swapping the calls would
					// feed one form's values to another.
					__main_loadfrompage("Form2");
					__main_loadfrompage("Form3");
					__main_loadfrompage("Form5");
					if (htStreams.Contains("_main_c1")) {
						((IStream)htStreams["_main_c1"]).Close();
						htStreams.Remove("_main_c1");
						GC.Collect();
					};
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_loaddataapp");
				return "";
			}
		}
		/// <summary>
		/// Fills the text boxes and checkboxes of one form from the next memo.ini line. Control
		/// names come from Other.GetControls and are walked from the last index down to 0, the same
		/// direction __main_savefrompage writes them, while t0 walks the values forward from 0. A
		/// text box takes its value as it stands; a checkbox parses it with bool.Parse.
		/// </summary>
		private string __main_loadfrompage(string var__main_page) {
			string strLine = "", t0 = "", t1 = "", t3 = "", t4 = "", t5 = "", t6 = "", t7 = "", t8 = "";
			try{
				// At end of file the line becomes "@eof@", which splits into a single value. A
				// checkbox given that value, or any control after the first that needs a value,
				// then throws, and ShowError reports it.
				var__main_dataini = ((string)((strLine=((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine())==null ? "@eof@" : strLine)).Split(",".ToCharArray());
				var__main_names = this.Other.GetControls("main", var__main_page);
				t0 = "0";
				// t1 holds the current index as text, starting at the last one; with 14 names it
				// starts at "13".
				t1 = ((double)(var__main_names.GetLength(0)-1)).ToString(cul);
				// l0 is the step (-1) and l1 the bound (0). Because l0 is negative, the loop
				// condition is t2 >= 0, so the 14-name example visits 13, 12 and so on down to 0,
				// and an empty list (t2 = -1) visits nothing.
				double l0 = -1D, l1 = 0, t2 = (t1=="" ? 0 : double.Parse(t1, cul));
				while (l0 > 0 ? t2 <= l1 : t2 >= l1) {
					// Only controls that Other.ControlType reports as "TextBox" or "CheckBox"
					// consume a value, so the saved line must hold exactly those controls in the
					// same order.
					if (this.Other.ControlType("main",((t3 = var__main_names[(int)((t1=="" ? 0 : double.Parse(t1, cul)))]) == null ? "" : t3)) == "TextBox") {
						((IText)htControls["_" + Other.FixRuntimeControlName(((t4 = var__main_names[(int)((t1=="" ? 0 : double.Parse(t1, cul)))]) == null ? "" : t4), "main").ToLower(cul)]).Text = ((t5 = var__main_dataini[(int)((t0=="" ? 0 : double.Parse(t0, cul)))]) == null ? "" : t5);
						// The value index advances only after a value is used, so skipped control
						// types do not shift the mapping.
						t0 = ((t0=="" ? 0 : double.Parse(t0, cul)) + 1).ToString(cul);
					};
					// bool.Parse accepts the lowercase "true" or "false" written by
					// __main_savefrompage. An empty or other value throws, which stops the restore
					// of this form's remaining controls.
					if (this.Other.ControlType("main",((t6 = var__main_names[(int)((t1=="" ? 0 : double.Parse(t1, cul)))]) == null ? "" : t6)) == "CheckBox") {
						((IChecked)htControls["_" + Other.FixRuntimeControlName(((t7 = var__main_names[(int)((t1=="" ? 0 : double.Parse(t1, cul)))]) == null ? "" : t7), "main").ToLower(cul)]).Checked = bool.Parse((((t8 = var__main_dataini[(int)((t0=="" ? 0 : double.Parse(t0, cul)))]) == null ? "" : t8)).ToLower(cul));
						t0 = ((t0=="" ? 0 : double.Parse(t0, cul)) + 1).ToString(cul);
					};
					{double i = t2 = t2 + l0; t1 = i.ToString(cul);}
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_loadfrompage");
				return "";
			}
		}
		/// <summary>
		/// Writes memo.ini in b4pdir from scratch (the append flag is false), one line per form in
		/// the order electricity, gas, water, which __main_loaddataapp reads back in the same
		/// order. The writer is closed and removed at the end, which flushes the data to the file.
		/// </summary>
		private string __main_savedataapp() {
			try{
				htStreams.Add("_main_c1", new CStreamWriter(Path.Combine(b4pdir, "memo.ini"), false, System.Text.Encoding.UTF8));
				__main_savefrompage("Form2");
				__main_savefrompage("Form3");
				__main_savefrompage("Form5");
				if (htStreams.Contains("_main_c1")) {
					((IStream)htStreams["_main_c1"]).Close();
					htStreams.Remove("_main_c1");
					GC.Collect();
				};
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_savedataapp");
				return "";
			}
		}
		/// <summary>
		/// Builds one comma-terminated line for a form by walking its control names from last to
		/// first, appending each text box's text or each checkbox's state, then writes the line.
		/// For example, "0.5", "", "120" and an unchecked box give "0.5,,120,false,", and the
		/// trailing comma adds an empty last field when the line is read back. A comma typed into a
		/// box without a comma-to-dot handler adds an extra field and shifts later values on load.
		/// </summary>
		private string __main_savefrompage(string var__main_page) {
			string t0 = "", t1 = "", t3 = "", t4 = "", t5 = "", t6 = "";
			try{
				var__main_names = this.Other.GetControls("main", var__main_page);
				t0 = "";
				t1 = ((double)(var__main_names.GetLength(0)-1)).ToString(cul);
				double l0 = -1D, l1 = 0, t2 = (t1=="" ? 0 : double.Parse(t1, cul));
				while (l0 > 0 ? t2 <= l1 : t2 >= l1) {
					if (this.Other.ControlType("main",((t3 = var__main_names[(int)((t1=="" ? 0 : double.Parse(t1, cul)))]) == null ? "" : t3)) == "TextBox") {
						// Inserting at the current length appends to the end of t0.
						t0 = t0.Insert((int)(t0.Length), ((IText)htControls["_" + Other.FixRuntimeControlName(((t4 = var__main_names[(int)((t1=="" ? 0 : double.Parse(t1, cul)))]) == null ? "" : t4), "main").ToLower(cul)]).Text + ",");
					};
					if (this.Other.ControlType("main",((t5 = var__main_names[(int)((t1=="" ? 0 : double.Parse(t1, cul)))]) == null ? "" : t5)) == "CheckBox") {
						// The checkbox state is written as lowercase "true" or "false", which
						// bool.Parse reads back.
						t0 = t0.Insert((int)(t0.Length), ((((IChecked)htControls["_" + Other.FixRuntimeControlName(((t6 = var__main_names[(int)((t1=="" ? 0 : double.Parse(t1, cul)))]) == null ? "" : t6), "main").ToLower(cul)]).Checked)).ToString(cul).ToLower(cul) + ",");
					};
					{double i = t2 = t2 + l0; t1 = i.ToString(cul);}
				};
				((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine(t0);
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_savefrompage");
				return "";
			}
		}
		/// <summary>
		/// Replaces commas with dots when the electricity tariff box loses focus. An entry like
		/// "1,5" is then parsed with cul as 1.5 rather than 15, and adds no extra comma to the
		/// memo.ini line.
		/// </summary>
		private string __main_textbox1_lostfocus() {
			try{((System.Windows.Forms.Control)(__main_textbox1)).Text = ((System.Windows.Forms.Control)(__main_textbox1)).Text.Replace(",", ".");
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_textbox1_lostfocus");
				return "";
			}
		}
		/// <summary>
		/// Same conversion for the electricity over-limit tariff box.
		/// </summary>
		private string __main_textbox11_lostfocus() {
			try{((System.Windows.Forms.Control)(__main_textbox11)).Text = ((System.Windows.Forms.Control)(__main_textbox11)).Text.Replace(",", ".");
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_textbox11_lostfocus");
				return "";
			}
		}
		/// <summary>
		/// Same conversion for the gas tariff box.
		/// </summary>
		private string __main_textbox4_lostfocus() {
			try{((System.Windows.Forms.Control)(__main_textbox4)).Text = ((System.Windows.Forms.Control)(__main_textbox4)).Text.Replace(",", ".");
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_textbox4_lostfocus");
				return "";
			}
		}
		/// <summary>
		/// Same conversion for the gas over-limit tariff box.
		/// </summary>
		private string __main_textbox13_lostfocus() {
			try{((System.Windows.Forms.Control)(__main_textbox13)).Text = ((System.Windows.Forms.Control)(__main_textbox13)).Text.Replace(",", ".");
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_textbox13_lostfocus");
				return "";
			}
		}
		/// <summary>
		/// Same conversion for the cold-water tariff box.
		/// </summary>
		private string __main_textbox7_lostfocus() {
			try{((System.Windows.Forms.Control)(__main_textbox7)).Text = ((System.Windows.Forms.Control)(__main_textbox7)).Text.Replace(",", ".");
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_textbox7_lostfocus");
				return "";
			}
		}
		/// <summary>
		/// Same conversion for the hot-water tariff box.
		/// </summary>
		private string __main_textbox14_lostfocus() {
			try{((System.Windows.Forms.Control)(__main_textbox14)).Text = ((System.Windows.Forms.Control)(__main_textbox14)).Text.Replace(",", ".");
				return "";
			}catch(Exception ex){ ShowError(ex, "_main_textbox14_lostfocus");
				return "";
			}
		}
	}
}
