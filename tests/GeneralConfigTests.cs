/*
 * Tests the skill tree and general.cfg. Each test copies a fresh install with Ui.Install and
 * drives Main on its own UI thread through Ui.Run. It checks either the controls or general.cfg
 * lines read back with Ui.Line. Message boxes are answered by Ui.Run and returned as a list of
 * texts, which the tests compare with the expected ones. Click and Field are the helpers for
 * reaching and clicking skill nodes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConfCenter.Tests
{
	/// <summary>The skill table and general.cfg.</summary>
	public class GeneralConfigTests
	{
		static void Click(TreeView tree, TreeNode node)
		{
			// OnNodeMouseClick is protected, so reflection calls it; the tree's NodeMouseClick
			// handlers then run as for one left click.
			Ui.Raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
		}

		static TreeNode Field(Main main, string level, string name)
		{
			// Goes to the first root, then to child nodes keyed by name, e.g. "Skill40" then
			// "MIN_DELAY"; an unknown key gives null, and the next step throws.
			return Ui.Find<TreeView>(main, "SkillView").Nodes[0].Nodes[level].Nodes[name];
		}

		[Fact]
		public void SkillTable()
		{
			Ui.Install();
			var messages = Ui.Run(() =>
			{
				Main main = Ui.Open();
				Ui.Find<TabControl>(main, "Tab").SelectedIndex = 2;
				var tree = Ui.Find<TreeView>(main, "SkillView");
				var slider = Ui.Find<TrackBar>(main, "ScrollChange");
				TreeNode delay = Field(main, "Skill40", "MIN_DELAY");

				Click(tree, delay);
				// The delay field shows the slider value divided by 100 with two decimals: 40
				// shows 0.40, and 55 gives 0.55 both in the box and in the node's tooltip.
				Assert.Equal("0.40", Ui.Find<TextBox>(main, "ChangeDisplay").Text);
				Assert.Equal("Minimum reaction delay:  Average", Ui.Find<Label>(main, "ChangeDesc").Text);
				Assert.Equal(new[] { 0, 100, 40 }, new[] { slider.Minimum, slider.Maximum, slider.Value });
				slider.Value = 55;
				Assert.Equal("0.55", Ui.Find<TextBox>(main, "ChangeDisplay").Text);
				Assert.Equal("0.55", delay.ToolTipText);

				// ToggleTree alternates: the first click expands every level node, and the second
				// collapses them all.
				Ui.Find<Button>(main, "ToggleTree").PerformClick();
				Assert.All(tree.Nodes[0].Nodes.Cast<TreeNode>(), node => Assert.True(node.IsExpanded));
				Ui.Find<Button>(main, "ToggleTree").PerformClick();
				Assert.DoesNotContain(tree.Nodes[0].Nodes.Cast<TreeNode>(), node => node.IsExpanded);

				// The reset asks for confirmation, which Run answers with Yes; the field returns
				// to 0.40 and the slider stays disabled until a field is clicked.
				Ui.Find<Button>(main, "DefaultReset").PerformClick();
				Assert.Equal("0.40", delay.ToolTipText);
				Assert.False(slider.Enabled);
			}, DialogResult.Yes);
			Assert.Equal(new[] { "Are you sure you want reset skill settings ?" }, messages);
		}

		[Fact]
		public void SkillFieldsSetTheirSliderRanges()
		{
			Ui.Install();
			Ui.Run(() =>
			{
				Main main = Ui.Open();
				var tree = Ui.Find<TreeView>(main, "SkillView");
				var slider = Ui.Find<TrackBar>(main, "ScrollChange");
				// Each field scales differently: MAX_TURNSPEED shows one decimal (70 gives 70.0),
				// RECOIL_AMOUNT and HEADSHOT_ALLOW show integers, and MAX_DELAY divides by 100 (5
				// gives 0.05).
				foreach (var field in new[]
				{
					new { name = "MAX_TURNSPEED", range = new[] { 20, 120 }, shown = "120.0", set = 70, tip = "70.0" },
					new { name = "RECOIL_AMOUNT", range = new[] { 20, 50 }, shown = "20", set = 35, tip = "35" },
					new { name = "HEADSHOT_ALLOW", range = new[] { 0, 100 }, shown = "100", set = 70, tip = "70" },
					new { name = "MAX_DELAY", range = new[] { 0, 100 }, shown = "0.10", set = 5, tip = "0.05" }
				})
				{
					TreeNode node = Field(main, "Skill100", field.name);
					Click(tree, node);
					Assert.Equal(field.range, new[] { slider.Minimum, slider.Maximum });
					Assert.Equal(field.shown, Ui.Find<TextBox>(main, "ChangeDisplay").Text);
					slider.Value = field.set;
					Assert.Equal(field.tip, node.ToolTipText);
				}
			});
		}

		static void Write(Main main)
		{
			// This menu path writes general.cfg from the current personalities, skills,
			// percentages and economics.
			Ui.Menu(main, "configsToolStripMenuItem", "skillToolStripMenuItem", "writeWeaponsToolStripMenuItem1").PerformClick();
		}

		[Fact]
		public void WriteAndReloadTheGeneralConfig()
		{
			Ui.Install();
			// The PersonalityCareful line expected after moving row 1 down while PerSelect is at
			// index 2.
			string careful = "PersonalityCareful = 00,01,02,04,03,05,06,07,08,09,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25";
			var messages = Ui.Run(() =>
			{
				Main main = Ui.Open();
				Ui.Find<TabControl>(main, "Tab").SelectedIndex = 1;
				var per = Ui.Find<ComboBox>(main, "PerSelect");
				var list = Ui.Find<ListView>(main, "WeaponList");
				per.SelectedIndex = 2;
				list.Items[1].Selected = true;
				Ui.Find<Button>(main, "WeaponDown").PerformClick();
				Click(Ui.Find<TreeView>(main, "SkillView"), Field(main, "Skill100", "RECOIL_AMOUNT"));
				Ui.Find<TrackBar>(main, "ScrollChange").Value = 25;
				Write(main);

				Assert.Equal(careful, Ui.Line("general.cfg", "PersonalityCareful"));
				// The last value, 25, is the RECOIL_AMOUNT set at the slider above.
				Assert.Equal("SkillGodlike = 0.0,0.10,90.0,120.0,100,100,100,25", Ui.Line("general.cfg", "SkillGodlike"));
				// Keys untouched in the UI must match the original install file, so writing
				// changes only the edited entries.
				foreach (string key in new[] { "GrenadePercent", "Economics", "PersonalityNormal", "PersonalityRusher", "SkillStupid", "SkillNewbie", "SkillAverage", "SkillAdvanced", "SkillProfessional" })
					Assert.Equal(Ui.Line(Path.Combine(Ui.Stubs, "config", "general.cfg"), key), Ui.Line("general.cfg", key));

				// A reload puts back what was written and shows the personality PerSelect shows.
				Ui.Find<TrackBar>(main, "ScrollChange").Value = 30;
				// The unsaved 30 and the edited Rusher line show that the reload reads the file:
				// RECOIL_AMOUNT returns to 25, and with index 0 selected the list shows the new
				// Rusher order (knife, shield, usp).
				per.SelectedIndex = 0;
				Ui.SetLine("general.cfg", "PersonalityRusher", "PersonalityRusher = 00,25,01,02,03,04,05,06,07,08,09,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24");
				Ui.Menu(main, "configsToolStripMenuItem", "skillToolStripMenuItem", "reloadWeaponsToolStripMenuItem").PerformClick();
				Assert.Equal("25", Field(main, "Skill100", "RECOIL_AMOUNT").Tag.ToString());
				Assert.Equal(new[] { "knife", "shield", "usp" }, list.Items.Cast<ListViewItem>().Take(3).Select(item => item.Text));
				per.SelectedIndex = 2;
				// Writing again after the reload gives the same Careful line, so the reload kept
				// the earlier write.
				Write(main);
				Assert.Equal(careful, Ui.Line("general.cfg", "PersonalityCareful"));
			});
			Assert.Empty(messages);
		}

		[Fact]
		public void WithoutSkillLinesTheBuiltInTableIsWrittenInFileUnits()
		{
			Ui.Install();
			// Start "Skill" removes every Skill line and adds an empty one; the write then falls
			// back to the built-in table, with delays kept as fractions and turn speeds as 40.0
			// and 60.0.
			Ui.SetLine("general.cfg", "Skill", "");
			Ui.Run(() => Write(Ui.Open()));
			Assert.Equal("SkillAverage = 0.40,0.60,40.0,60.0,30,0,50,35", Ui.Line("general.cfg", "SkillAverage"));
		}

		[Fact]
		public void AMalformedLineNamesItsKey()
		{
			// Each line has too few comma values for its key; a new install per pass keeps one bad
			// line per open.
			foreach (string line in new[] { "GrenadePercent = 1,2", "Economics = 1,2,3", "PersonalityRusher = 00,01", "SkillNewbie = 0.1,0.2" })
			{
				Ui.Install();
				Ui.SetLine("general.cfg", line.Split(' ')[0], line);
				var messages = Ui.Run(() => Ui.Open());
				// Single also checks that opening shows exactly one message, naming the key taken
				// from the text before the first space.
				Assert.Equal(line.Split(' ')[0] + " entry is not valid. Please fix config.", messages.Single());
			}
		}
	}
}
