/*
 * Tests the weapons tab: priority moves for each personality, refused moves with their messages,
 * and the grenade percentage and economics dialogs. Open puts Main on its Weapons tab. Order joins
 * every row's second column into one string, so each move shows as a change in that sequence. The
 * dialogs are driven through Ui.Run's onForm, which receives every newly opened form once.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConfCenter.Tests
{
	/// <summary>Weapon priorities, grenade percentages and economics.</summary>
	public class WeaponTests
	{
		/// <summary>Main on its Weapons tab, as a user sees it before using its buttons.</summary>
		static Main Open()
		{
			Main main = Ui.Open();
			Ui.Find<TabControl>(main, "Tab").SelectedIndex = 1;
			return main;
		}

		static string Order(ListView list)
		{
			return string.Join(",", list.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
		}

		static void Select(ListView list, int row)
		{
			// Clearing first leaves exactly one row selected, so the buttons act on that row.
			list.SelectedItems.Clear();
			list.Items[row].Selected = true;
		}

		[Fact]
		public void WeaponPrioritiesPerPersonality()
		{
			Ui.Install();
			var messages = Ui.Run(() =>
			{
				Main main = Open();
				var per = Ui.Find<ComboBox>(main, "PerSelect");
				var list = Ui.Find<ListView>(main, "WeaponList");
				ToolStripItemCollection menu = list.ContextMenuStrip.Items;
				// The order before any change, which PerSelect index 1 must show again below.
				string normal = Order(list);

				per.SelectedIndex = 0;
				Assert.EndsWith("22,23,25,24", Order(list));
				Select(list, 1);
				Ui.Find<Button>(main, "WeaponDown").PerformClick();
				Assert.StartsWith("0,2,1,3,", Order(list));
				Ui.Find<Button>(main, "WeaponUp").PerformClick();
				Assert.StartsWith("0,1,2,3,", Order(list));
				Select(list, 2);
				// Highest priority moves the row to the end of the list: 2 ends up last, after
				// 25,24.
				menu["setHighestPriorityToolStripMenuItem"].PerformClick();
				Assert.EndsWith("25,24,2", Order(list));
				Select(list, 5);
				// Lowest priority moves the row to index 1, just after the knife: 6 goes from row
				// 5 to second place.
				menu["setLowestPriorityToolStripMenuItem"].PerformClick();
				Assert.StartsWith("0,6,1,3,4,5,7,", Order(list));
				menu["MoveDown"].PerformClick();
				menu["MoveUP"].PerformClick();
				string rusher = Order(list);

				// Each personality keeps its own order, so switching away and back restores the
				// edited Rusher list.
				per.SelectedIndex = 1;
				Assert.Equal(normal, Order(list));
				per.SelectedIndex = 0;
				Assert.Equal(rusher, Order(list));
			});
			Assert.Empty(messages);
		}

		[Fact]
		public void KnifeRowAndRangeAreRefused()
		{
			Ui.Install();
			string order = null;
			var messages = Ui.Run(() =>
			{
				Main main = Open();
				var list = Ui.Find<ListView>(main, "WeaponList");
				order = Order(list);
				// Three refused cases: moving the knife row, moving row 1 onto the knife, and
				// moving the last row (25) past the end.
				foreach (var move in new[] { new { row = 0, button = "WeaponDown" }, new { row = 1, button = "WeaponUp" }, new { row = 25, button = "WeaponDown" } })
				{
					Select(list, move.row);
					Ui.Find<Button>(main, move.button).PerformClick();
				}
				Select(list, 0);
				list.ContextMenuStrip.Items["setHighestPriorityToolStripMenuItem"].PerformClick();
				Assert.Equal(order, Order(list));
			});
			// One message per refused action, in order; the menu refusal reuses the knife text.
			Assert.Equal(new[]
			{
				"Knife priority cannot be changed.",
				"Cannot move item to knife position. Knife priority cannot be changed.",
				"Cannot move item to this position. Index is out of range.",
				"Knife priority cannot be changed."
			}, messages);
		}

		[Fact]
		public void GrenadePercentages()
		{
			Ui.Install();
			decimal[] shown = null;
			Ui.Run(() =>
			{
				Main main = Open();
				Ui.Find<Button>(main, "WeaponPercent").PerformClick();
			}, onForm: form =>
			{
				// onForm also receives Main and other forms, so only the percentage dialog is
				// handled.
				if (!(form is PercentEdit))
					return;
				var boxes = new[] { "ExplosiveData", "FlashData", "SmokeData" }.Select(name => Ui.Find<NumericUpDown>(form, name)).ToArray();
				shown = boxes.Select(box => box.Value).ToArray();
				boxes[0].Value = 80;
				boxes[2].Value = 40;
				Ui.Find<Button>(form, "PercentSave").PerformClick();
			});
			// The dialog shows the install's 90, 70 and 50; saving stores 80, 70 and 40 in
			// GeneralManager.Percentage.
			Assert.Equal(new decimal[] { 90, 70, 50 }, shown);
			Assert.Equal(new[] { 80, 70, 40 }, Main.GeneralManager.Percentage.Take(3));
		}

		[Fact]
		public void Economics()
		{
			Ui.Install();
			decimal[] shown = null;
			Ui.Run(() =>
			{
				Main main = Open();
				Ui.Find<Button>(main, "WeaponEconomics").PerformClick();
			}, onForm: form =>
			{
				if (!(form is EconomicsEdit))
					return;
				// The boxes are named Data1 to Data11, in the order of the Economics values.
				var boxes = Enumerable.Range(1, 11).Select(k => Ui.Find<NumericUpDown>(form, "Data" + k)).ToArray();
				shown = boxes.Select(box => box.Value).ToArray();
				boxes[0].Value = 2000;
				boxes[10].Value = 2500;
				Ui.Find<Button>(form, "EcoSave").PerformClick();
			});
			Assert.Equal(new decimal[] { 1500, 2500, 2000, 4000, 6000, 8000, 16000, 1000, 800, 1200, 3000 }, shown);
			// Only the first and last values change, to 2000 and 2500.
			Assert.Equal(new[] { 2000, 2500, 2000, 4000, 6000, 8000, 16000, 1000, 800, 1200, 2500 }, Main.GeneralManager.Economics.Take(11));
		}

		[Fact]
		public void ValuesOutOfRangeGiveTheMessageAndDefaults()
		{
			Ui.Install();
			// The third value, 20000, is out of range for the dialog's check.
			Ui.SetLine("general.cfg", "Economics", "Economics = 1500,2500,20000,4000,6000,8000,16000,1000,800,1200,2000");
			decimal[] shown = null;
			var messages = Ui.Run(() =>
			{
				Main main = Open();
				Ui.Find<Button>(main, "WeaponEconomics").PerformClick();
			}, onForm: form =>
			{
				if (!(form is EconomicsEdit))
					return;
				shown = new[] { 1, 2, 3, 11 }.Select(k => Ui.Find<NumericUpDown>(form, "Data" + k).Value).ToArray();
				// The dialog closes without saving; only its shown values are checked.
				form.Close();
			});
			Assert.Equal(new[] { "Unaccpetable values in bot ecorounds configuration. Defaults are set." }, messages);
			// After the rejection, Data1, Data2 and Data11 show 3000 and Data3 shows 0.
			Assert.Equal(new decimal[] { 3000, 3000, 0, 3000 }, shown);
		}
	}
}
