using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConfCenter.Tests
{
	/// <summary>
	/// Runs the program's own forms as it joins them, on a copy of the stand-in install folder and a
	/// registry of the tests' own, answering the dialogs that would wait for a user.
	/// </summary>
	static class Ui
	{
		public const string Key = "HKEY_CURRENT_USER\\Software\\IxraVio\\YaPB";
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scratch", Process.GetCurrentProcess().Id.ToString());

		/// <summary>The stand-in install folder, stubs/install.</summary>
		public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/install"));

		/// <summary>The folder a folder dialog picks.</summary>
		public static string Folder;

		static Ui()
		{
			// Mono keeps HKEY_CURRENT_USER under ~/.mono/registry; the tests keep theirs apart.
			typeof(Registry).Assembly.GetType("Microsoft.Win32.KeyHandler").GetField("user_store", Any).SetValue(null, Path.Combine(root, "registry"));
		}

		/// <summary>
		/// A fresh copy of stubs/install, named name, that the registry and Main.configPath point at.
		/// </summary>
		public static string Install(string name = "install")
		{
			string dir = Path.Combine(root, name);
			if (Directory.Exists(dir))
				Directory.Delete(dir, true);
			foreach (string file in Directory.GetFiles(Stubs, "*", SearchOption.AllDirectories))
			{
				string copy = dir + file.Substring(Stubs.Length);
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				File.Copy(file, copy);
			}
			Registry.SetValue(Key, "InstallPath", dir);
			Main.botPath = dir;
			Main.configPath = dir + "/config/";
			return dir;
		}

		/// <summary>A file of the config folder, or the file at an absolute path.</summary>
		public static string Config(string file)
		{
			return Path.Combine(Main.configPath, file);
		}

		/// <summary>Replaces the config line that starts with start, or adds line.</summary>
		public static void SetLine(string file, string start, string line)
		{
			var lines = File.ReadAllLines(Config(file)).Where(l => !l.StartsWith(start)).ToList();
			lines.Add(line);
			File.WriteAllLines(Config(file), lines);
		}

		public static string Line(string file, string start)
		{
			return File.ReadAllLines(Config(file)).Single(l => l.StartsWith(start));
		}

		/// <summary>
		/// Runs body on a UI thread of its own. A timer answers each message box with answer and
		/// gives a folder dialog Folder; any other form that opens is handed once to onForm. Returns
		/// the messages shown, which it prints too.
		/// </summary>
		public static List<string> Run(Action body, DialogResult answer = DialogResult.OK, Action<Form> onForm = null)
		{
			var messages = new List<string>();
			Exception error = null;
			var thread = new Thread(() =>
			{
				var seen = new HashSet<Form>();
				var timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().Where(seen.Add).ToList())
					{
						try
						{
							FieldInfo owner = form.GetType().GetField("owner", Any);
							FieldInfo text = form.GetType().GetField("msgbox_text", Any);
							if (owner != null)
								((FolderBrowserDialog)owner.GetValue(form)).SelectedPath = Folder;
							if (text != null)
							{
								messages.Add((string)text.GetValue(form));
								Console.WriteLine(messages.Last());
							}
							if (owner != null || text != null)
								form.DialogResult = owner != null ? DialogResult.OK : answer;
							else if (onForm != null)
								onForm(form);
						}
						catch (Exception e)
						{
							error = error ?? e;
							form.Close();
						}
					}
				};
				timer.Start();
				try
				{
					body();
				}
				catch (Exception e)
				{
					error = error ?? e;
				}
				timer.Dispose();
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
					form.Dispose();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Assert.True(thread.Join(60000), "the forms did not finish");
			if (error != null)
				throw new Exception("on the UI thread", error);
			return messages;
		}

		/// <summary>Opens Main as Program.Main does, so that Load reads both configs.</summary>
		public static Main Open()
		{
			var main = new Main();
			main.Show();
			return main;
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>The menu item at the end of path, e.g. "configsToolStripMenuItem", "mainToolStripMenuItem", ...</summary>
		public static ToolStripItem Menu(Main main, params string[] path)
		{
			ToolStripItemCollection items = main.MainMenuStrip.Items;
			ToolStripItem item = null;
			foreach (string name in path)
			{
				item = items[name];
				items = (item as ToolStripMenuItem)?.DropDownItems;
			}
			return item;
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Any).GetValue(owner);
		}

		/// <summary>Raises an event as the control itself does, through its On... method.</summary>
		public static void Raise(object control, string on, EventArgs e)
		{
			control.GetType().GetMethod(on, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}
	}

	/// <summary>
	/// Entry of the child process the start tests run: Program.Main with its question answered
	/// args[1] and args[0] picked, printing each message, Main's title and Quota (then closing
	/// it), and at the end the registry values and Main.configPath.
	/// </summary>
	static class Child
	{
		[STAThread]
		static void Main(string[] args)
		{
			Ui.Folder = args[0];
			Ui.Run(() => typeof(FakeLoad).Assembly.EntryPoint.Invoke(null, null), (DialogResult)Enum.Parse(typeof(DialogResult), args[1]), form =>
			{
				if (form is ConfCenter.Main)
				{
					Console.WriteLine(form.Text + ", Quota " + Ui.Find<HScrollBar>(form, "Quota").Value);
					form.Close();
				}
			});
			foreach (string name in new[] { "InstallPath", "CurrVersion", "CS-Identify" })
				Console.WriteLine(name + " " + Registry.GetValue(Ui.Key, name, null));
			Console.WriteLine(ConfCenter.Main.configPath);
		}
	}
}
