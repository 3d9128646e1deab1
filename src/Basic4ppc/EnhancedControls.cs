/*
 * Lets the program treat its controls alike: IText and IChecked reach text and ticked state, and
 * IEnhancedControl wires events without knowing the control's type. Each control's AddEvents gives
 * its name and event names to CEnhancedObject.AddEvents, which looks up a sub named name_event in
 * b4p.htSubs and, when it exists, calls the control's AddRunTimeEvent. That call mostly ends in
 * CEnhancedObject.AddRunTimeEvent, which finds the .NET event by reflection and attaches a handler
 * that calls the sub. The first form shown becomes b4p.mainForm: closing another form only hides
 * it, and closing the main form closes the program. A menu wraps a MenuItem that is hung on a
 * form's menu bar or on a parent menu.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
	public interface IText { string Text { get; set; } }

	public interface IChecked { bool Checked { get; set; } }

	public interface IEnhancedControl { void AddRunTimeEvent(string eventName, string subName); }

	public class CEnhancedObject
	{
		private b4p b4p;
		public Hashtable htShemotAzamim = new Hashtable();
		public CEnhancedObject(b4p b4p){ this.b4p = b4p; }
		//the control's event of that name (click, lostfocus, closed) calls the sub
		public void AddRunTimeEvent(object control, string name, string eventName, string subName){
			// IgnoreCase lets "click" find Click and "lostfocus" find LostFocus.
			EventInfo ei = control.GetType().GetEvent(eventName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			// The sub is looked up in htSubs each time the event fires, not when the handler is
			// attached.
			ei.AddEventHandler(control, new EventHandler(delegate { ((b4p.del0)b4p.htSubs[subName])(); }));
		}
		//each of the events for which the program has a sub named name_event
		public void AddEvents(IEnhancedControl control, string name, params string[] events){
			foreach (string e in events){
				// For a control named "button1" with events "click", only a sub "button1_click"
				// gets a handler; events with no sub stay unhooked.
				if (b4p.htSubs.Contains(name + "_" + e)) control.AddRunTimeEvent(e, name + "_" + e);
			}
		}
	}

	public class CEnhancedForm : Form, IEnhancedControl
	{
		private b4p b4p;
		public Graphics graphics;
		public string name { get { return Name; } set { Name = value; } }
		public CEnhancedForm(b4p b4p){
			this.b4p = b4p;
			ClientSize = new Size(240, 335);
			// The bitmap takes the outer Width and Height, which cover the 240×335 client area.
			BackgroundImage = new Bitmap(Width, Height);
			BackgroundImageLayout = ImageLayout.None;
			// graphics draws into the background bitmap, so drawings stay after a repaint.
			graphics = Graphics.FromImage(BackgroundImage);
		}
		public void AddEvents(){ b4p.CEnhancedObject.AddEvents(this, name, "close"); }
		public void AddRunTimeEvent(string eventName, string subName){
			// The program's "close" is the form's Closed event; other names pass unchanged.
			b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName == "close" ? "Closed" : eventName, subName);
		}
		//draws on the form's background: a line, a frame or a filled box
		public void line(Graphics g, int x1, int y1, int x2, int y2, Color color, bool box, bool fill){
			// Corners (10,10) and (50,30) give a 40×20 rectangle at (10,10).
			if (box && fill) using (SolidBrush brush = new SolidBrush(color)) g.FillRectangle(brush, x1, y1, x2 - x1, y2 - y1);
			else using (Pen pen = new Pen(color)){
				if (box) g.DrawRectangle(pen, x1, y1, x2 - x1, y2 - y1);
				else g.DrawLine(pen, x1, y1, x2, y2);
			}
			// Drawing into the bitmap does not repaint the form, so the form is invalidated.
			Invalidate();
		}
		//the first form shown is the program's main form, which b4p runs
		public void show(){
			if (b4p.shownForm == null){
				b4p.shownForm = b4p.mainForm = this;
			}else{
				// Later calls bring back a form that closing only hid.
				Show();
				Activate();
			}
		}
		public void close(){ Close(); }
		//a form other than the main one only hides, so that it opens again
		protected override void OnFormClosing(FormClosingEventArgs e){
			if (this != b4p.mainForm && !b4p.quitFlag){
				// Cancelling keeps the form and its field values for the next show; once
				// b4p.quitFlag is set, every form really closes.
				e.Cancel = true;
				Hide();
			}
			base.OnFormClosing(e);
		}
		protected override void OnClosed(EventArgs e){
			base.OnClosed(e);
			// The base call raises Closed first, so a close sub attached through AddRunTimeEvent
			// runs before the program closes.
			if (this == b4p.mainForm) b4p.CloseProgram();
		}
	}

	public class CEnhancedLabel : Label
	{
		public string name { get { return Name; } set { Name = value; } }
		//greys the text when false
		public bool MyEnabled { get { return Enabled; } set { Enabled = value; } }
		/// <summary>
		/// Setting false leaves BackColor as it is.
		/// </summary>
		public bool Transparent { get { return BackColor == Color.Transparent; } set { if (value) BackColor = Color.Transparent; } }
		public CEnhancedLabel(b4p b4p){}
	}

	public class CEnhancedTextBox : TextBox, IText, IEnhancedControl
	{
		private b4p b4p;
		public string name { get { return Name; } set { Name = value; } }
		public bool multiline { get { return Multiline; } set { Multiline = value; } }
		public CEnhancedTextBox(b4p b4p){ this.b4p = b4p; }
		public void AddEvents(){ b4p.CEnhancedObject.AddEvents(this, name, "lostfocus"); }
		public void AddRunTimeEvent(string eventName, string subName){ b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName); }
	}

	public class CEnhancedCheckBox : CheckBox, IChecked, IEnhancedControl
	{
		private b4p b4p;
		public string name { get { return Name; } set { Name = value; } }
		public CEnhancedCheckBox(b4p b4p){ this.b4p = b4p; }
		public void AddEvents(){ b4p.CEnhancedObject.AddEvents(this, name, "click"); }
		public void AddRunTimeEvent(string eventName, string subName){ b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName); }
	}

	public class CEnhancedButton : Button, IEnhancedControl
	{
		private b4p b4p;
		public string name { get { return Name; } set { Name = value; } }
		public CEnhancedButton(b4p b4p){ this.b4p = b4p; }
		public void AddEvents(){ b4p.CEnhancedObject.AddEvents(this, name, "click"); }
		public void AddRunTimeEvent(string eventName, string subName){ b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName); }
	}

	//a menu item, kept as a control among the others
	public class CEnhancedMenu : Control, IEnhancedControl
	{
		private b4p b4p;
		/// <summary>
		/// The MenuItem is what appears and is clicked; the Control only carries the name, text and
		/// enabled state, which the overrides below copy to it.
		/// </summary>
		private MenuItem item = new MenuItem();
		public string name { get { return Name; } set { Name = value; } }
		public bool Checked { get { return item.Checked; } set { item.Checked = value; } }
		public CEnhancedMenu(b4p b4p){ this.b4p = b4p; }
		protected override void OnTextChanged(EventArgs e){ item.Text = Text; base.OnTextChanged(e); }
		protected override void OnEnabledChanged(EventArgs e){ item.Enabled = Enabled; base.OnEnabledChanged(e); }
		//on the menu bar of a form, or under another menu
		public void AddToObject(string parentName){
			// Anything other than a menu must be a Form, or the cast throws; the form's MainMenu
			// is created with the first item.
			object parent = b4p.htControls[parentName];
			if (parent is CEnhancedMenu){
				((CEnhancedMenu)parent).item.MenuItems.Add(item);
			}else{
				Form form = (Form)parent;
				if (form.Menu == null) form.Menu = new MainMenu();
				form.Menu.MenuItems.Add(item);
			}
		}
		public void AddEvents(){ b4p.CEnhancedObject.AddEvents(this, name, "click"); }
		/// <summary>
		/// The handler goes on the MenuItem, because the click happens there and not on the
		/// Control.
		/// </summary>
		public void AddRunTimeEvent(string eventName, string subName){ b4p.CEnhancedObject.AddRunTimeEvent(item, name, eventName, subName); }
	}
}
