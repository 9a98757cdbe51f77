using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Core.TelreNex.Client.ZLGL.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace ZLGL.Tests
{
	/// <summary>
	/// Runs the screens on one UI thread and answers their modal boxes as a user would: message boxes
	/// are recorded and answered from Answers (Yes/OK when empty), other dialogs go to OnDialog.
	/// </summary>
	public static class Ui
	{
		private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		private static readonly FieldInfo boxText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
		public static readonly List<string> Messages = new List<string>();
		public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
		public static Action<Form> OnDialog;
		private static bool busy;

		private static Thread thread;

		private static void Start()
		{
			thread = new Thread(() =>
			{
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
				timer.Interval = 50;
				timer.Tick += delegate { Answer(); };
				timer.Start();
				foreach (Action a in queue.GetConsumingEnumerable()) a();
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		/// <summary>Runs body on the UI thread and waits for it; its exceptions are rethrown here.</summary>
		public static void Run(Action body)
		{
			lock (queue) if (thread == null) Start();
			Exception error = null;
			ManualResetEvent done = new ManualResetEvent(false);
			queue.Add(() =>
			{
				try { body(); } catch (Exception ex) { error = ex; }
				done.Set();
			});
			done.WaitOne();
			if (error != null) throw new Exception(error.Message, error);
		}

		/// <summary>Opens a screen as the start does, with its Load run, and clears the recorded messages.</summary>
		public static T Open<T>(params string[] args) where T : Form
		{
			T fm = null;
			Run(() =>
			{
				fm = (T)(Form)Program.CreateScreen(args);
				fm.Show();
				Application.DoEvents();
			});
			Messages.Clear();
			return fm;
		}

		/// <summary>A control or state field of a screen, by its name in the screen's code.</summary>
		public static T Get<T>(object form, string name)
		{
			for (Type t = form.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (f != null) return (T)f.GetValue(form);
			}
			throw new ArgumentException(name);
		}

		/// <summary>Clicks the toolbar button of the tool with this key, as a user does.</summary>
		public static void Tool(Control parent, string key)
		{
			foreach (Control c in parent.Controls)
			{
				ToolStrip strip = c as ToolStrip;
				if (strip != null && strip.Items.ContainsKey(key))
				{
					strip.Items[key].PerformClick();
					return;
				}
				if (c.HasChildren) Tool(c, key);
			}
		}

		/// <summary>Selects tab i of the screen's tab control ultabSYWT (2 is 编辑试样委托单; 1 is the hidden main-record tab).</summary>
		public static void Tab(Form fm, int i)
		{
			UltraTabControl tabs = Get<UltraTabControl>(fm, "ultabSYWT");
			tabs.SelectedTab = tabs.Tabs[i];
		}

		/// <summary>Clicks the editor button of the text editor with this name.</summary>
		public static void EditorButton(Form fm, string editor)
		{
			foreach (Control c in Get<Control>(fm, editor).Controls)
				if (c is Button) ((Button)c).PerformClick();
		}

		/// <summary>Presses the mouse on a control (a grid's MouseDown), as a user does.</summary>
		public static void MouseDown(Control c)
		{
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
		}

		/// <summary>Clicks a cell of a grid's shown row (its column by key) with the mouse, as a user does.</summary>
		public static void Click(UltraGrid grid, int row, string key)
		{
			Application.DoEvents();
			DataGridView view = (DataGridView)grid.Controls[0];
			string caption = grid.DisplayLayout.Bands[0].Columns[key].Header.Caption;
			Rectangle r = view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == caption).Index, row, false);
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
			foreach (string m in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
				typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { e });
		}

		/// <summary>Types text into the text box of an editor, in place of what it showed, as a user does at the keyboard.</summary>
		public static void Type(Control editor, string text)
		{
			foreach (Control c in editor.Controls)
				if (c is TextBoxBase) c.Text = text; else Type(c, text);
		}

		/// <summary>Handles the next other modal dialog once.</summary>
		public static void OnNextDialog(Action<Form> handler)
		{
			OnDialog = f => { OnDialog = null; handler(f); };
		}

		private static void Answer()
		{
			if (busy) return;
			busy = true;
			try
			{
				foreach (Form f in new List<Form>(GetOpenForms()))
				{
					if (!f.Modal || !f.Visible) continue;
					if (boxText.DeclaringType.IsInstanceOfType(f))
					{
						Messages.Add((string)boxText.GetValue(f));
						f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
					}
					else if (OnDialog != null)
						OnDialog(f);
				}
			}
			finally { busy = false; }
		}

		private static IEnumerable<Form> GetOpenForms()
		{
			foreach (Form f in Application.OpenForms) yield return f;
		}
	}
}
