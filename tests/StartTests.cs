/*
 * Start-up tests. The real entry point runs in a child mono process, so Environment.Exit ends only
 * the child. The Child entry answers the question, picks the folder and prints the messages,
 * Main's title and Quota, the registry values and configPath; the tests compare these line by
 * line. The Russian test instead creates FakeLoad in this process under two UI cultures.
 */
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ConfCenter.Tests
{
	/// <summary>The start, the install folder and the Russian messages.</summary>
	public class StartTests
	{
		/// <summary>
		/// Starts the program in a child process (Child.Main) on a registry of its own, answering
		/// its question with answer and picking folder.
		/// </summary>
		static string Start(string folder, int exitCode, string answer = "Yes")
		{
			string exe = typeof(Ui).Assembly.Location;
			// The test assembly itself is the child's exe; the folder and the answer are passed as
			// its two arguments.
			var start = new ProcessStartInfo("mono", "\"" + exe + "\" \"" + folder + "\" " + answer)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};
			using (Process child = Process.Start(start))
			{
				string output = child.StandardOutput.ReadToEnd();
				string errors = child.StandardError.ReadToEnd();
				// Output is read to its end first, so waiting only covers the exit; 60 s bounds a
				// hung child.
				Assert.True(child.WaitForExit(60000));
				Assert.DoesNotContain("Exception", errors);
				Assert.Equal(exitCode, child.ExitCode);
				return output;
			}
		}

		[Fact]
		public void StartAndFindTheInstallFolder()
		{
			// Ui's registry root contains the process id, so the child's registry has no
			// InstallPath and the question is asked; the folder name czero makes CS-Identify
			// czero.
			string folder = Ui.Install("czero");
			Assert.Equal(new[]
			{
				"YaPB Installation not found in registry. Do you want to show directory youself ?",
				"ConfCenter v1.5, Quota 10",
				"InstallPath " + folder,
				"CurrVersion 1.0.0.0",
				"CS-Identify czero",
				folder + "\\config\\"
			}, Start(folder, 0).Trim().Split('\n'));
		}

		[Fact]
		public void AWrongFolderEndsTheProgramAfterItsMessage()
		{
			// The config subfolder has no dlls\yapb.dll, so the error message is the last output
			// and the exit code is 1.
			string output = Start(Ui.Install() + "/config", 1);
			Assert.EndsWith("\nYou're selected wrong directory. Application Terminates.\n", output);
		}

		[Fact]
		public void AnsweringNoEndsTheProgram()
		{
			// Answering No prints only the question, then exits with 1.
			Assert.Equal("YaPB Installation not found in registry. Do you want to show directory youself ?\n", Start(Ui.Install(), 1, "No"));
		}

		[Fact]
		public void RussianMessagesForARussianCulture()
		{
			Ui.Install();
			try
			{
				foreach (string culture in new[] { "en-US", "ru-RU" })
				{
					Ui.Run(() =>
					{
						// The culture is set before construction, since LangCode's resource text
						// is read in InitializeComponent; Ui.Install has set InstallPath, so no
						// question is asked.
						Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
						new FakeLoad().Dispose();
					});
					Assert.Equal(culture == "ru-RU", Main.Localizer.localOK);
				}
				Assert.Equal("Включено", Main.Localizer.Translate("Enabled"));
			}
			finally
			{
				// localOK is static, so it is reset for the tests that follow, which expect
				// English messages.
				Main.Localizer.localOK = false;
			}
		}
	}
}
