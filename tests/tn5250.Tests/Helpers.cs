using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// every test builds a Form1 and WinForms under Mono is not safe for forms on parallel threads
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace tn5250.Tests {
	// Answers the modal dialogs and message boxes that the code under test opens (a WinForms timer
	// runs inside their modal loop) and keeps their captions and texts.
	class Dialogs : IDisposable {
		private Timer timer = new Timer();
		public List<string> Shown = new List<string>();
		public DialogResult Answer;
		public Action<Form> OnShow;

		public Dialogs(DialogResult answer = DialogResult.OK) {
			Answer = answer;
			timer.Interval = 30;
			timer.Tick += delegate {
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
					if (f.Modal && f.Visible) {
						FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						Shown.Add(f.Text + ": " + (text != null ? text.GetValue(f) : f.GetType().Name));
						if (OnShow != null) {
							OnShow(f);
						}
						f.DialogResult = Answer;
					}
				}
			};
			timer.Start();
		}
		public void Dispose() {
			timer.Dispose();
		}
	}

	static class Priv {
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static object Call(object o, string name, params object[] args) {
			return o.GetType().GetMethod(name, All).Invoke(o, args);
		}
		public static T Get<T>(object o, string name) {
			return (T) o.GetType().GetField(name, All).GetValue(o);
		}
		public static void Set(object o, string name, object value) {
			o.GetType().GetField(name, All).SetValue(o, value);
		}
		// the main window made by its real constructor, from the factory settings (every test
		// starts from the same ones); the test host's own arguments give the program's "invalid
		// parameters" message, which is answered
		public static Form1 NewForm() {
			Properties.Settings.Default.Reset();
			using (new Dialogs()) {
				return new Form1();
			}
		}
	}
}
