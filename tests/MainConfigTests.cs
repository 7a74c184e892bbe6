/*
 * Tests the yapb.cfg cvar file. Values put in the file with Ui.SetLine must show up in Main's
 * controls on open and on reload. A write must produce cvar lines, each with its description
 * comment. Tooltips must combine a description with the current value, and the restricted weapon
 * list must round-trip. Each test starts from a fresh install copy, and Ui.Run collects any
 * message boxes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConfCenter.Tests
{
	/// <summary>The cvar file, its tooltips and the restricted weapons.</summary>
	public class MainConfigTests
	{
		[Fact]
		public void LoadTheCvarConfig()
		{
			Ui.Install();
			// SetLine removes the old line and appends the new one; "ct" in the file shows as "CT"
			// in ForcedTeam.
			Ui.SetLine("yapb.cfg", "yb_quota", "yb_quota \"12\"");
			Ui.SetLine("yapb.cfg", "yb_forceteam", "yb_forceteam \"ct\"");
			var messages = Ui.Run(() =>
			{
				Main main = Ui.Open();
				Assert.Equal(12, Ui.Find<HScrollBar>(main, "Quota").Value);
				// Timer bars hold tenths of the cvar: 5 stands for yb_timersound 0.5, as the
				// tooltip test shows.
				Assert.Equal(5, Ui.Find<HScrollBar>(main, "SoundTimer").Value);
				Assert.Equal(2, Ui.Find<HScrollBar>(main, "PickupTimer").Value);
				Assert.Equal(2, Ui.Find<ComboBox>(main, "Turnmethod").SelectedIndex);
				Assert.Equal("CT", Ui.Find<ComboBox>(main, "ForcedTeam").Text);
				Assert.True(Ui.Find<CheckBox>(main, "HardcoreMode").Checked);
				Assert.Equal("sound/radio/bot", Ui.Find<TextBox>(main, "ChatterPath").Text);
				Assert.Equal("[en] United States (English)", Ui.Find<ComboBox>(main, "Language").Text);

				// The reload reads the file again, so the edited 7 replaces the 12 already shown.
				Ui.SetLine("yapb.cfg", "yb_quota", "yb_quota \"7\"");
				Ui.Menu(main, "configsToolStripMenuItem", "mainToolStripMenuItem", "reloadMainToolStripMenuItem").PerformClick();
				Assert.Equal(7, Ui.Find<HScrollBar>(main, "Quota").Value);
			});
			Assert.Empty(messages);
		}

		[Fact]
		public void ABadLineIsReportedAndLoadingGoesOn()
		{
			Ui.Install();
			// Both lines are appended in this order, so the bad quota comes before yb_maxskill;
			// the 90 read afterward shows that loading continues past the bad line.
			Ui.SetLine("yapb.cfg", "yb_quota", "yb_quota \"many\"");
			Ui.SetLine("yapb.cfg", "yb_maxskill", "yb_maxskill \"90\"");
			int maxSkill = 0;
			// The value is read inside the lambda, because the controls live on Run's UI thread.
			var messages = Ui.Run(() => maxSkill = Ui.Find<HScrollBar>(Ui.Open(), "MaxSkill").Value);
			Assert.StartsWith("Something weird, with your config.", messages.Single());
			Assert.Equal(90, maxSkill);
		}

		[Fact]
		public void LanguageCodesAreCutFromTheFileNamesAndMatchedWhole()
		{
			Ui.Install();
			// Only .cfg files give languages: the code is the text before the first underscore, so
			// ru_more.cfg gives ru, de_lang.cfg gives a bare de, and fr_notes.txt gives nothing.
			foreach (string file in new[] { "chs_lang.cfg", "ru_more.cfg", "pl_lang.cfg", "de_lang.cfg", "fr_notes.txt" })
				File.WriteAllText(Ui.Config("language/" + file), "");
			Ui.SetLine("yapb.cfg", "yb_language", "yb_language \"pl\"");
			Ui.Run(() =>
			{
				Main main = Ui.Open();
				var language = Ui.Find<ComboBox>(main, "Language");
				Assert.Equal(new[] { "[chs] China (Simplified Chinese)", "[en] United States (English)", "[pl] Poland (Polish)", "[ru] Russian Federation (Russia)", "de" },
					language.Items.Cast<string>().OrderBy(item => item).ToArray());
				// "Simplified" holds "pl" too.
				Assert.Equal("[pl] Poland (Polish)", language.Text);

				// A code without a known name is still written as given and is selected again by
				// the reload after the selection is cleared.
				language.SelectedItem = "de";
				Ui.Menu(main, "configsToolStripMenuItem", "mainToolStripMenuItem", "writeMainToolStripMenuItem").PerformClick();
				Assert.Equal("yb_language \"de\"", Ui.Line("yapb.cfg", "yb_language"));
				language.SelectedIndex = -1;
				Ui.Menu(main, "configsToolStripMenuItem", "mainToolStripMenuItem", "reloadMainToolStripMenuItem").PerformClick();
				Assert.Equal("de", language.Text);
			});
		}

		[Fact]
		public void WriteTheCvarConfig()
		{
			Ui.Install();
			Ui.Run(() =>
			{
				Main main = Ui.Open();
				Ui.Find<HScrollBar>(main, "Quota").Value = 12;
				Ui.Find<HScrollBar>(main, "PickupTimer").Value = 10;
				Ui.Find<CheckBox>(main, "HardcoreMode").Checked = false;
				Ui.Find<ComboBox>(main, "ForcedTeam").SelectedIndex = 0;
				Ui.Find<ComboBox>(main, "Language").SelectedIndex = 1;
				Ui.Find<TextBox>(main, "Prefix").Text = "clan";
				Ui.Menu(main, "configsToolStripMenuItem", "mainToolStripMenuItem", "writeMainToolStripMenuItem").PerformClick();
			});
			// Read after Run returns, so the file is complete; the second Run opens a new Main
			// that must load every changed value back.
			string written = File.ReadAllText(Ui.Config("yapb.cfg"));
			// Each cvar is written after its description, an empty // line and its default value,
			// with \n line ends.
			Assert.Contains("// Specifies number of bots playing on the server machine.\n//\n// Default value: 10\nyb_quota \"12\"\n", written);
			// PickupTimer 10 is written as tenths: 1.0.
			Assert.Contains("yb_timerpickup \"1.0\"", written);

			Ui.Run(() =>
			{
				Main main = Ui.Open();
				Assert.Equal(12, Ui.Find<HScrollBar>(main, "Quota").Value);
				Assert.Equal(10, Ui.Find<HScrollBar>(main, "PickupTimer").Value);
				Assert.False(Ui.Find<CheckBox>(main, "HardcoreMode").Checked);
				Assert.Equal(0, Ui.Find<ComboBox>(main, "ForcedTeam").SelectedIndex);
				Assert.Equal(1, Ui.Find<ComboBox>(main, "Language").SelectedIndex);
				Assert.Equal("clan", Ui.Find<TextBox>(main, "Prefix").Text);
			});
		}

		[Fact]
		public void TooltipsShowDescriptionAndValue()
		{
			Ui.Install();
			Ui.Run(() =>
			{
				Main main = Ui.Open();
				// GlobalPopup is a private field, reached through reflection.
				var popup = Ui.Field<ToolTip>(main, "GlobalPopup");
				foreach (var tip in new[]
				{
					new { control = "Quota", text = "Specifies number of bots playing on the server machine.\r\nValue for yb_quota: 10." },
					new { control = "SoundTimer", text = "Specifies time interval, used with bot hearing system.\r\nValue for yb_timersound: 0.5." },
					new { control = "Stop", text = "Specifies, if all bots on the server stopbots function, while this variable set to 1.\r\nValue for yb_stopbots: Disabled." },
					new { control = "ForcedTeam", text = "Specifies the team, in which all creating bots will be forced to join.\r\nValue for yb_forceteam: Any" },
					new { control = "ChatterPath", text = "Specifies path to the Official CSBot's chatter files.\r\nValue for yb_chatterpath: sound/radio/bot" },
					new { control = "RestrictedWeapons", text = "Specifies list of the weapons, that are banned for botbuying and picking up.\r\nValue for yb_restrictweapons: elite;m3;xm1014;tmp;p90;mac10;ump45" }
				})
				{
					Control control = Ui.Find<Control>(main, tip.control);
					// Mouse enter sets the tip to the description, CRLF, then "Value for" the
					// cvar; numeric values end with a period, and a cleared checkbox shows
					// Disabled.
					Ui.Raise(control, "OnMouseEnter", EventArgs.Empty);
					Assert.Equal(tip.text, popup.GetToolTip(control));
				}
				// The tip follows the control's value: 10 now reads 1.0.
				Ui.Find<HScrollBar>(main, "SoundTimer").Value = 10;
				Assert.EndsWith("yb_timersound: 1.0.", popup.GetToolTip(Ui.Find<Control>(main, "SoundTimer")));
			});
		}

		[Fact]
		public void RestrictedWeapons()
		{
			Ui.Install();
			Ui.Run(() =>
			{
				Main main = Ui.Open();
				Ui.Find<TabControl>(main, "ConfTab").SelectedIndex = 1;
				var list = Ui.Find<CheckedListBox>(main, "RestrictedWeapons");
				ToolStripItem write = Ui.Menu(main, "configsToolStripMenuItem", "mainToolStripMenuItem", "writeMainToolStripMenuItem");
				write.PerformClick();
				// The install's default restriction list, in this order.
				Assert.Equal("yb_restrictweapons \"elite;m3;xm1014;tmp;p90;mac10;ump45\"", Ui.Line("yapb.cfg", "yb_restrictweapons"));

				Ui.Find<Button>(main, "ResetRestriction").PerformClick();
				Assert.Empty(list.CheckedIndices);
				write.PerformClick();
				// With nothing checked, the write still gives xm1014;m3 rather than an empty
				// value.
				Assert.Equal("yb_restrictweapons \"xm1014;m3\"", Ui.Line("yapb.cfg", "yb_restrictweapons"));
				// Checking only item 21 writes just awp.
				list.SetItemChecked(21, true);
				write.PerformClick();
				Assert.Equal("yb_restrictweapons \"awp\"", Ui.Line("yapb.cfg", "yb_restrictweapons"));
			});
		}
	}
}
