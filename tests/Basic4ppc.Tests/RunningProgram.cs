using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbasic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Basic4ppc.Tests
{
	// The program started as its Main starts it (new b4p), on a UI thread of its own.
	// Everything that touches its controls runs on that thread.
	public class RunningProgram : IDisposable
	{
		/// <summary>
		/// CodeBase is a URI; its LocalPath gives the folder of the program's assembly, where the
		/// data files lie.
		/// </summary>
		public static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(b4p).Assembly.CodeBase).LocalPath);
		public b4p b4p;
		public Form Main;
		readonly Thread thread;
		IAsyncResult pending;

		public RunningProgram()
		{
			// WinForms needs an STA thread. new b4p runs the program on this thread until it
			// exits, which WaitForExit joins.
			thread = new Thread(() => new b4p(new string[0]));
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// Waits up to 400 × 50 ms = 20 s for the main form. BeginInvoke needs its handle.
			for (int i = 0; i < 400 && Main == null; i++) {
				Thread.Sleep(50);
				Main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Комунальний калькулятор" && f.IsHandleCreated);
			}
			Assert.NotNull(Main);
			// The b4p instance is kept in a named thread slot, so it can only be read on the
			// program's thread.
			b4p = (b4p)On(() => Thread.GetData(Thread.GetNamedDataSlot("b4p")));
		}

		// runs f on the program's thread and gives its result
		public object On(Func<object> f)
		{
			Begin(f);
			Wait();
			// EndInvoke rethrows any exception that f threw.
			return Main.EndInvoke(pending);
		}

		public void Do(Action a) { On(() => { a(); return null; }); }

		// starts f on the program's thread once what ran there before has ended
		public void Begin(Func<object> f)
		{
			Wait();
			// Only one call is pending at a time; the previous one must end first.
			pending = Main.BeginInvoke(f);
		}

		// fails if a message box holds the program
		void Wait()
		{
			// Waits 10 s. A modal box blocks the thread, so the failure shows the box's text.
			if (pending != null) Assert.True(pending.AsyncWaitHandle.WaitOne(10000), "the program is held by: " + MessageBoxText());
		}

		public Control Control(string name) { return (Control)b4p.htControls[name]; }

		public string Text(string name) { return (string)On(() => Control(name).Text); }

		public void Set(string name, string text) { Do(() => Control(name).Text = text); }

		// clicks a control as a user would: its event goes through the program's runtime
		public void Click(string name) { Begin(() => Raise(Control(name), "OnClick", EventArgs.Empty)); }

		public static object Raise(Control c, string method, EventArgs e)
		{
			// Calls the protected OnX method that takes this exact EventArgs type. It raises the
			// event as the control itself would.
			return c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
		}

		Form MessageBox()
		{
			// The box is found by its type name, and its text by a private field read through
			// reflection.
			return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
		}

		string MessageBoxText()
		{
			Form box = MessageBox();
			return box == null ? "nothing" : box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
		}

		// waits for the program's message box, presses the button and gives "caption: text"
		public string Answer(DialogResult press)
		{
			Form box = null;
			// Waits up to 200 × 50 ms = 10 s for the box to appear.
			for (int i = 0; i < 200 && box == null; i++) {
				Thread.Sleep(50);
				box = MessageBox();
			}
			Assert.NotNull(box);
			string text = MessageBoxText();
			// Setting DialogResult closes the modal box. This is done on the box's own thread.
			box.Invoke(new MethodInvoker(() => box.DialogResult = press));
			return text;
		}

		public bool Visible(string form) { return (bool)On(() => Control(form).Visible); }

		public void WaitForExit() { Assert.True(thread.Join(10000)); }

		public void Dispose()
		{
			if (thread.IsAlive) {
				// Closing the main form ends the program and its thread, so the test waits on the
				// join instead of on the call.
				Begin(() => { Main.Close(); return null; });
				WaitForExit();
			}
		}
	}
}
