/*
 * Tests the main window's exit paths, About box and web links by driving real forms inside Ui.Run,
 * whose onForm callback inspects other forms as they open. Save and exit must show a splash label,
 * close the main window and write both config files, while plain exit must leave the files
 * unchanged. Link tests put a script named xdg-open first on PATH that records each opened
 * address, then poll its notes file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ConfCenter.Tests
{
	/// <summary>Leaving the program, the About box and the web links.</summary>
	public class WindowTests
	{
		/// <summary>
		/// Puts an xdg-open first on PATH that notes each address the shell stand-in hands it, and
		/// gives the file of notes.
		/// </summary>
		static string Shell()
		{
			string dir = Path.Combine(Path.GetDirectoryName(Ui.Install()), "shell");
			Directory.CreateDirectory(dir);
			string notes = Path.Combine(dir, "notes");
			// The script appends its first argument as one line, so each opened address becomes
			// one line of notes.
			File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + notes + "\n");
			// Waiting for chmod makes the script executable before any link is clicked.
			Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
			// Old notes are removed so line counts in Noted start at zero.
			File.Delete(notes);
			// Prepending with the Unix ':' separator makes this xdg-open win the PATH lookup.
			Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
			return notes;
		}

		static string[] Noted(string notes, int count)
		{
			// Polls at most 100 times at 50 ms, about five seconds, for at least count lines.
			for (int i = 0; i < 100 && (!File.Exists(notes) || File.ReadAllLines(notes).Length < count); i++)
				Thread.Sleep(50);
			return File.ReadAllLines(notes);
		}

		[Fact]
		public void SaveAndExit()
		{
			Ui.Install();
			// Changes a value on disk first, so the later check shows saving keeps the loaded
			// value.
			File.WriteAllText(Ui.Config("general.cfg"), File.ReadAllText(Ui.Config("general.cfg")).Replace("90,70,50", "90,70,45"));
			string splash = null;
			Ui.Run(() =>
			{
				Main main = Ui.Open();
				Ui.Find<HScrollBar>(main, "Quota").Value = 12;
				Ui.Find<Button>(main, "SaveExit").PerformClick();
				Assert.DoesNotContain(main, Application.OpenForms.Cast<Form>());
			}, onForm: form =>
			{
				if (form is FakeLoad)
					splash = Ui.Find<Label>(form, "FakeDesc").Text;
			});
			Assert.Equal("Writing configs...", splash);
			Assert.Equal("yb_quota \"12\"", Ui.Line("yapb.cfg", "yb_quota"));
			Assert.Equal("GrenadePercent = 90,70,45", Ui.Line("general.cfg", "GrenadePercent"));
		}

		[Fact]
		public void ExitLeavesWithoutWriting()
		{
			Ui.Install();
			string before = File.ReadAllText(Ui.Config("yapb.cfg")) + File.ReadAllText(Ui.Config("general.cfg"));
			Ui.Run(() =>
			{
				Main main = Ui.Open();
				Ui.Find<HScrollBar>(main, "Quota").Value = 12;
				Ui.Menu(main, "fileToolStripMenuItem1", "exitToolStripMenuItem1").PerformClick();
				Assert.DoesNotContain(main, Application.OpenForms.Cast<Form>());
			});
			Assert.Equal(before, File.ReadAllText(Ui.Config("yapb.cfg")) + File.ReadAllText(Ui.Config("general.cfg")));
		}

		[Fact]
		public void AboutBox()
		{
			string notes = Shell();
			bool shown = false;
			Ui.Run(() =>
			{
				Main main = Ui.Open();
				Ui.Menu(main, "helpToolStripMenuItem1", "aboutConfCenterToolStripMenuItem1").PerformClick();
			}, onForm: form =>
			{
				if (!(form is About))
					return;
				shown = true;
				var link = Ui.Find<LinkLabel>(form, "WrittenBy");
				// The protected OnLinkClicked is raised directly with the label's first link.
				Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
				Ui.Find<Button>(form, "AboutOk").PerformClick();
			});
			Assert.True(shown);
			Assert.Equal(new[] { "mailto:author@mail.example" }, Noted(notes, 1));
		}

		[Fact]
		public void WebLinks()
		{
			string notes = Shell();
			Ui.Run(() =>
			{
				Main main = Ui.Open();
				var link = Ui.Find<LinkLabel>(main, "WebsiteLink");
				Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
				// Waiting for the first note keeps the two addresses in the order asserted below.
				Noted(notes, 1);
				Ui.Raise(Ui.Find<PictureBox>(main, "BaseImage"), "OnClick", EventArgs.Empty);
			});
			Assert.Equal(new[] { "http://bots.example/project/yapb", "http://gameserver.example/" }, Noted(notes, 2));
		}
	}
}
