/*
 * Edits two bot configuration files in configPath through a Windows Forms dialog: general.cfg
 * (grenade percentages, economics values, per-personality weapon priorities and six skill levels)
 * and yapb.cfg (console variables). GeneralManager reads general.cfg into its weapon lists and
 * loadData, shows the skill values as tags on TreeView leaves, and writes everything back from the
 * list control and the tree. ConfigManager keeps each cvar's default and description, feeds each
 * yapb.cfg line to Main.SetVar to set a control, and builds the output from the controls. On Load,
 * AckLoad builds both managers, fills the restriction and language lists, then reads yapb.cfg;
 * saving writes general.cfg first, then yapb.cfg.
 */
namespace ConfCenter
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Windows.Forms;

	using Microsoft.Win32;
	
	/// <summary>
	/// The main form holds every editing control; the nested managers reach them through the
	/// references passed to them or through this instance.
	/// </summary>
	public class Main : Form
	{
		/// <summary>
		/// Appended to the window title by the constructor.
		/// </summary>
		public static readonly string VERSION = "1.5";
		/// <summary>
		/// Translated once, when Main's static fields are initialised; changing localOK later does
		/// not change this value.
		/// </summary>
		public static readonly string CAPTION = Main.Localizer.Translate("YaPB ConfCenter Application");
		/// <summary>
		/// Written at the top of both output files. Every header line starts with "//", so both
		/// loaders skip them when the file is read back.
		/// </summary>
		public static readonly string CONFIG_HDR =
"// ------------------------------------------------------------------------\n" +
"// This file is part of Yet Another Ping Of Death Bot Configuration Files.\n" +
"// Copyright (c) 2003-2009, by YaPB Development Team. All rights Reserved.\n" +
"//\n" +
"// Please check out the documentation files, before altering config files.\n" +
"//\n" +
"// $Id:$\n" +
"// ------------------------------------------------------------------------\n\n";
		/// <summary>
		/// English to translated text lookup used for every user-visible string that passes through
		/// Translate.
		/// </summary>
		public class Localizer
		{
			/// <summary>
			/// Keyed by the exact English text, including punctuation and leading or trailing
			/// spaces; the value is the translated text.
			/// </summary>
			public static Hashtable tab;
			/// <summary>
			/// Translate returns its input unchanged unless this is true.
			/// </summary>
			public static bool localOK;

			public class LangEntry
			{
				public string orig;
				public string tran;

				public LangEntry(string o, string t)
				{
					this.orig = o;
					this.tran = t;
				}
			}

			/// <summary>
			/// Creating an instance refills the static table with a new Hashtable. Hashtable.Add
			/// throws on a duplicate key, so each English string may appear only once below.
			/// </summary>
			public Localizer()
			{
				tab = new Hashtable();

				tab.Add("Specifies if one slot is keep free for player connection.", "Определяет, сохраняется ли свободным один слот на сервере для присоединения человека.");
				tab.Add("Specifies number of bots playing on the server machine.", "Определяет количество ботов которые будет игать на сервере.");
				tab.Add("Specifies minimum bots skill, when creating bot with random parameters.", "Определяет минимальный скилл ботов, когда бота присоединяют со случайными параметрами.");
				tab.Add("Specifies maximum bots skill, when creating bot with random parameters.", "Определяет максимальный скилл ботов, когда бота присоединяют со случайными параметрами.");
				tab.Add("Specifies number of bots that can follow player, that used Follow me radio message.", "Определяет максимальное количество ботов, которые могут следовать за товарищем который использовал радио Follow Me.");
				tab.Add("Specifies time interval, used with bot hearing system.", "Определяет интервал времени используемый для проверки слуха ботов.");
				tab.Add("Specifies time interval, used to check for items around the bot.", "Определяет интервал времени используемый для поиска различных предметов вокруг бота.");
				tab.Add("Specifies time interval, used to check for grenade throw.", "Определяет интервал времени используемый для проверки кидания гранат.");
				tab.Add("Specifies if bots able to chat each-other while they are dead.", "Определяет, могут ли боты общаться друг с другом, через сообщения чата, когда они мертвы.");
				tab.Add("Specifies if bot dll able to comment some of the commands, by halflife speech engine.", "Определяет, может ли библиотека бота комментировать некоторые команды движком голоса халфлайф.");
				tab.Add("Specifies mode, where bots able to fight only on knives.", "Определяет, будут ли боты сражаться только на ножах или нет.");
				tab.Add("Specifies, if skill value for bot will be appended to it name, after bot creation.", "Определяет, будет ли дописан скилл бота, сразу же после его имени во время создания бота.");
				tab.Add("Specifies, if all bots on the server stopbots function, while this variable set to 1.", "Определяет, будут ли все боты на сервере полностью остановлены.");
				tab.Add("Specifies, if bots able to shoot through wall when suspectiong an enemy.", "Определяет, могут ли боты стрелять сквозь стены когда кого либо слышит, либо когда предполагает, что там есть враг.");
				tab.Add("Specifies, if bots can vote for kick, against it's teamkiller, or for map change.", "Определяет, могут ли боты голосовать против своих тимкиллеров, и за различные карты.");
				tab.Add("Specifies, if bots are able to spraypaints graphical logos in a game.", "Определяет, могут ли боты рисовать логотипы на земли на старте раунда и у главных точек карты.");
				tab.Add("Specifies, if bots able to purchase weapon and items at start of the each round.", "Определяет, могут ли боты закупаться оружием и предметами в начале каждого раунда.");
				tab.Add("Specifies level for bot debugging engine. For developers and betatesting team only.", "Определяет режим отладки для ботов (используется только для разработки и бета-тестировании).");
				tab.Add("Specifies method for aiming of bots.", "Определяет режим поворотов и нацеливания ботов.");
				tab.Add("Specifies nameprefix which will be added to start of the bot name, at the creation time.", "Определяет приставку (клан) который будет добавлен перед именем бота во время его создания.");
				tab.Add("Specifies the language in which all bot menus and comments are displayed.", "Определяет язык используемый для отображения меню и сообщений ботов.");
				tab.Add("Specifies password for accessing bot menu and commands on the server running yapb.", "Определяет пароль используемый для доступа к меню и командам ботов с клиента сервера, который использует yapb.");
				tab.Add("Specifies pasword key for setinfo information to acccess to the bot menu and command.", "Определяет ключ к паролю для setinfo на сервере.");
				tab.Add("Specifies path to the Official CSBot's chatter files.", "Определяет путь к файлам чаттера бота (либо Official CSBot Chatter, либо Reallite CSBot Chatter).");
				tab.Add("Specifies if bot's teamkiller will be punshied for his heroic action.", "Определяет, могут ли боты мстить напарникам за нанесение ущерба здаровью, и убивает тимкиллера.");
				tab.Add("Specifies method for commtype engine for bots.", "Определяет движок используемый для общения ботов во время игры.");
				tab.Add("Specifies if bots are able to use team-ecorounds to save money.", "Определяет, могут ли боты использовать командную эакономику.");
				tab.Add("Specifies the team, in which all creating bots will be forced to join.", "Определяет команду к которой боты должны присоединяться в начале игры.");
				tab.Add("Specifies list of the weapons, that are banned for botbuying and picking up.", "Определяет список оружиея, который бот не может покупать и поднимать с земли.");
				tab.Add("Specifies danger factor for bots experience system, higher values resulting more tactical bots.", "Определяет фактор опастности для алгоритма поиска путей. Более высокие значения делают ботов более умными.");
				tab.Add("Specifies if bots are able to shoot their enemies.", "Определяет, не могут ли боты стрелять по своей цели или могут.");
				tab.Add("Specifies if bots can only be running in hard mode. Enable only if you playing very well.", "Определяет, будут ли боты работать в режиме повышенной сложности или нет.");
				tab.Add("Specifies percent of bots that can autofollow human player at start of each round.", "Определяет процент ботов, которые могут автоматически следовать за человеком в начале раунда.");
				tab.Add("YaPB ConfCenter Application", "Конфиг Центр YaPB");
				tab.Add("Minimum reaction delay", "Мин. задержка реакции");
				tab.Add("Maximum reaction delay", "Макс. задержка реакции");
				tab.Add("Minimum turning speed", "Мин. скорость поворота");
				tab.Add("Maximum turning speed", "Макс. скорость поворота");
				tab.Add("Allowed headshot percent", "Процент хэдшотов");
				tab.Add("Percent shooting on hearing", "Процент стрельбы на слух");
				tab.Add("Percent shooting on seeing", "Процет стрельбы на глаз");
				tab.Add("Recoil compensation value", "Значение отдачи оружия");
				tab.Add("Definition for: ", "Настройка для: ");
				tab.Add("YaPB Installation not found in registry. Do you want to show directory youself ?", "Папка установки YaPB не найдена. Хотите найти ее сами ?");
				tab.Add("Select root YaPB Path.", "Выберите путь ка папке YaPB.");
				tab.Add("You're selected wrong directory. Application Terminates.", "Вы выбрали не корректную папку. Прога Отрубается.");
				tab.Add("Cannot move item to this position. Index is out of range.", "Невозможно передвинуть пушку на эту позицию. Индекс вышел за допустимые пределы.");
				tab.Add("Are you sure you want reset skill settings ?", "Ты уверен что хочешь скинуть настройки скилла на стандарт ?");
				tab.Add("[ru] Russian Federation (Russia)", "[ru] Россия (Русский)");
				tab.Add("[en] United States (English)", "[en] США (Английский)");
				tab.Add("[chs] China (Simplified Chinese)", "[chs] Китай (Упрощенный Китайский)");
				tab.Add("[pl] Poland (Polish)", "[pl] Польша (Польский)");
				tab.Add("\r\nValue for ", "\r\nЗначение для ");
				tab.Add("Enabled", "Включено");
				tab.Add("Disabled", "Отключено");
				tab.Add("None", "Нет");
				tab.Add(" entry is not valid. Please fix config.", " - критическая ошибка в секции. Невозможно обработать конфиг.");
				tab.Add("Unaccpetable values in bot ecorounds configuration. Defaults are set.", "Недопустимые значения в конфигурации экономики. Умолчания установлены.");
				tab.Add("Writing configs...", "Записываю Конфиги...");
				tab.Add("Something weird, with your config. Probably some values are messed. Config loaded not completely.\n\nException:\n", "Что-то странное твориться с вашим конфигом (основным). Возможно испорчены значения. Конфиг загружен не польностью.\n\nДамп:\n");
				tab.Add("Knife priority cannot be changed.", "Приоритет ножа не может быть изменен.");
				tab.Add("Cannot move item to knife position. Knife priority cannot be changed.", "Невозможно установить оружие на позицию ножа. Приоритет ножа не может быть изменен.");
				tab.Add("Specifies if bot can use shift while moving in battle.", "Определяет может ли бот пользоваться шифтом во время боя.");
				tab.Add("Specifies method for calculating the msec value.", "Определяет метод просчета врмени кадра. В зависимости от компьютера, влияет на частость застревания бота.");
				tab.Add("Specifies log level for bots messages. Critical errors will be logged anyway.", "Определяет что бот будет писать в логи. Критические ошибки записываются всегда.");
				tab.Add("Specifies csdm gameplay mode.", "Опредляет режим игры в режиме CSDM");
			}

			/// <summary>
			/// A miss is not an error: an unknown key or disabled translation returns the input, so
			/// "Enabled" gives "Enabled" when localOK is false. The localOK test comes first, so
			/// tab is not read while translation is off.
			/// </summary>
			public static string Translate(string input)
			{
				if (!localOK || !tab.Contains(input))
					return input;
				return tab[input].ToString();
			}
		}

		/// <summary>
		/// Cast to int, the values index GeneralManager.weaponList, which has NUM_PERSONALITIES
		/// slots. The order here differs from PerSelect's items (Rusher 0, Normal 1, Careful 2);
		/// GetCurrent and GetPersonalityTab map between them.
		/// </summary>
		public enum Personality
		{
			Undefined,
			Rusher,
			Careful,
			Normal
		}

		/// <summary>
		/// Six levels, cast from loop indices 0 to 5. ToString() gives each level node's Name, e.g.
		/// "Skill40", and GenerateNodeData gives the word used in general.cfg.
		/// </summary>
		public enum SkillLevel
		{
			Skill0,
			Skill20,
			Skill40,
			Skill60,
			Skill80,
			Skill100
		}

		/// <summary>
		/// One weapon in one personality's list. Id is the weapon number written in the priority
		/// lines and also the image index in WeaponImages.
		/// </summary>
		public sealed class WeaponItem
		{
			private int id;
			private int order;
			private string desc;
			private string name;

			public WeaponItem(int id, string name, string desc)
			{
				Id = id;
				// -1 until LoadData or RebuildTable gives the item its position in the priority
				// list.
				order = -1;
				Desc = desc;
				Name = name;
			}

			public int Id
			{
				get { return id; }
				set { id = value; }
	}

			public string Name
			{
				get { return name; }
				set { name = value; }
			}

			public string Desc
			{
				get { return desc; }
				set { desc = value; }
			}
			
			/// <summary>
			/// Sort key for OrderSort; after RebuildTable it equals the item's row in the list
			/// control.
			/// </summary>
			public int Order
			{
				get { return order; }
				set { order = value;  }
			}
		};

		/// <summary>
		/// Skill values for one level in the units the tree and slider use: delays are the config
		/// value times 100, turn speeds and the percentages as written.
		/// </summary>
		public sealed class SkillItem
		{
			public double minDelay, maxDelay;
			public double minTurnspeed, maxTurnspeed;

			public int headshotAllow;
			public int hearShootThru;
			public int seenShootThru;
			public int recoilAmount;

			public SkillItem(double minDelay, double maxDelay, double minTurnspeed, double maxTurnspeed, int headshotAllow, int hear, int seen, int recoil)
			{
				this.minDelay = minDelay;
				this.maxDelay = maxDelay;
				this.minTurnspeed = minTurnspeed;
				this.maxTurnspeed = maxTurnspeed;
				this.headshotAllow = headshotAllow;
				this.hearShootThru = hear;
				this.seenShootThru = seen;
				this.recoilAmount = recoil;
			}

			/// <summary>
			/// Turn speeds and recoil start at 20, the lowest value of their slider ranges in
			/// SkillView_NodeMouseClick (20 to 120 and 20 to 50).
			/// </summary>
			public SkillItem()
			{
				minDelay = 0.0;
				maxDelay = 0.0;
				minTurnspeed = 20.0;
				maxTurnspeed = 20.0;
				headshotAllow = 0;
				hearShootThru = 0;
				seenShootThru = 0;
				recoilAmount = 20;
			}
		};

		/// <summary>
		/// Owns general.cfg: four weapon lists indexed by Personality, the static grenade and
		/// economics arrays, and the skill values. Skill values live as Tag objects on the
		/// SkillView leaves between load and save.
		/// </summary>
		public sealed class GeneralManager
		{
			private TreeView treeControl;
			private ListView listControl;
			private ComboBox comboCtl;
			/// <summary>
			/// One ArrayList per Personality value. Each holds its own WeaponItem objects, so
			/// priorities differ per personality.
			/// </summary>
			private ArrayList [] weaponList;

			/// <summary>
			/// Orders WeaponItems by ascending Order for ArrayList.Sort.
			/// </summary>
			private class OrderSort : IComparer
			{
				public int Compare(object a, object b)
				{
					if ((a as WeaponItem).Order < (b as WeaponItem).Order)
						return -1;
					if ((a as WeaponItem).Order > (b as WeaponItem).Order)
						return 1;
					 return 0;
				}
			}

			/// <summary>
			/// Parses id as an integer and gives every entry with that Id the position order. It
			/// walks list positions through GetWeaponById, e.g. "02" at position 1 sets weapon 2's
			/// Order to 1. A non-numeric id throws a FormatException that ends LoadData.
			/// </summary>
			internal void LoadTimeSetOrderForId(Personality per, string id, int order)
			{
				for (int i = 0; i < weaponList[(int)per].Count; i++)
				{
					WeaponItem entry = GetWeaponById(per, i);

					if (entry.Id == Convert.ToInt32(id))
						entry.Order = order;
				}
			}

			/// <summary>
			/// Returns one personality's priority line, ids sorted by Order and padded to two
			/// digits, e.g. ids 0, 1 and 14 give "00,01,14".
			/// </summary>
			internal string GetPersonalityTab(Personality per)
			{
				int index = 0;

				if (per == Personality.Rusher)
					index = 0;
				else if (per == Personality.Normal)
					index = 1;
				else if (per == Personality.Careful)
					index = 2;

				// Changing the index raises PerSelect's SelectedIndexChanged, which refills the
				// list control with this personality. RebuildTable then reads that list back, so
				// Orders match the rows shown. The combo is left on this personality.
				comboCtl.SelectedIndex = index;
				RebuildTable(per);

				StringBuilder result = new StringBuilder();

				OrderSort o = new OrderSort();
				weaponList[(int)per].Sort(o);

				for (int e = 0; e < weaponList[(int)per].Count; e++)
				{
					WeaponItem item = GetWeaponById(per, e);

					// Single-digit ids get a leading zero: 7 is written as "07".
					if (Convert.ToString(item.Id).Length == 1)
						result.Append('0');

					result.Append(item.Id);

					if (e != weaponList[(int)per].Count - 1)
						result.Append(",");
				}
				return result.ToString();
			}

			/// <summary>
			/// Builds the whole of general.cfg and overwrites toFile. The two Map lines are fixed
			/// text and LoadData ignores them; every other line is rebuilt from the arrays, the
			/// weapon lists and the tree.
			/// </summary>
			public void WriteOutputConfig(string toFile)
			{
				string result =
CONFIG_HDR +
"\nMapStandard = -1,0,-1,2,-1,0,1,2,2,2,-1,2,-1,-1,0,0,1,0,1,1,2,2,0,1,2,1\n" +
"MapAS = -1,-1,-1,2,-1,0,1,1,1,1,1,1,0,2,0,-1,1,0,1,1,0,0,-1,1,1,1\n\n";


				// Only the first three of Percentage's four slots are written, matching the three
				// LoadData expects.
				result += "GrenadePercent = " + Percentage[0] + "," + Percentage[1] + "," + Percentage[2];

				result += "\nEconomics = ";

				int i;

				// Economics has NUM_WEAPONS slots, but exactly 11 values are written and read.
				for (i = 0; i < 11; i++)
				{
					result += Economics[i];

					if (i != 10)
						result += ",";
				}

				// Each call switches PerSelect and rebuilds the list control. Normal runs last, so
				// the form ends on PerSelect index 1.
				string rusher = GetPersonalityTab(Personality.Rusher);
				string careful = GetPersonalityTab(Personality.Careful);
				string normal = GetPersonalityTab(Personality.Normal);

				result += "\n\nPersonalityNormal = " + normal + "\nPersonalityRusher = " + rusher + "\nPersonalityCareful = " + careful +  "\n";
				
				int imageIndex = 0;

				for (int a = 0; a < 6; a++)
				{
					SkillLevel l = (SkillLevel)a;
					string def = "";

					// GenerateNodeData appends the level word to def, so the key becomes e.g.
					// "SkillStupid", which LoadData matches with Contains.
					GenerateNodeData(l, ref def, ref imageIndex);

					result += "\nSkill" + def + " = ";

					// Values follow configValues order, the same column order LoadData's switch
					// expects.
					for (int j = 0; j < NUM_SKILLENTRIES; j++)
					{
						// Turn speeds are whole numbers in the tree, so ".0" is appended: 30 is
						// written as "30.0".
						if (configValues[j] == "MIN_TURNSPEED" || configValues[j] == "MAX_TURNSPEED")
							result = result + GetValue(l, configValues[j]) + ".0,";
						else if (configValues[j] == "MAX_DELAY" || configValues[j] == "MIN_DELAY")
						{
							// The tree holds delays times 100; dividing gives the config value,
							// with ',' swapped for '.' where the culture uses a decimal comma. 80
							// gives "0.8", and one- or three-character results get a "0": "0.8"
							// becomes "0.80".
							string val = (Convert.ToSingle(GetValue(l, configValues[j])) / 100f).ToString().Replace(',', '.');
								if ((val.Length == 1) || (val.Length == 3))
									val += "0";

								// 0 and 100 give "0" and "1", padded above to "00" and "10"; these
								// two are turned into "0.0" and "1.0".
								if (val == "00") val = "0.0";
								else if (val == "10") val = "1.0";
							result = result + val + ",";
						}
						else
							result = result + GetValue(l, configValues[j]) + ",";
					}

					// Drops the comma after the last value.
					result = result.Remove(result.Length - 1, 1);
				}

				WriteFile_ANSI(toFile, result);
			}

			/// <summary>
			/// Shared by all instances. Allocated in the constructor and handed to EconomicsEdit
			/// and PercentEdit, which receive this same array object.
			/// </summary>
			public static int[] Economics;
			public static int[] Percentage;
			
			/// <summary>
			/// Starts as a fresh copy of the defaults table; LoadData overwrites its fields in
			/// place and SetDefaults shows them.
			/// </summary>
			public SkillItem [] loadData = defaultData;
			
			/// <summary>
			/// Reads general.cfg into Percentage, Economics, the Orders of the weapon lists and
			/// loadData. A malformed known entry throws an Exception whose message is its key; that
			/// and any file error go to the caller.
			/// </summary>
			public void LoadData()
			{
				const string gpercent = "GrenadePercent";
				const string economics = "Economics";
				const string persNorm = "PersonalityNormal";
				const string persRush = "PersonalityRusher";
				const string persCarf = "PersonalityCareful";

				// A null table is replaced by default SkillItems so the six skill slots can be
				// written.
				if (this.loadData == null)
				{
					this.loadData = new SkillItem[7];

					for (int i = 0; i < 7; i++)
						this.loadData[i] = new SkillItem();
				}

				string path = configPath + "general.cfg";
				// File.OpenRead throws if general.cfg is missing; the constructor catches this,
				// ReloadGeneral does not.
				FileStream file = File.OpenRead(path);

				using (TextReader tr = new StreamReader(file))
				{
				string line;

				while ((line = tr.ReadLine()) != null)
				{
						// The Contains test runs first, so a line shorter than two characters
						// never reaches the index checks.
						if (line.Contains("//") && line[0] == '/' && line[1] == '/')
							continue;

						if (line != "\n" && line != "\r" && line != "\0")
						{
							string[] lineSplit = line.Split('=');

							// Lines without '=' (blank lines included) are skipped.
							if (lineSplit.Length < 2)
								continue;

							lineSplit[0] = lineSplit[0].Trim();
							lineSplit[1] = lineSplit[1].Trim();
							// Values are split on commas after the right side is trimmed; the
							// count check below decides whether the line is accepted.
							string [] param = lineSplit[1].Split(',');
							
							if (lineSplit[0] == gpercent)
							{
								// Exactly three values are required; otherwise the key name is
								// thrown, e.g. "GrenadePercent", and the constructor adds its
								// error text to it.
								if (param.Length != 3)
									throw new Exception(lineSplit[0]);

								for (int i = 0; i < 3; i++)
									Percentage[i] = Convert.ToInt32(param[i]);
							}
							else if (lineSplit[0] == economics)
							{
								if (param.Length != 11)
									throw new Exception(lineSplit[0]);

								for (int i = 0; i < 11; i++)
									Economics[i] = Convert.ToInt32(param[i]);
							}
							else if (lineSplit[0] == persNorm)
							{
								// A priority line must list all NUM_WEAPONS ids, one per position.
								if (param.Length != NUM_WEAPONS)
									throw new Exception(lineSplit[0]);

								for (int i = 0; i < NUM_WEAPONS; i++)
									LoadTimeSetOrderForId(Personality.Normal, param[i], i);
							}
							else if (lineSplit[0] == persRush)
							{
								if (param.Length != NUM_WEAPONS)
									throw new Exception(lineSplit[0]);

								for (int i = 0; i < NUM_WEAPONS; i++)
									LoadTimeSetOrderForId(Personality.Rusher, param[i], i);
							}
							else if (lineSplit[0] == persCarf)
							{
								if (param.Length != NUM_WEAPONS)
									throw new Exception(lineSplit[0]);

								for (int i = 0; i < NUM_WEAPONS; i++)
									LoadTimeSetOrderForId(Personality.Careful, param[i], i);
							}
							else if (lineSplit[0].Contains("Skill"))
							{
								if (param.Length != NUM_SKILLENTRIES)
									throw new Exception(lineSplit[0]);

								int entry = 0;

								// The level comes from the word in the key; a key with none of
								// these words writes into slot 0.
								if (lineSplit[0].Contains("Stupid")) entry = 0;
								else if (lineSplit[0].Contains("Newbie")) entry = 1;
								else if (lineSplit[0].Contains("Average")) entry = 2;
								else if (lineSplit[0].Contains("Advanced")) entry = 3;
								else if (lineSplit[0].Contains("Professional")) entry = 4;
								else if (lineSplit[0].Contains("Godlike")) entry = 5;

								for (int i = 0; i < NUM_SKILLENTRIES; i++)
								{
									switch (i)
									{
										// Delays are scaled by 100 for the slider, e.g. "0.8" is
										// stored as 80. Turn speeds are stored as parsed; the rest
										// must be integers.
										case 0: loadData[entry].minDelay = (UnmanagedUtils.atof(param[i]) * 100); break;
										case 1: loadData[entry].maxDelay = (UnmanagedUtils.atof(param[i]) * 100); break;
										case 2: loadData[entry].minTurnspeed = (UnmanagedUtils.atof(param[i])); break;
										case 3: loadData[entry].maxTurnspeed = (UnmanagedUtils.atof(param[i])); break;
										case 4: loadData[entry].headshotAllow = Convert.ToInt32(param[i]); break;
										case 5: loadData[entry].hearShootThru = Convert.ToInt32(param[i]); break;
										case 6: loadData[entry].seenShootThru = Convert.ToInt32(param[i]); break;
										case 7: loadData[entry].recoilAmount = Convert.ToInt32(param[i]); break;
									}
								}
							}
						}
				};
				}
			}

			/// <summary>
			/// Each personality gets its own WeaponItem with Order -1, so changing one list's order
			/// never moves another's.
			/// </summary>
			public void RegisterWeapon(string name, int id, string desc)
			{
				for (int i = 0; i < NUM_PERSONALITIES; i++)
					weaponList[i].Add(new WeaponItem(id, name, desc));
			}
			
			/// <summary>
			/// Takes a list position, not a weapon Id; a position outside the list returns null.
			/// </summary>
			public Main.WeaponItem GetWeaponById(Personality per, int id)
			{
				if ((id < 0) || (id >= weaponList[(int)per].Count))
					return null;
				return ((WeaponItem)weaponList[(int)per][id]);
			}

			/// <summary>
			/// Builds a list row for one weapon. The row icon is WeaponImages[Id], so that image
			/// list must follow the weapon numbering.
			/// </summary>
			public ListViewItem EntryToItem(Personality per, Main.WeaponItem entry)
			{
				ListViewItem item = new ListViewItem();
				
				item.ImageIndex = entry.Id;
				item.ToolTipText = entry.Desc;
				// The three inserts put Name, Id and Desc in the first three sub-items, the
				// positions ItemToEntry reads back.
				item.SubItems.Insert(0, new ListViewItem.ListViewSubItem(item, entry.Name));
				item.SubItems.Insert(1, new ListViewItem.ListViewSubItem(item, Convert.ToString(entry.Id)));
				item.SubItems.Insert(2, new ListViewItem.ListViewSubItem(item, entry.Desc));

				return item;
			}

			/// <summary>
			/// Replaces the personality's list with new WeaponItems read from the rows of the list
			/// control, each with Order equal to its row. The list control must be showing forPer
			/// when this runs.
			/// </summary>
			public void RebuildTable(Personality forPer)
			{
				weaponList[(int)forPer].Clear();

				for (int i = 0; i < listControl.Items.Count; i++)
					weaponList[(int)forPer].Add(ItemToEntry(forPer, listControl.Items[i], -1));
			}

			/// <summary>
			/// item must belong to listControl, since its Index is used to find the row. Order
			/// comes from that index; newOrder is not read.
			/// </summary>
			public Main.WeaponItem ItemToEntry(Personality per, ListViewItem item, int newOrder)
			{
				ListViewItem.ListViewSubItemCollection ix = listControl.Items[item.Index].SubItems;
				
				Main.WeaponItem wItem = new Main.WeaponItem(Convert.ToInt32(ix[1].Text), ix[0].Text, ix[2].Text);
				wItem.Order = item.Index;

				return wItem;
			}
			
			/// <summary>
			/// Appends rows in Order; the caller clears the list control first, as
			/// WeaponListInvalidate does.
			/// </summary>
			public void Invalidate(Personality type)
			{
				OrderSort o = new OrderSort();
				weaponList[(int)type].Sort(o);

				for (int a = 0; a < weaponList[(int)type].Count; a++)
					listControl.Items.Add(EntryToItem(type, weaponList[(int)type][a] as WeaponItem));
			}

			public ArrayList Entries
			{
				// Name and description lookups use the Normal list. Its order changes, but every
				// list holds the same 26 weapons.
				get { return weaponList[(int)Personality.Normal]; }
			}

			/// <summary>
			/// handle is the skill tree, handler the weapon list and ctl the personality combo; the
			/// tree must already have its root node from the designer resources.
			/// </summary>
			public GeneralManager(TreeView handle, ListView handler, ComboBox ctl)
			{
				treeControl = handle;
				listControl = handler;
				comboCtl = ctl;
				weaponList = new ArrayList[NUM_PERSONALITIES];

				// The tree sections are built before LoadData and SetDefaults, which need the
				// leaves to exist.
				for (int i = 0; i < 6; i++)
					AddSection((SkillLevel)i);

				for (int i = 0; i < NUM_PERSONALITIES; i++) weaponList[i] = new ArrayList(NUM_WEAPONS);
				Economics = new int[NUM_WEAPONS];
				Percentage = new int[4];

				// Registration comes before LoadData, whose priority lines look weapons up by
				// these ids. Ids 0 to 25 follow the WeaponImages order.
				RegisterWeapon("knife", 0, "Seal Knife");
				RegisterWeapon("usp", 1, "Heckler & Koch Tactical USP .45");
				RegisterWeapon("glock", 2, "Glock18 Select Fire");
				RegisterWeapon("deagle", 3, "Desert Eagle .50AE");
				RegisterWeapon("p228", 4, "Sig P228");
				RegisterWeapon("elite", 5, "Dual Beretta 96G elites");
				RegisterWeapon("fn57", 6, "Fabrique Nationale 5.7");
				RegisterWeapon("m3", 7, "Benelli M3 Super90");
				RegisterWeapon("xm1014", 8, "Benelli XM1014");
				RegisterWeapon("mp5", 9, "Heckler & Koch MP5 Navy");
				RegisterWeapon("tmp", 10, "Steyr Tactical Machine Pistol");
				RegisterWeapon("p90", 11, "FabriqueNationale P90");
				RegisterWeapon("mac10", 12, "Ingram MAC-10");
				RegisterWeapon("ump45", 13, "Heckler & Koch UMP45");
				RegisterWeapon("ak47", 14, "Avtomat Kalashnikov AK-47");
				RegisterWeapon("sg552", 15, "Sig SG-552 Commando");
				RegisterWeapon("m4a1", 16, "Colt M4A1 Carbine");
				RegisterWeapon("galil", 17, "IMI Galil");
				RegisterWeapon("famas", 18, "GIAT FAMAS");
				RegisterWeapon("aug", 19, "Steyr Aug");
				RegisterWeapon("scout", 20, "Steyr Scout");
				RegisterWeapon("awp", 21, "Accuracy Int. Arctic Warfare/Magnum (AWM)");
				RegisterWeapon("g3sg1", 22, "Heckler & Koch G3/SG-1");
				RegisterWeapon("sg550", 23, "Sig SG-550 Sniper");
				RegisterWeapon("m249", 24, "Fabrique Nationale M249 Para");
				RegisterWeapon("shield", 25, "Tactical  Riot Shield");
				
				try
				{
				LoadData();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message + Main.Localizer.Translate(" entry is not valid. Please fix config."), Main.Localizer.Translate(Main.CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error);
					// Application.Exit does not stop this constructor, so SetDefaults and the tree
					// toggle below still run.
					Application.Exit();
				}

				// Shows loadData, whether loaded or still the defaults, on the tree leaves.
				SetDefaults();
				
				treeControl.Nodes[0].Toggle();
			}

			/// <summary>
			/// Finds a leaf by its level node's Name (SkillLevel.ToString()) and its own Name (a
			/// configValues key); returns null if either is absent.
			/// </summary>
			public TreeNode FindNode(SkillLevel level, string name)
			{
				foreach (TreeNode node in treeControl.Nodes[0].Nodes)
				{
					if (node.Name == level.ToString())
					{
						foreach (TreeNode subNode in node.Nodes)
						{
							if (subNode.Name == name)
								return subNode;
						}
					}
				}
				return null;
			}

			/// <summary>
			/// One entry per SkillLevel in enum order. Columns follow the SkillItem constructor, in
			/// the units the tree holds: delays in hundredths, turn speeds on the slider's 20 to 120.
			/// Each read gives a new table, so what LoadData writes into loadData leaves it as built.
			/// </summary>
			public static SkillItem [] defaultData { get { return new SkillItem[]
			{
				new SkillItem(80, 100, 20, 30, 0, 0, 0, 50),
				new SkillItem(60, 80, 30, 40, 10, 0, 0, 40),
				new SkillItem(40, 60, 40, 60, 30, 0, 50, 35),
				new SkillItem(20, 30, 60, 80, 0, 30, 80, 30),
				new SkillItem(10, 20, 80, 100, 80, 50, 100 , 23),
				new SkillItem(0, 10, 90, 120, 100, 100, 100 , 20)
			}; } }

			/// <summary>
			/// Leaf labels in configValues order, translated when GeneralManager's static fields
			/// are first initialised.
			/// </summary>
			public static readonly string [] descriptionList = new string[]
			{
				Main.Localizer.Translate("Minimum reaction delay"),
				Main.Localizer.Translate("Maximum reaction delay"),
				Main.Localizer.Translate("Minimum turning speed"),
				Main.Localizer.Translate("Maximum turning speed"),
				Main.Localizer.Translate("Allowed headshot percent"),
				Main.Localizer.Translate("Percent shooting on hearing"),
				Main.Localizer.Translate("Percent shooting on seeing"),
				Main.Localizer.Translate("Recoil compensation value")
			};

			/// <summary>
			/// Leaf names and column order of each Skill line; position i here is case i in
			/// LoadData's switch and in the tree-building loop.
			/// </summary>
			public static readonly string [] configValues = new string[] 
			{
				"MIN_DELAY",
				"MAX_DELAY",
				"MIN_TURNSPEED",
				"MAX_TURNSPEED",
				"HEADSHOT_ALLOW",
				"HEAR_SHOOTTHRU",
				"SEEN_SHOOTTHRU",
				"RECOIL_AMOUNT",
			};

			/// <summary>
			/// Appends the level word to output rather than replacing it, and sets the level's icon
			/// in SkillList: 1 to 5 for Stupid to Professional, 8 for Godlike.
			/// </summary>
			public void GenerateNodeData(SkillLevel level, ref string output, ref int imageIndex)
			{
				switch (level)
				{
					case SkillLevel.Skill100:
						output += "Godlike";
						imageIndex = 8;
						break;

					case SkillLevel.Skill0:
						output += "Stupid";
						imageIndex = 1;
						break;

					case SkillLevel.Skill20:
						output += "Newbie";
						imageIndex = 2;
						break;

					case SkillLevel.Skill40:
						output += "Average";
						imageIndex = 3;
						break;

					case SkillLevel.Skill60:
						output += "Advanced";
						imageIndex = 4;
						break;

					case SkillLevel.Skill80:
						output += "Professional";
						imageIndex = 5;
						break;
				}
			}

			/// <summary>
			/// Copies every loadData value into the matching leaf via SetValue. Leaf Tags hold
			/// boxed numbers after this and strings after a slider edit; GetValue turns either into
			/// text.
			/// </summary>
			public void SetDefaults()
			{
				for (int i = 0; i < 6; i++)
				{
					for (int v = 0; v < NUM_SKILLENTRIES; v++)
					{
						object value = 0;
						switch (configValues[v])
						{
							case "MIN_DELAY": // minreact;
								value = loadData[i].minDelay; break;

							case "MAX_DELAY": // maxreact
								value = loadData[i].maxDelay; break;

							case "MIN_TURNSPEED": // minturn
								value = loadData[i].minTurnspeed; break;

							case "MAX_TURNSPEED": // maxturn
								value = loadData[i].maxTurnspeed; break;

							case "HEADSHOT_ALLOW": // headshot
								value = loadData[i].headshotAllow; break;

							case "HEAR_SHOOTTHRU": // hear
								value = loadData[i].hearShootThru; break;

							case "SEEN_SHOOTTHRU": // seen
								value = loadData[i].seenShootThru; break;

							case "RECOIL_AMOUNT":
								value = loadData[i].recoilAmount; break;
						}
						SetValue((SkillLevel)i, configValues[v], value); // set default value for that node.
					}
				}
			}

			/// <summary>
			/// Stores value as the leaf Tag and builds its tooltip in the written format. A missing
			/// leaf is ignored.
			/// </summary>
			public void SetValue(SkillLevel level, string name, object value)
			{
				TreeNode node = FindNode(level, name);
				if (node != null)
				{
					node.Tag = value;

					switch (name)
					{
						case "MIN_TURNSPEED":
						case "MAX_TURNSPEED":
							node.ToolTipText = Convert.ToString(node.Tag) + ".0";
							break;

						case "MIN_DELAY":
						case "MAX_DELAY":
							{
								// Same formatting as WriteOutputConfig: 80 gives "0.80", 0 gives
								// "0.0" and 100 gives "1.0".
								node.ToolTipText = (Convert.ToSingle(value) / 100f).ToString().Replace(',', '.');
								
								if ((node.ToolTipText.Length == 1) || (node.ToolTipText.Length == 3))
									node.ToolTipText += "0";

								if (node.ToolTipText == "00") node.ToolTipText = "0.0";
								else if (node.ToolTipText == "10") node.ToolTipText = "1.0";
							}
							break;

						default:
							node.ToolTipText = Convert.ToString(node.Tag);
							break;
					}
				}
			}

			/// <summary>
			/// Returns the leaf Tag as text, or null when no leaf has that level and name.
			/// </summary>
			public string GetValue(SkillLevel level, string name)
			{
				TreeNode node = FindNode(level, name);

				if (node != null)
					return Convert.ToString(node.Tag);
				return null;
			}

			/// <summary>
			/// Adds one level node named by SkillLevel.ToString() with eight leaves named by
			/// configValues. The label is the translated prefix, a space, then the level word, e.g.
			/// "Definition for:  Stupid".
			/// </summary>
			public void AddSection(SkillLevel level)
			{
				string name = Main.Localizer.Translate("Definition for: ");
				string def = "";

				int imageIndex = 0;

				GenerateNodeData(level, ref def, ref imageIndex);
				name += " " + def;

				TreeNode childNode = new TreeNode(name, imageIndex, imageIndex);
				childNode.Name = level.ToString();

				for (int i = 0; i < NUM_SKILLENTRIES; i++)
				{
					// The first four leaves (delays and turn speeds) use icon 6, the four
					// percentage-type leaves icon 7.
					if (i <= 3)
						imageIndex = 6;
					else
						imageIndex = 7;

					TreeNode subnode = new TreeNode(descriptionList[i], imageIndex, imageIndex);
					subnode.Name = configValues[i];
					childNode.Nodes.Add(subnode);
				}

				treeControl.Nodes[0].Nodes.Add(childNode);
			}
		}

		/// <summary>
		/// A cvar's name, default value text and description.
		/// </summary>
		public class CvarItem
		{
			public string name;
			public string value;
			public string desc;

			public CvarItem(string name, string value, string desc)
			{
				this.name = name;
				this.desc = desc;
				this.value = value;
			}
		};

		/// <summary>
		/// Maps each cvar name to its default value, with descTab mapping the same name to its
		/// description. AddVar throws on a repeated name, as Hashtable.Add does.
		/// </summary>
		public class HastableEx : Hashtable
		{
			public Hashtable descTab;

			public HastableEx()
			{
				descTab = new Hashtable();
			}

			public void AddVar(CvarItem item)
			{
				descTab.Add(item.name, item.desc);
				this.Add(item.name, item.value);
			}
		};

		/// <summary>
		/// Owns yapb.cfg: the registered defaults and descriptions, reading the file into Main's
		/// controls and writing them back.
		/// </summary>
		public class ConfigManager
		{
			public HastableEx dataTab;
			/// <summary>
			/// The form whose controls and SetVar this manager reads and writes.
			/// </summary>
			private Main main = null;

			/// <summary>
			/// Returns the registered default; an unregistered name gives null from the indexer, so
			/// ToString throws.
			/// </summary>
			public string ValueForName(string name)
			{
				return dataTab[name].ToString();
			}

			public void SetValue(string name, object value)
			{
				dataTab[name] = value;
			}

			/// <summary>
			/// Used by the tooltip helpers with each control's Tag, so every tagged control must
			/// carry a registered cvar name.
			/// </summary>
			public string DescForName(string name)
			{
				return dataTab.descTab[name].ToString();
			}

			/// <summary>
			/// The defaults below appear in the "Default value" line of each written entry;
			/// descriptions are translated at the time of construction.
			/// </summary>
			public ConfigManager(Main main)
			{
				dataTab = new HastableEx();
				this.main = main;

				dataTab.AddVar(new CvarItem("yb_autovacate", "0", Main.Localizer.Translate("Specifies if one slot is keep free for player connection.")));
				dataTab.AddVar(new CvarItem("yb_quota", "10", Main.Localizer.Translate("Specifies number of bots playing on the server machine.")));
				dataTab.AddVar(new CvarItem("yb_minskill", "95", Main.Localizer.Translate("Specifies minimum bots skill, when creating bot with random parameters.")));
				dataTab.AddVar(new CvarItem("yb_maxskill", "100", Main.Localizer.Translate("Specifies maximum bots skill, when creating bot with random parameters.")));
				dataTab.AddVar(new CvarItem("yb_followuser", "3", Main.Localizer.Translate("Specifies number of bots that can follow player, that used Follow me radio message.")));
				dataTab.AddVar(new CvarItem("yb_timersound", "0.5", Main.Localizer.Translate("Specifies time interval, used with bot hearing system.")));
				dataTab.AddVar(new CvarItem("yb_timerpickup", "0.2", Main.Localizer.Translate("Specifies time interval, used to check for items around the bot.")));
				dataTab.AddVar(new CvarItem("yb_timergrenade", "0.5", Main.Localizer.Translate("Specifies time interval, used to check for grenade throw.")));
				dataTab.AddVar(new CvarItem("yb_chat", "1", Main.Localizer.Translate("Specifies if bots able to chat each-other while they are dead.")));
				dataTab.AddVar(new CvarItem("yb_synth", "1", Main.Localizer.Translate("Specifies if bot dll able to comment some of the commands, by halflife speech engine.")));
				dataTab.AddVar(new CvarItem("yb_knifemode", "0", Main.Localizer.Translate("Specifies mode, where bots able to fight only on knives.")));
				dataTab.AddVar(new CvarItem("yb_skilltags", "0", Main.Localizer.Translate("Specifies, if skill value for bot will be appended to it name, after bot creation.")));
				dataTab.AddVar(new CvarItem("yb_stopbots", "0", Main.Localizer.Translate("Specifies, if all bots on the server stopbots function, while this variable set to 1.")));
				dataTab.AddVar(new CvarItem("yb_thruwalls", "1", Main.Localizer.Translate("Specifies, if bots able to shoot through wall when suspectiong an enemy.")));
				dataTab.AddVar(new CvarItem("yb_spraypaints", "1", Main.Localizer.Translate("Specifies, if bots are able to spraypaints graphical logos in a game.")));
				dataTab.AddVar(new CvarItem("yb_botbuy", "1", Main.Localizer.Translate("Specifies, if bots able to purchase weapon and items at start of the each round.")));
				dataTab.AddVar(new CvarItem("yb_debug", "0", Main.Localizer.Translate("Specifies level for bot debugging engine. For developers and betatesting team only.")));
				dataTab.AddVar(new CvarItem("yb_aimtype", "3", Main.Localizer.Translate("Specifies method for aiming of bots.")));
				dataTab.AddVar(new CvarItem("yb_nameprefix", "", Main.Localizer.Translate("Specifies nameprefix which will be added to start of the bot name, at the creation time.")));
				dataTab.AddVar(new CvarItem("yb_language", "en", Main.Localizer.Translate("Specifies the language in which all bot menus and comments are displayed.")));
				dataTab.AddVar(new CvarItem("yb_password", "0", Main.Localizer.Translate("Specifies password for accessing bot menu and commands on the server running yapb.")));
				dataTab.AddVar(new CvarItem("yb_password_key", "0", Main.Localizer.Translate("Specifies pasword key for setinfo information to acccess to the bot menu and command.")));
				dataTab.AddVar(new CvarItem("yb_chatterpath", "sound/radio/bot", Main.Localizer.Translate("Specifies path to the Official CSBot's chatter files.")));
				dataTab.AddVar(new CvarItem("yb_tkpunish", "1", Main.Localizer.Translate("Specifies if bot's teamkiller will be punshied for his heroic action.")));
				dataTab.AddVar(new CvarItem("yb_commtype", "2", Main.Localizer.Translate("Specifies method for commtype engine for bots.")));
				dataTab.AddVar(new CvarItem("yb_ecorounds", "1", Main.Localizer.Translate("Specifies if bots are able to use team-ecorounds to save money.")));
				dataTab.AddVar(new CvarItem("yb_forceteam", "any", Main.Localizer.Translate("Specifies the team, in which all creating bots will be forced to join.")));
				dataTab.AddVar(new CvarItem("yb_restrictweapons", "ump45;p90;elite;tmp;mac10;m3;xm1014", Main.Localizer.Translate("Specifies list of the weapons, that are banned for botbuying and picking up.")));
				dataTab.AddVar(new CvarItem("yb_dangerfactor", "800", Main.Localizer.Translate("Specifies danger factor for bots experience system, higher values resulting more tactical bots.")));
				dataTab.AddVar(new CvarItem("yb_noshots", "0", Main.Localizer.Translate("Specifies if bots are able to shoot their enemies.")));
				dataTab.AddVar(new CvarItem("yb_hardmode", "1", Main.Localizer.Translate("Specifies if bots can only be running in hard mode. Enable only if you playing very well.")));
				dataTab.AddVar(new CvarItem("yb_followpercent", "50", Main.Localizer.Translate("Specifies percent of bots that can autofollow human player at start of each round.")));
				dataTab.AddVar(new CvarItem("yb_walkallow", "1", Main.Localizer.Translate("Specifies if bot can use shift while moving in battle.")));
				dataTab.AddVar(new CvarItem("yb_msectype", "0", Main.Localizer.Translate("Specifies method for calculating the msec value.")));
				dataTab.AddVar(new CvarItem("yb_loglevel", "2", Main.Localizer.Translate("Specifies log level for bots messages. Critical errors will be logged anyway.")));
				dataTab.AddVar(new CvarItem("yb_csdmplay", "0", Main.Localizer.Translate("Specifies csdm gameplay mode.")));
			}

			public HastableEx Entries
			{
				get { return dataTab; }
			}

			/// <summary>
			/// Reads yapb.cfg line by line and passes each name and value pair to Main.SetVar. A
			/// failing pair shows an error and reading continues; a missing file throws to the
			/// caller.
			/// </summary>
			public void LoadData()
			{
				string path = configPath + "yapb.cfg";
				FileStream file = File.OpenRead(path);

				using (TextReader tr = new StreamReader(file))
				{
				string line;
				
				while ((line = tr.ReadLine()) != null)
				{
						if (line.Contains("//") && line[0] == '/' && line[1] == '/')
							continue;

						if (line != "\n" && line != "\r" && line != "\0")	
						{
							// Splits on single spaces: the name is the first token, the value the
							// second. A quoted value is taken up to its closing quote, so
							// yb_nameprefix "my clan" gives "my clan". Tabs do not separate.
							string [] lineSplit = line.Split(' ');

							if (lineSplit.Length >= 2)
							{
								// For a quoted value the whole line is split on '"', so the text
								// of the first quoted part is used even if it contains spaces.
								if (lineSplit[1].StartsWith("\"")) lineSplit[1] = line.Split('"')[1];
								// Drops leftover line-break characters and quotes, e.g. "\"5\""
								// becomes "5".
								lineSplit[1] = lineSplit[1].Trim(new char[]{'\r','\n','"'});
								try
								{
									main.SetVar(lineSplit[0], lineSplit[1]);
								}
								catch (Exception e)
								{
									MessageBox.Show(main, Main.Localizer.Translate("Something weird, with your config. Probably some values are messed. Config loaded not completely.\n\nException:\n") + e.Message + e.StackTrace, Main.Localizer.Translate(Main.CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							}
						}
				};
				}
			}

			/// <summary>
			/// Builds one entry, e.g. for yb_quota with "5": the description comment, "//", "//
			/// Default value: 10", then yb_quota "5" and a blank line. Reading it back skips the
			/// comments and unquotes the value.
			/// </summary>
			internal string GenerateDefault(string cvar, string value)
			{
				return "// " + dataTab.descTab[cvar] + "\n" + "//\n// Default value: "  + ValueForName(cvar) + "\n" + cvar + " \"" + value + "\"\n\n";
			}

			internal string BooleanValue(CheckBox ctl)
			{
				if (ctl.Checked == false)
					return "0";
				return "1";
			}

			internal string BarValue(HScrollBar ctl)
			{
				return ctl.Value.ToString();
			}

			/// <summary>
			/// The timer bars run 0 to 10 in tenths: 5 gives "0.5", 0 gives "0.0", and 10, which
			/// would give "0.10", is written "1.0".
			/// </summary>
			internal string FloatValue(HScrollBar ctl)
			{
				string val = ctl.Value.ToString();
				val = val.Insert(0, "0.");

				if (val == "0.10") val = "1.0"; /* small hack heere */

				return val;
			}

			/// <summary>
			/// Builds yapb.cfg from the current controls and overwrites toFile. Entry order is
			/// fixed here; yb_debug is always written as "0".
			/// </summary>
			public void WriteOutputConfig(string toFile, string restrWeapons)
			{
				string result = CONFIG_HDR + "\n"; // header
				
				result += GenerateDefault("yb_followpercent", BarValue(main.Autofollow));
				result += GenerateDefault("yb_autovacate", BooleanValue(main.AutoVacate));
				result += GenerateDefault("yb_quota", BarValue(main.Quota));
				result += GenerateDefault("yb_minskill", BarValue(main.MinSkill));
				result += GenerateDefault("yb_maxskill", BarValue(main.MaxSkill));
				result += GenerateDefault("yb_dangerfactor", BarValue(main.Factor));
				result += GenerateDefault("yb_followuser", BarValue(main.FollowUser));
				result += GenerateDefault("yb_timersound", FloatValue(main.SoundTimer));
				result += GenerateDefault("yb_timerpickup", FloatValue(main.PickupTimer));
				result += GenerateDefault("yb_timergrenade", FloatValue(main.GrenadeTimer));
				result += GenerateDefault("yb_chat", BooleanValue(main.Chat));
				result += GenerateDefault("yb_synth", BooleanValue(main.Synth));
				result += GenerateDefault("yb_knifemode", BooleanValue(main.KnifeMode));
				result += GenerateDefault("yb_skilltags", BooleanValue(main.SkillTags));
				result += GenerateDefault("yb_stopbots", BooleanValue(main.Stop));
				result += GenerateDefault("yb_thruwalls", BooleanValue(main.ThruWall));
				result += GenerateDefault("yb_spraypaints", BooleanValue(main.Spraying));
				result += GenerateDefault("yb_botbuy", BooleanValue(main.Buying));
				result += GenerateDefault("yb_debug", "0");
				result += GenerateDefault("yb_tkpunish", BooleanValue(main.Punishment));
				result += GenerateDefault("yb_walkallow", BooleanValue(main.WalkAllow));
				result += GenerateDefault("yb_noshots", BooleanValue(main.Dontshoot));
				result += GenerateDefault("yb_hardmode", BooleanValue(main.HardcoreMode));
				result += GenerateDefault("yb_ecorounds", BooleanValue(main.Economics));
				result += GenerateDefault("yb_nameprefix", main.Prefix.Text);
				result += GenerateDefault("yb_password_key", main.PasswordKey.Text);
				result += GenerateDefault("yb_password", main.Password.Text);
				result += GenerateDefault("yb_chatterpath", main.ChatterPath.Text);

				// An empty restriction list is written as a fixed default list instead of an empty
				// value.
				if (restrWeapons == "")
				    result += GenerateDefault("yb_restrictweapons", "xm1014;m3");
				else
				    result += GenerateDefault("yb_restrictweapons", restrWeapons);

				// Aim types are one-based in the file: combo index 0 is written as "1", and SetVar
				// subtracts 1 when reading.
				if (main.Turnmethod.SelectedIndex != -1)
				    result += GenerateDefault("yb_aimtype", (main.Turnmethod.SelectedIndex + 1).ToString());
				else
				    result += GenerateDefault("yb_aimtype", "3");

				// Each unselected combo (index -1) falls back to a fixed value instead.
				if (main.Msec.SelectedIndex != -1)
					result += GenerateDefault("yb_msectype", main.Msec.SelectedIndex.ToString());
				else
					result += GenerateDefault("yb_msectype", "0");
				
				if (main.Loglevel.SelectedIndex != -1)
					result += GenerateDefault("yb_loglevel", main.Loglevel.SelectedIndex.ToString());
				else
					result += GenerateDefault("yb_loglevel", "2");

				if (main.CSDMMode.SelectedIndex != -1)
					result += GenerateDefault("yb_csdmplay", main.CSDMMode.SelectedIndex.ToString());
				else
					result += GenerateDefault("yb_csdmplay", "0");

				if (main.Language.SelectedIndex != -1)
				{
					// Known labels have the form "[code] ...". The first character and everything
					// from ']' on are removed, so "[ru] Russian Federation (Russia)" gives "ru". A
					// bare code is written as it is.
					string text = main.Language.Text;
					if (text.Contains("]"))
					{
						text = text.Remove(0, 1);
						text = text.Remove(text.IndexOf(']'), text.Length - text.IndexOf(']'));
					}
					result += GenerateDefault("yb_language", text);
				}
				else
					result += GenerateDefault("yb_language", "en");

				if (main.Communcation.SelectedIndex != -1)
				    result += GenerateDefault("yb_commtype", main.Communcation.SelectedIndex.ToString());
				else
				    result += GenerateDefault("yb_commtype", "2");

				if (main.ForcedTeam.SelectedIndex != -1)
				{
					// Index 0 writes "t", 1 writes "ct", any other index "any"; SetVar maps these
					// strings back to the same indices.
					if (main.ForcedTeam.SelectedIndex == 0)
						result += GenerateDefault("yb_forceteam", "t");
					else if (main.ForcedTeam.SelectedIndex == 1)
						result += GenerateDefault("yb_forceteam", "ct");
					else
						result += GenerateDefault("yb_forceteam", "any");
				}
				else
					result += GenerateDefault("yb_forceteam", "any");

				WriteFile_ANSI(toFile, result);
			}
		};

		/// <summary>
		/// Overwrites file with contents in the system's default ANSI encoding. The file must
		/// already exist, since File.GetAttributes throws for a missing path.
		/// </summary>
		public static void WriteFile_ANSI(string file, string contents)
		{
			// If the read-only flag is set, XOR clears just that flag so the writer can open the
			// file.
			if ((File.GetAttributes(file) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
				File.SetAttributes(file, File.GetAttributes(file) ^ FileAttributes.ReadOnly);

			using (TextWriter tw = new StreamWriter(file, false, Encoding.Default))
			{
				tw.Write(contents);
			}
		}
		
		/// <summary>
		/// Clearing first is needed because Invalidate only appends rows.
		/// </summary>
		public void WeaponListInvalidate(Personality type)
		{
			WeaponList.Items.Clear(); // clear all entries on control

			generalManager.Invalidate(type);
		}

		/// <summary>
		/// Applies one yapb.cfg pair to its control. The first three characters of cvar are
		/// dropped, so "yb_quota" is matched as "quota"; an unknown name is ignored. Out-of-range
		/// or non-numeric values throw to ConfigManager.LoadData.
		/// </summary>
		public void SetVar(string cvar, string value)
		{
			cvar = cvar.Remove(0, 3);

			if (cvar.Contains("timer"))
			{
				int result = 0;

				// Timers are kept as tenths: "0.5" gives 5 and "1.0", which FloatValue writes for
				// 10, gives 10. Any other value without "0." leaves 0. More digits, e.g. "0.25",
				// give 25, past the slider Maximum of 10, so the setter throws and LoadData
				// reports it.
				if (value.Contains("0.")) result = Convert.ToInt32(value.Remove(0, 2));
				else if (value == "1.0") result = 10;

				// Setting a scroll bar Value outside its Minimum to Maximum range throws
				// ArgumentOutOfRangeException.
				if (cvar == "timersound")
					SoundTimer.Value = result;
				else if (cvar == "timergrenade")
					GrenadeTimer.Value = result;
				else if (cvar == "timerpickup")
					PickupTimer.Value = result;
			}
			else if (cvar == "followpercent") Autofollow.Value = Convert.ToInt32(value);
			else if (cvar == "quota") Quota.Value = Convert.ToInt32(value);
			else if (cvar == "minskill") MinSkill.Value = Convert.ToInt32(value);
			else if (cvar == "maxskill") MaxSkill.Value = Convert.ToInt32(value);
			else if (cvar == "followuser") FollowUser.Value = Convert.ToInt32(value);
			else if (cvar == "hardmode") HardcoreMode.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "noshots") Dontshoot.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "botbuy") Buying.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "spraypaints") Spraying.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "thruwalls") ThruWall.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "skilltags") SkillTags.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "autovacate") AutoVacate.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "knifemode") KnifeMode.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "chat") Chat.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "synth") Synth.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "stopbots") Stop.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "ecorounds") Economics.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "commtype" && value != "") Communcation.SelectedIndex = Convert.ToInt32(value);
			else if (cvar == "loglevel" && value != "") Loglevel.SelectedIndex = Convert.ToInt32(value);
			else if (cvar == "csdmplay" && value != "") CSDMMode.SelectedIndex = Convert.ToInt32(value);
			else if (cvar == "aimtype" && value != "") Turnmethod.SelectedIndex = Convert.ToInt32(value) - 1;
			else if (cvar == "msectype" && value != "") Msec.SelectedIndex = Convert.ToInt32(value);
			else if (cvar == "dangerfactor") Factor.Value = Convert.ToInt32(value);
			else if (cvar == "tkpunish") Punishment.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "walkallow") WalkAllow.Checked = Convert.ToInt32(value) > 0 ? true : false;
			else if (cvar == "password_key") PasswordKey.Text = value;
			else if (cvar == "password") Password.Text = value;
			else if (cvar == "chatterpath") ChatterPath.Text = value;
			else if (cvar == "nameprefix") Prefix.Text = value;
			else if (cvar == "dagerfactor") Factor.Value = Convert.ToInt32(value);
			else if (cvar == "forceteam")
			{
				// Any other team value leaves the selection unchanged.
				if (value == "any") ForcedTeam.SelectedIndex = 2;
				else if (value == "ct") ForcedTeam.SelectedIndex = 1;
				else if (value == "t") ForcedTeam.SelectedIndex = 0;
			}
			else if (cvar == "language")
			{
				for (int i = 0; i < Language.Items.Count; i++)
				{
					// The value is the "[code]" a known label starts with, or a bare code whole.
					if (Language.Items[i].ToString() == value || Language.Items[i].ToString().StartsWith("[" + value + "]"))
					{
						Language.SelectedIndex = i;
						break;
					}
				}
			}
			else if (cvar == "restrictweapons")
			{
				// Names are compared with ';'-separated parts exactly; unknown names are ignored.
				ArrayList items = new ArrayList(NUM_WEAPONS);

				string [] res = value.Split(';');

				for (int i = 0; i < res.Length; i++)
					items.Add(res[i]);

				// Only checks boxes and never clears them, so repeated loads add to what is
				// already checked.
				foreach (WeaponItem w in generalManager.Entries)
				{
					if (items.Contains(w.Name))
					{
						for (int i = 0; i < RestrictedWeapons.Items.Count; i++)
						{
							// The label must match FillRestTab's format "[name] desc" exactly.
							if (RestrictedWeapons.Items[i].ToString() == "[" + w.Name + "] " + w.Desc)
								RestrictedWeapons.SetItemChecked(i, true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Joins the names of the checked weapons with ';', e.g. knife and ump45 give
		/// "knife;ump45;", trimmed to "knife;ump45". Nothing checked gives "", which the writer
		/// replaces with its default list.
		/// </summary>
		public string CurrentRestrictedItems()
		{
			string result = "";

			foreach (int i in RestrictedWeapons.CheckedIndices)
			{
				string selItem = "";

				foreach (WeaponItem p in generalManager.Entries)
				{
					if (("[" + p.Name + "] " + p.Desc) == RestrictedWeapons.Items[i].ToString())
					{
						selItem = p.Name;
						break;
					}
				}
				
				result += selItem + ";";
			}
			
			if (result.Length > 0)
				result = result.Trim(new char [] { ';', ' ' }); // trim endling ; char

			return result;
		}

		/// <summary>
		/// Must run before ConfigManager.LoadData, because SetVar checks restriction items and
		/// picks a language from the items added here.
		/// </summary>
		public void InitMainConfigControls()
		{
			FillRestTab();

		    DirectoryInfo dirInfo = new DirectoryInfo(configPath + "language");
		    FileInfo[] fileInfo = dirInfo.GetFiles();

		    ArrayList res = new ArrayList(32); // numof lang files

		    foreach (FileInfo p in fileInfo)
		    {
		        if (p.Extension != ".cfg")
		            continue;

				// The language id is the name's first three characters cut at any '_':
				// "ru_menu.cfg" gives "ru", "chs_menu.cfg" gives "chs".
				string id = p.Name.Substring(0, 3);

				if (id.Contains("_")) id = id.Remove(id.IndexOf('_')); // remove endling _ (if have)

		        // Several files share a prefix, so each id is added only once.
		        if (!res.Contains(id))
		        {
		            res.Add(id);

		            switch (id)
		            {
		                case "ru":
		                    id = Main.Localizer.Translate("[ru] Russian Federation (Russia)");
		                    break;

		                case "en":
		                    id = Main.Localizer.Translate("[en] United States (English)");
		                    break;

		                case "chs":
		                    id = Main.Localizer.Translate("[chs] China (Simplified Chinese)");
		                    break;

		                case "pl":
		                    id = Main.Localizer.Translate("[pl] Poland (Polish)");
		                    break;
		            }

		            // Known ids are added as their translated labels, others as the bare id.
		            Language.Items.Add(id);
		        }

		    }
		}

		/// <summary>
		/// Count of registered weapons and of ids each priority line must contain.
		/// </summary>
		public const int NUM_WEAPONS = 26;
		/// <summary>
		/// One slot per Personality value, Undefined included.
		/// </summary>
		public const int NUM_PERSONALITIES = 4;
		/// <summary>
		/// Number of leaves per level, configValues entries and values per Skill line.
		/// </summary>
		public const int NUM_SKILLENTRIES = 8;
		public GeneralManager generalManager;
		public ConfigManager configManager;
		public static string botPath;
		/// <summary>
		/// File names are appended to it directly, so it must end with a path separator.
		/// </summary>
		public static string configPath;
		/// <summary>
		/// The skill leaf last clicked; ValueChanged writes slider values into it.
		/// </summary>
		internal TreeNode currentNode;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.TabControl Tab;
		private System.Windows.Forms.ComboBox PerSelect;
		private System.Windows.Forms.TreeView SkillView;
		private System.Windows.Forms.ToolStripMenuItem aboutConfCenterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reloadingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem skillDataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem weaponDataToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem writeSkillToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem writeWeaponsToolStripMenuItem;
		private System.Windows.Forms.CheckBox HardcoreMode;
		private System.Windows.Forms.CheckBox Dontshoot;
		private System.Windows.Forms.CheckBox Economics;
		private System.Windows.Forms.CheckBox Punishment;
		private System.Windows.Forms.CheckBox Spraying;
		private System.Windows.Forms.CheckBox Buying;
		private System.Windows.Forms.CheckBox ThruWall;
		private System.Windows.Forms.CheckBox Stop;
		private System.Windows.Forms.CheckBox SkillTags;
		private System.Windows.Forms.CheckBox KnifeMode;
		private System.Windows.Forms.CheckBox Synth;
		private System.Windows.Forms.CheckBox Chat;
		private System.Windows.Forms.CheckBox AutoVacate;
		private System.Windows.Forms.HScrollBar FollowUser;
		private System.Windows.Forms.HScrollBar Autofollow;
		private System.Windows.Forms.HScrollBar Factor;
		private System.Windows.Forms.HScrollBar Quota;
		private System.Windows.Forms.CheckedListBox RestrictedWeapons;
		private System.Windows.Forms.Button ResetRestriction;
		private System.Windows.Forms.ComboBox ForcedTeam;
		private System.Windows.Forms.ComboBox Communcation;
		private System.Windows.Forms.ComboBox Turnmethod;
		private System.Windows.Forms.ComboBox Language;
		private System.Windows.Forms.TextBox PasswordKey;
		private System.Windows.Forms.TextBox Password;
		private System.Windows.Forms.TextBox ChatterPath;
		private System.Windows.Forms.HScrollBar PickupTimer;
		private System.Windows.Forms.HScrollBar GrenadeTimer;
		private System.Windows.Forms.HScrollBar SoundTimer;
		private System.Windows.Forms.TextBox Prefix;
		private System.Windows.Forms.Button WeaponDown;
		private System.Windows.Forms.Button WeaponUp;
		private System.Windows.Forms.ListView WeaponList;
		private System.Windows.Forms.ToolTip GlobalPopup;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem setLowestPriorityToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setHighestPriorityToolStripMenuItem;
		private System.Windows.Forms.TabPage ConfTab5;
		private System.Windows.Forms.ComboBox Msec;
		private System.Windows.Forms.ComboBox Loglevel;
		private System.Windows.Forms.GroupBox GroupBox;
		private System.Windows.Forms.HScrollBar MaxSkill;
		private System.Windows.Forms.HScrollBar MinSkill;
		private System.Windows.Forms.TrackBar ScrollChange;
		private System.Windows.Forms.Label ChangeDesc;
		private System.Windows.Forms.TextBox ChangeDisplay;
		private System.Windows.Forms.PictureBox BaseImage;
		private System.Windows.Forms.CheckBox WalkAllow;
		private System.Windows.Forms.ComboBox CSDMMode;

		public Main()
		{
			InitializeComponent();

			this.Text += " v" + VERSION;
		}

		/// <summary>
		/// Handles the form's Load event. The order matters: GeneralManager is built first because
		/// FillRestTab reads its Entries, and yapb.cfg is read last so SetVar finds the lists
		/// filled.
		/// </summary>
		private void AckLoad(object sender, EventArgs e)
		{
			generalManager = new GeneralManager(SkillView, WeaponList, PerSelect);
			configManager = new ConfigManager(this);
			// Move buttons and the slider stay disabled until a row or a leaf is chosen.
			WeaponDown.Enabled = false;
			WeaponUp.Enabled = false;
			ScrollChange.Enabled = false;
			// Setting index 1 (Normal) raises SelectedIndexChanged, which fills the weapon list
			// for the first time.
			PerSelect.SelectedIndex = 1;

			InitMainConfigControls();
			configManager.LoadData();

			// Without visual styles, these two controls use the plain control colour.
			if (Application.VisualStyleState == System.Windows.Forms.VisualStyles.VisualStyleState.NoneEnabled)
			{
				this.ScrollChange.BackColor = SystemColors.Control;
				this.GroupBox.BackColor = SystemColors.Control;
			}
		}

		private void ExitClick(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void AboutBox(object sender, EventArgs e)
		{
			About about = new About();
			about.ShowDialog(this);
		}

		/// <summary>
		/// Redisplays the weapon list for the newly chosen personality.
		/// </summary>
		private void PerSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			WeaponListInvalidate(GetCurrent());
		}

		/// <summary>
		/// Maps PerSelect to a Personality: 0 Rusher, 1 Normal, 2 Careful; no selection gives
		/// Normal.
		/// </summary>
		protected internal Personality GetCurrent()
		{
			Personality forType = Personality.Normal;

			if (PerSelect.SelectedIndex == 0)
				forType = Personality.Rusher;
			else if (PerSelect.SelectedIndex == 1)
				forType = Personality.Normal;
			else if (PerSelect.SelectedIndex == 2)
				forType = Personality.Careful;

			return forType;
		}
		
		/// <summary>
		/// Keeps the context menu closed when no row is selected, since its actions use
		/// SelectedItems[0].
		/// </summary>
		private void WeaponListMenu_Opening(object sender, CancelEventArgs e)
		{
			if (WeaponList.SelectedItems.Count == 0)
			{
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// Sets the hover text of a bar to its cvar description plus its current value; untagged
		/// bars are skipped.
		/// </summary>
		public void ScrollValue(HScrollBar ctl)
		{
			if (ctl.Tag == null)
				return; // ignore
			
			if (ctl.Tag.ToString().Contains("timer"))
			{
				// Timer bars show tenths: 5 shows "0.5" and 10 shows "1.0".
				GlobalPopup.SetToolTip(ctl, configManager.DescForName(ctl.Tag.ToString()) + Main.Localizer.Translate("\r\nValue for ") + ctl.Tag.ToString() + ": " + ((ctl.Value == 10) ? "1.0" : ("0." + ctl.Value)) + ".");
			}
			else
				GlobalPopup.SetToolTip(ctl, configManager.DescForName(ctl.Tag.ToString()) + Main.Localizer.Translate("\r\nValue for ") + ctl.Tag.ToString() + ": " + ctl.Value + ".");
		}

		public void CheckboxValue(CheckBox ctl)
		{
			if (ctl.Tag == null)
				return; // ignore

			GlobalPopup.SetToolTip(ctl, configManager.DescForName(ctl.Tag.ToString()) + Main.Localizer.Translate("\r\nValue for ") + ctl.Tag.ToString() + ": " + ((ctl.Checked) ? Main.Localizer.Translate("Enabled") : Main.Localizer.Translate("Disabled")) + ".");	
		}

		public void ComboBoxValue(ComboBox ctl)
		{
			if (ctl.Tag == null)
				return; // ignore

			// An empty combo text is shown as the translated "None".
			GlobalPopup.SetToolTip(ctl, configManager.DescForName(ctl.Tag.ToString()) + Main.Localizer.Translate("\r\nValue for ") + ctl.Tag.ToString() + ": " + ((ctl.Text == "") ? Main.Localizer.Translate("None") :  ctl.Text));
		}
		
		public void TextBoxValue(TextBox ctl)
		{
			if (ctl.Tag == null)
				return; // ignore

			GlobalPopup.SetToolTip(ctl, configManager.DescForName(ctl.Tag.ToString()) + Main.Localizer.Translate("\r\nValue for ") + ctl.Tag.ToString() + ": " + ((ctl.Text == "") ? Main.Localizer.Translate("None") :  ctl.Text));
		}

		/// <summary>
		/// On ItemCheck the new state is not applied yet, so the list shown is the one before the
		/// click.
		/// </summary>
		public void RestrictionValue(CheckedListBox ctl)
		{
			if (ctl.Tag == null)
				return; // ignore

			GlobalPopup.SetToolTip(ctl, configManager.DescForName(ctl.Tag.ToString()) + Main.Localizer.Translate("\r\nValue for ") + ctl.Tag.ToString() + ": " + CurrentRestrictedItems());
		}

		/// <summary>
		/// Adds one "[name] desc" label per weapon, e.g. "[knife] Seal Knife"; SetVar and
		/// CurrentRestrictedItems match this same format.
		/// </summary>
		public void FillRestTab()
		{
			RestrictedWeapons.Items.Clear();

			foreach (WeaponItem w in generalManager.Entries)
				RestrictedWeapons.Items.Add("[" + w.Name + "] " + w.Desc);
		}

		/// <summary>
		/// Returns false and warns when the row is the knife, whose priority is fixed.
		/// </summary>
		protected internal bool ValidateKnife(ListViewItem item)
		{
			WeaponItem itemToValid = generalManager.ItemToEntry(GetCurrent(), item, -1);

			if (itemToValid.Name == "knife")
			{
				MessageBox.Show(this, Main.Localizer.Translate("Knife priority cannot be changed."), Main.Localizer.Translate(Main.CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false; // no you cannot move knife!
			}

			return true;
		}

		/// <summary>
		/// Moves the selected row by one: up true means index + 1, lower on screen. Row 0 is kept
		/// for the knife, so moving into it is refused; after the move RebuildTable renumbers the
		/// Orders of the current personality.
		/// </summary>
		protected internal void RegularClick(bool up)
		{
			if (WeaponList.SelectedItems.Count == 0)
				return;

			ListViewItem entry = WeaponList.SelectedItems[0]; // grab item

			if (!ValidateKnife(entry))
				return;

			int curIndex = entry.Index;
			// E.g. a row at 1 with up false gives 0, which the next check refuses.
			int nextIndex = ((up == true) ? curIndex + 1 : curIndex - 1);

			if (nextIndex == 0)
			{
				MessageBox.Show(this, Main.Localizer.Translate("Cannot move item to knife position. Knife priority cannot be changed."), Main.Localizer.Translate(Main.CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			else if ((nextIndex < 0) || (nextIndex >= NUM_WEAPONS))
			{
				MessageBox.Show(this, Main.Localizer.Translate("Cannot move item to this position. Index is out of range."), Main.Localizer.Translate(Main.CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			WeaponList.Items.Remove(entry);
			WeaponList.Items.Insert(nextIndex, entry);

			generalManager.RebuildTable(GetCurrent()); // rebuild order tab

			// Keeps the moved row selected and in view.
			WeaponList.SelectedItems[0].Selected = true; // re-select item
			WeaponList.SelectedItems[0].EnsureVisible(); // ensure visible
		}

		/// <summary>
		/// The Up button moves a row toward index 0.
		/// </summary>
		private void WeaponButton_UpClick(object sender, EventArgs e)
		{
			RegularClick(false);
		}

		private void WeaponButton_DownClick(object sender, EventArgs e)
		{
			RegularClick(true);
		}

		private void WeaponPercent_Click(object sender, EventArgs e)
		{
			// The dialog receives the shared Percentage array that WriteOutputConfig writes.
			PercentEdit edit = new PercentEdit(GeneralManager.Percentage);
			edit.ShowDialog(this);
		}

		private void WeaponEconomics_Click(object sender, EventArgs e)
		{
			EconomicsEdit edit = new EconomicsEdit(GeneralManager.Economics);
			edit.ShowDialog(this);
		}

		private void ListChange(object sender, EventArgs e)
		{
			WeaponDown.Enabled = true;
			WeaponUp.Enabled = true;
		}

		/// <summary>
		/// Shows the slider value in the display box and stores it, as text, in the Tag of
		/// currentNode. The loops find the SkillLevel whose name equals the leaf's parent node
		/// name.
		/// </summary>
		private void ValueChanged(object sender, EventArgs e)
		{
			ChangeDisplay.Text = "";

			switch (currentNode.Name)
			{
				case "HEADSHOT_ALLOW":
				case "HEAR_SHOOTTHRU":
				case "SEEN_SHOOTTHRU":
				case "RECOIL_AMOUNT":
					ChangeDisplay.Text = ScrollChange.Value.ToString();
					
					for (int i = 0; i < 6; i++)
					{
						if (currentNode.Parent.Name == ((SkillLevel)i).ToString())
							generalManager.SetValue((SkillLevel)i, currentNode.Name, ScrollChange.Value.ToString());
					}
					break;

				case "MIN_TURNSPEED":
				case "MAX_TURNSPEED":
					ChangeDisplay.Text = ScrollChange.Value.ToString() + ".0";
					
					for (int i = 0; i < 6; i++)
					{
						if (currentNode.Parent.Name == ((SkillLevel)i).ToString())
							generalManager.SetValue((SkillLevel)i, currentNode.Name, ScrollChange.Value.ToString());
					}
					break;

				case "MIN_DELAY":
				case "MAX_DELAY":
					{
						// Delays use the same formatting as SetValue: 35 gives "0.35", 100 gives
						// "1.0".
						ChangeDisplay.Text = (Convert.ToSingle(ScrollChange.Value) / 100f).ToString().Replace(',', '.');

						if ((ChangeDisplay.Text.Length == 1) || (ChangeDisplay.Text.Length == 3))
							ChangeDisplay.Text += "0";

						if (ChangeDisplay.Text == "00") ChangeDisplay.Text = "0.0";
						else if (ChangeDisplay.Text == "10") ChangeDisplay.Text = "1.0";

						for (int i = 0; i < 6; i++)
						{
							if (currentNode.Parent.Name == ((SkillLevel)i).ToString())
								generalManager.SetValue((SkillLevel)i, currentNode.Name, ScrollChange.Value.ToString());
						}
					}
					break;
			}
		}

		/// <summary>
		/// Handles single and double clicks. Only a collapsed node with no children, a skill leaf,
		/// is edited; level and root nodes do nothing here.
		/// </summary>
		private void SkillView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if ((e.Node.IsExpanded == false) && (e.Node.GetNodeCount(true) == 0)) // selected config entry?
			{
				ScrollChange.Enabled = true;

				string desc = e.Node.Parent.Text;
				// Removes the 16 characters of the untranslated prefix "Definition for: ", leaving
				// the level word with a space in front.
				desc = desc.Remove(0, 16);
				ChangeDesc.Text = e.Node.Text + ": " + desc;
				
				ChangeDisplay.Text = e.Node.Tag.ToString();
				// Set before SetRange and Value below, because either can raise ValueChanged,
				// which writes into currentNode.
				currentNode = e.Node;
				
				switch (e.Node.Name)
				{
					case "HEADSHOT_ALLOW":
					case "HEAR_SHOOTTHRU":
					case "SEEN_SHOOTTHRU":
						// Percentages use 0 to 100, turn speeds 20 to 120, recoil 20 to 50 and
						// delays 0 to 100 (hundredths).
						ScrollChange.SetRange(0, 100);
						ScrollChange.SmallChange = ScrollChange.LargeChange = 1;
						ScrollChange.Value = Convert.ToInt32(ChangeDisplay.Text);
						break;

					case "MIN_TURNSPEED":
					case "MAX_TURNSPEED":
						ScrollChange.SetRange(20, 120);
						// Jumps to the turn-speed case, which sets the value and appends ".0" to
						// the display.
						goto case "FLT2";
						
					case "RECOIL_AMOUNT":
						ScrollChange.SetRange(20, 50);
						ScrollChange.SmallChange = ScrollChange.LargeChange = 1;
						ScrollChange.Value = Convert.ToInt32(ChangeDisplay.Text);
						break;

					case "MIN_DELAY":
					case "MAX_DELAY":
						ScrollChange.SetRange(0, 100);

						// Jumps to the delay case, which turns an integer tag such as 80 into
						// "0.80" for display.
						goto case "FLT";

					case "FLT":
						ScrollChange.SmallChange = ScrollChange.LargeChange = 1;
						ScrollChange.Value = Convert.ToInt32(e.Node.Tag.ToString());

						if (!ChangeDisplay.Text.Contains("."))
						{
							float res = Convert.ToSingle(ChangeDisplay.Text) / 100f;
							string text = res.ToString().Replace(',', '.');
								if ((text.Length == 1) || (text.Length == 3))
									text += "0";

								if (text == "00") text = "0.0";
								else if (text == "10") text = "1.0";

							ChangeDisplay.Text = text;
						}
						break;

					case "FLT2":
						ScrollChange.SmallChange = ScrollChange.LargeChange = 1;
						ScrollChange.Value = Convert.ToInt32(e.Node.Tag.ToString());

						if (!ChangeDisplay.Text.Contains("."))
							ChangeDisplay.Text += ".0";
						break;

					case "DEF":
						ScrollChange.SmallChange = ScrollChange.LargeChange = 1;
						ScrollChange.Value = Convert.ToInt32(ChangeDisplay.Text);
						break;
				}
			}

		}

		/// <summary>
		/// Shift+Down moves the selected row down (index + 1) and Shift+Up moves it up.
		/// </summary>
		private void MainMenu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.Down)
				RegularClick(true);
			else if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.Up)
				RegularClick(false);
		}

		private void DefaultReset_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, Main.Localizer.Translate("Are you sure you want reset skill settings ?"), Main.Localizer.Translate(CAPTION), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// SetDefaults shows loadData, so the tree is reset to the built-in table.
				generalManager.loadData = GeneralManager.defaultData;
				generalManager.SetDefaults();
				ChangeDisplay.Text = "";
				// The slider is disabled because the leaf it edited now shows the reset value.
				ScrollChange.Enabled = false;
			}
		}

		/// <summary>
		/// Collapses all six level nodes when more than three are open, e.g. 4 open gives collapse;
		/// otherwise it expands all six.
		/// </summary>
		private void ToggleTree_Click(object sender, EventArgs e)
		{
			int expanded = 0;

			for (int i = 0; i < 6; i++)
			{
				if (SkillView.Nodes[0].Nodes[i].IsExpanded)
					expanded++;
			}

			if (expanded > 3)
			{
				for (int i = 0; i < 6; i++)
					SkillView.Nodes[0].Nodes[i].Collapse();
			}
			else
			{
				for (int i = 0; i < 6; i++)
					SkillView.Nodes[0].Nodes[i].Expand();
			}
		}

		/// <summary>
		/// Keyboard selection is cancelled, so a leaf is only chosen with the mouse, which also
		/// runs SkillView_NodeMouseClick.
		/// </summary>
		private void SkillView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			if (e.Action == TreeViewAction.ByKeyboard) e.Cancel = true;
		}
		
		/// <summary>
		/// Marks the link visited and opens the address through ShellExecute with the "open" verb.
		/// </summary>
		private void WebsiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			e.Link.Visited = true;
			UnmanagedUtils.ShellExecute(IntPtr.Zero, "open", "http://bots.example/project/yapb", null, null, UnmanagedUtils.ShowCommands.SW_SHOWNORMAL);
		}

		/// <summary>
		/// Writes both files, hides the form, shows a modal progress dialog and then exits.
		/// CurrentRestrictedItems is read before the form is hidden.
		/// </summary>
		private void SaveExit_Click(object sender, EventArgs e)
		{
			generalManager.WriteOutputConfig(configPath + "general.cfg");
			configManager.WriteOutputConfig(configPath + "yapb.cfg", CurrentRestrictedItems());

			this.Hide();
			FakeLoad load = new FakeLoad();
			load.SleepAmount = 1;
			load.Desc = Main.Localizer.Translate("Writing configs...");
			load.ShowDialog(this);

			ExitClick(sender, e);
		}

		/// <summary>
		/// Reads yapb.cfg again on top of the current control state.
		/// </summary>
		private void ReloadMain(object sender, EventArgs e)
		{
			configManager.LoadData();
		}

		/// <summary>
		/// Reads general.cfg again into the current tables, pushes loadData onto the tree and
		/// redisplays the weapons of the shown personality.
		/// </summary>
		private void ReloadGeneral(object sender, EventArgs e)
		{
			generalManager.LoadData();
			generalManager.SetDefaults();

			WeaponListInvalidate(GetCurrent());

			ChangeDisplay.Text = "";
			ScrollChange.Enabled = false;
		}

		private void WriteGeneral(object sender, EventArgs e)
		{
			generalManager.WriteOutputConfig(configPath + "general.cfg");
		}

		private void WriteMain(object sender, EventArgs e)
		{
			configManager.WriteOutputConfig(configPath + "yapb.cfg", CurrentRestrictedItems());
		}

		private void ScrollChanger(object sender, EventArgs e)
		{
			ScrollValue((HScrollBar)sender);
		}

		/// <summary>
		/// Refills the list with every label unchecked.
		/// </summary>
		private void ResetRestriction_Click(object sender, EventArgs e)
		{
			RestrictedWeapons.Items.Clear();
			FillRestTab();
		}

		private void CheckBoxChanger(object sender, EventArgs e)
		{
			CheckboxValue((CheckBox)sender);
		}

		private void ComboBoxChanger(object sender, EventArgs e)
		{
			ComboBoxValue((ComboBox)sender);
		}

		private void TextBoxChanged(object sender, EventArgs e)
		{
			TextBoxValue((TextBox)sender);
		}

		private void RestrictionChanger(object sender, EventArgs e)
		{
			RestrictionValue((CheckedListBox)sender);
		}

		private void RestrictionChanger(object sender, ItemCheckEventArgs e)
		{
			RestrictionValue((CheckedListBox)sender);
		}

		/// <summary>
		/// Passes null sender and arguments, which neither SaveExit_Click nor ExitClick reads.
		/// </summary>
		private void ExitWithSave(object sender, EventArgs e)
		{
			SaveExit_Click(null, null);
		}

		/// <summary>
		/// Opens the address through ShellExecute with the "open" verb.
		/// </summary>
		private void BaseImage_Click(object sender, EventArgs e)
		{
			UnmanagedUtils.ShellExecute(IntPtr.Zero, "open", "http://gameserver.example/", null, null, UnmanagedUtils.ShowCommands.SW_SHOWNORMAL);
		}

		/// <summary>
		/// Moves the selected row to the last position, index NUM_WEAPONS - 1, then renumbers the
		/// Orders. The knife row is refused.
		/// </summary>
		private void WeaponList_SetHighestPriority(object sender, EventArgs e)
		{
			if (WeaponList.SelectedItems.Count == 0)
				return;

			ListViewItem entry = WeaponList.SelectedItems[0];

			if (!ValidateKnife(entry))
				return;

			WeaponList.SelectedItems[0].Remove();
			ListViewItem item = WeaponList.Items.Insert(NUM_WEAPONS - 1 , entry);

			generalManager.RebuildTable(GetCurrent()); // rebuild order tab
			
			item.Selected = true; // re-select item
			item.EnsureVisible(); // ensure visible
		}

		/// <summary>
		/// Moves the selected row to index 1, just after the knife slot, then renumbers the Orders.
		/// </summary>
		private void WeaponList_SetLowestPriority(object sender, EventArgs e)
		{

			if (WeaponList.SelectedItems.Count == 0)
				return;

			ListViewItem entry = WeaponList.SelectedItems[0];
			
			if (!ValidateKnife(entry))
				return;
			
			WeaponList.SelectedItems[0].Remove(); 
			ListViewItem item = WeaponList.Items.Insert(1, entry);

			generalManager.RebuildTable(GetCurrent()); // rebuild order tab
			
			item.Selected = true; // re-select item
			item.EnsureVisible(); // ensure visible
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer-built layout. Each config control's Tag holds its cvar name, which the tooltip
		/// helpers pass to DescForName. Scroll bars refresh their tooltips on ValueChanged and
		/// MouseEnter; ranges are set here: Quota and FollowUser 0 to 32, timers 0 to 10, Factor
		/// 200 to 4000 in steps of 100. SkillView's root node comes from resources. WeaponImages
		/// follows weapon ids 0 to 25, and Load runs AckLoad.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			System.Windows.Forms.GroupBox DefConf = new System.Windows.Forms.GroupBox();
			this.WalkAllow = new System.Windows.Forms.CheckBox();
			this.AutoVacate = new System.Windows.Forms.CheckBox();
			this.Chat = new System.Windows.Forms.CheckBox();
			this.Synth = new System.Windows.Forms.CheckBox();
			this.KnifeMode = new System.Windows.Forms.CheckBox();
			this.SkillTags = new System.Windows.Forms.CheckBox();
			this.Stop = new System.Windows.Forms.CheckBox();
			this.ThruWall = new System.Windows.Forms.CheckBox();
			this.Spraying = new System.Windows.Forms.CheckBox();
			this.Buying = new System.Windows.Forms.CheckBox();
			this.Punishment = new System.Windows.Forms.CheckBox();
			this.Economics = new System.Windows.Forms.CheckBox();
			this.Dontshoot = new System.Windows.Forms.CheckBox();
			this.HardcoreMode = new System.Windows.Forms.CheckBox();
			System.Windows.Forms.TabPage MainPage = new System.Windows.Forms.TabPage();
			System.Windows.Forms.TabControl ConfTab = new System.Windows.Forms.TabControl();
			System.Windows.Forms.TabPage ConfTab0 = new System.Windows.Forms.TabPage();
			System.Windows.Forms.Label FollowUserDesc = new System.Windows.Forms.Label();
			this.FollowUser = new System.Windows.Forms.HScrollBar();
			System.Windows.Forms.Label AutofollowDesc = new System.Windows.Forms.Label();
			this.Autofollow = new System.Windows.Forms.HScrollBar();
			System.Windows.Forms.Label FactorDesc = new System.Windows.Forms.Label();
			this.Factor = new System.Windows.Forms.HScrollBar();
			System.Windows.Forms.Label QuotaDesc = new System.Windows.Forms.Label();
			this.Quota = new System.Windows.Forms.HScrollBar();
			System.Windows.Forms.TabPage ConfTab1 = new System.Windows.Forms.TabPage();
			this.ResetRestriction = new System.Windows.Forms.Button();
			this.RestrictedWeapons = new System.Windows.Forms.CheckedListBox();
			System.Windows.Forms.Label RestrWeaponsDesc = new System.Windows.Forms.Label();
			System.Windows.Forms.TabPage ConfTab2 = new System.Windows.Forms.TabPage();
			this.Language = new System.Windows.Forms.ComboBox();
			System.Windows.Forms.Label LanguageDefDesc = new System.Windows.Forms.Label();
			this.Turnmethod = new System.Windows.Forms.ComboBox();
			System.Windows.Forms.Label TurnmethodDesc = new System.Windows.Forms.Label();
			this.Communcation = new System.Windows.Forms.ComboBox();
			System.Windows.Forms.Label ComMethod = new System.Windows.Forms.Label();
			this.ForcedTeam = new System.Windows.Forms.ComboBox();
			System.Windows.Forms.Label ForcedTeamDesc = new System.Windows.Forms.Label();
			System.Windows.Forms.TabPage ConfTab3 = new System.Windows.Forms.TabPage();
			System.Windows.Forms.Label PreixDesc = new System.Windows.Forms.Label();
			this.Prefix = new System.Windows.Forms.TextBox();
			System.Windows.Forms.Label ChatterPathDesc = new System.Windows.Forms.Label();
			this.ChatterPath = new System.Windows.Forms.TextBox();
			System.Windows.Forms.Label PasswordDesc = new System.Windows.Forms.Label();
			this.Password = new System.Windows.Forms.TextBox();
			System.Windows.Forms.Label PasswordKeyDesc = new System.Windows.Forms.Label();
			this.PasswordKey = new System.Windows.Forms.TextBox();
			System.Windows.Forms.TabPage ConfTab4 = new System.Windows.Forms.TabPage();
			System.Windows.Forms.Label PickupCheckDesc = new System.Windows.Forms.Label();
			this.PickupTimer = new System.Windows.Forms.HScrollBar();
			System.Windows.Forms.Label GrenadeCheckDesc = new System.Windows.Forms.Label();
			this.GrenadeTimer = new System.Windows.Forms.HScrollBar();
			System.Windows.Forms.Label TimerSoundDesc = new System.Windows.Forms.Label();
			this.SoundTimer = new System.Windows.Forms.HScrollBar();
			this.ConfTab5 = new System.Windows.Forms.TabPage();
			this.CSDMMode = new System.Windows.Forms.ComboBox();
			System.Windows.Forms.Label CSDMPlay = new System.Windows.Forms.Label();
			this.Loglevel = new System.Windows.Forms.ComboBox();
			System.Windows.Forms.Label LoglevelDesc = new System.Windows.Forms.Label();
			this.Msec = new System.Windows.Forms.ComboBox();
			System.Windows.Forms.Label MsecDesc = new System.Windows.Forms.Label();
			System.Windows.Forms.TabPage WeaponPage = new System.Windows.Forms.TabPage();
			System.Windows.Forms.Button WeaponPercent = new System.Windows.Forms.Button();
			System.Windows.Forms.Button WeaponEconomics = new System.Windows.Forms.Button();
			this.PerSelect = new System.Windows.Forms.ComboBox();
			System.Windows.Forms.Label PersonalityDesc = new System.Windows.Forms.Label();
			this.WeaponDown = new System.Windows.Forms.Button();
			System.Windows.Forms.ImageList LittleList = new System.Windows.Forms.ImageList(this.components);
			this.WeaponUp = new System.Windows.Forms.Button();
			this.WeaponList = new System.Windows.Forms.ListView();
			System.Windows.Forms.ColumnHeader WeaponName = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader WeaponOrder = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader WeaponDesc = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ContextMenuStrip WeaponListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			System.Windows.Forms.ToolStripMenuItem MoveUP = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem MoveDown = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.setLowestPriorityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setHighestPriorityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ImageList WeaponImages = new System.Windows.Forms.ImageList(this.components);
			System.Windows.Forms.TabPage SkillConfig = new System.Windows.Forms.TabPage();
			this.GroupBox = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.Label MaxSkillDesc = new System.Windows.Forms.Label();
			System.Windows.Forms.Label MinSkillDesc = new System.Windows.Forms.Label();
			this.MaxSkill = new System.Windows.Forms.HScrollBar();
			this.MinSkill = new System.Windows.Forms.HScrollBar();
			System.Windows.Forms.Button ToggleTree = new System.Windows.Forms.Button();
			System.Windows.Forms.Button DefaultReset = new System.Windows.Forms.Button();
			this.ScrollChange = new System.Windows.Forms.TrackBar();
			this.ChangeDesc = new System.Windows.Forms.Label();
			this.ChangeDisplay = new System.Windows.Forms.TextBox();
			this.BaseImage = new System.Windows.Forms.PictureBox();
			this.SkillView = new System.Windows.Forms.TreeView();
			System.Windows.Forms.ImageList SkillList = new System.Windows.Forms.ImageList(this.components);
			System.Windows.Forms.MenuStrip MainMenu = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem ExitSave = new System.Windows.Forms.ToolStripMenuItem();
			this.reloadingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem configsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem writeMainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem reloadMainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem skillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.skillDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.weaponDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.writeSkillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.writeWeaponsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem writeWeaponsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem reloadWeaponsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripMenuItem aboutConfCenterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.Button Exit = new System.Windows.Forms.Button();
			System.Windows.Forms.Button SaveExit = new System.Windows.Forms.Button();
			System.Windows.Forms.LinkLabel WebsiteLink = new System.Windows.Forms.LinkLabel();
			this.Tab = new System.Windows.Forms.TabControl();
			this.GlobalPopup = new System.Windows.Forms.ToolTip(this.components);
			this.aboutConfCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			DefConf.SuspendLayout();
			MainPage.SuspendLayout();
			ConfTab.SuspendLayout();
			ConfTab0.SuspendLayout();
			ConfTab1.SuspendLayout();
			ConfTab2.SuspendLayout();
			ConfTab3.SuspendLayout();
			ConfTab4.SuspendLayout();
			this.ConfTab5.SuspendLayout();
			WeaponPage.SuspendLayout();
			WeaponListMenu.SuspendLayout();
			SkillConfig.SuspendLayout();
			this.GroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ScrollChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BaseImage)).BeginInit();
			MainMenu.SuspendLayout();
			this.Tab.SuspendLayout();
			this.SuspendLayout();
			DefConf.Controls.Add(this.WalkAllow);
			DefConf.Controls.Add(this.AutoVacate);
			DefConf.Controls.Add(this.Chat);
			DefConf.Controls.Add(this.Synth);
			DefConf.Controls.Add(this.KnifeMode);
			DefConf.Controls.Add(this.SkillTags);
			DefConf.Controls.Add(this.Stop);
			DefConf.Controls.Add(this.ThruWall);
			DefConf.Controls.Add(this.Spraying);
			DefConf.Controls.Add(this.Buying);
			DefConf.Controls.Add(this.Punishment);
			DefConf.Controls.Add(this.Economics);
			DefConf.Controls.Add(this.Dontshoot);
			DefConf.Controls.Add(this.HardcoreMode);
			resources.ApplyResources(DefConf, "DefConf");
			DefConf.Name = "DefConf";
			DefConf.TabStop = false;
			resources.ApplyResources(this.WalkAllow, "WalkAllow");
			this.WalkAllow.Name = "WalkAllow";
			this.WalkAllow.Tag = "yb_walkallow";
			this.WalkAllow.UseVisualStyleBackColor = true;
			this.WalkAllow.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.AutoVacate, "AutoVacate");
			this.AutoVacate.Name = "AutoVacate";
			this.AutoVacate.Tag = "yb_autovacate";
			this.AutoVacate.UseVisualStyleBackColor = true;
			this.AutoVacate.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.Chat, "Chat");
			this.Chat.Name = "Chat";
			this.Chat.Tag = "yb_chat";
			this.Chat.UseVisualStyleBackColor = true;
			this.Chat.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.Synth, "Synth");
			this.Synth.Name = "Synth";
			this.Synth.Tag = "yb_synth";
			this.Synth.UseVisualStyleBackColor = true;
			this.Synth.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.KnifeMode, "KnifeMode");
			this.KnifeMode.Name = "KnifeMode";
			this.KnifeMode.Tag = "yb_knifemode";
			this.KnifeMode.UseVisualStyleBackColor = true;
			this.KnifeMode.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.SkillTags, "SkillTags");
			this.SkillTags.Name = "SkillTags";
			this.SkillTags.Tag = "yb_skilltags";
			this.SkillTags.UseVisualStyleBackColor = true;
			this.SkillTags.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.Stop, "Stop");
			this.Stop.Name = "Stop";
			this.Stop.Tag = "yb_stopbots";
			this.Stop.UseVisualStyleBackColor = true;
			this.Stop.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.ThruWall, "ThruWall");
			this.ThruWall.Name = "ThruWall";
			this.ThruWall.Tag = "yb_thruwalls";
			this.ThruWall.UseVisualStyleBackColor = true;
			this.ThruWall.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.Spraying, "Spraying");
			this.Spraying.Name = "Spraying";
			this.Spraying.Tag = "yb_spraypaints";
			this.Spraying.UseVisualStyleBackColor = true;
			this.Spraying.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.Buying, "Buying");
			this.Buying.Name = "Buying";
			this.Buying.Tag = "yb_botbuy";
			this.Buying.UseVisualStyleBackColor = true;
			this.Buying.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.Punishment, "Punishment");
			this.Punishment.Name = "Punishment";
			this.Punishment.Tag = "yb_tkpunish";
			this.Punishment.UseVisualStyleBackColor = true;
			this.Punishment.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.Economics, "Economics");
			this.Economics.Name = "Economics";
			this.Economics.Tag = "yb_ecorounds";
			this.Economics.UseVisualStyleBackColor = true;
			this.Economics.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.Dontshoot, "Dontshoot");
			this.Dontshoot.Name = "Dontshoot";
			this.Dontshoot.Tag = "yb_noshots";
			this.Dontshoot.UseVisualStyleBackColor = true;
			this.Dontshoot.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			resources.ApplyResources(this.HardcoreMode, "HardcoreMode");
			this.HardcoreMode.Name = "HardcoreMode";
			this.HardcoreMode.Tag = "yb_hardmode";
			this.HardcoreMode.UseVisualStyleBackColor = true;
			this.HardcoreMode.MouseEnter += new System.EventHandler(this.CheckBoxChanger);
			MainPage.Controls.Add(ConfTab);
			MainPage.Controls.Add(DefConf);
			resources.ApplyResources(MainPage, "MainPage");
			MainPage.Name = "MainPage";
			MainPage.UseVisualStyleBackColor = true;
			ConfTab.Controls.Add(ConfTab0);
			ConfTab.Controls.Add(ConfTab1);
			ConfTab.Controls.Add(ConfTab2);
			ConfTab.Controls.Add(ConfTab3);
			ConfTab.Controls.Add(ConfTab4);
			ConfTab.Controls.Add(this.ConfTab5);
			ConfTab.HotTrack = true;
			resources.ApplyResources(ConfTab, "ConfTab");
			ConfTab.Name = "ConfTab";
			ConfTab.SelectedIndex = 0;
			ConfTab0.Controls.Add(FollowUserDesc);
			ConfTab0.Controls.Add(this.FollowUser);
			ConfTab0.Controls.Add(AutofollowDesc);
			ConfTab0.Controls.Add(this.Autofollow);
			ConfTab0.Controls.Add(FactorDesc);
			ConfTab0.Controls.Add(this.Factor);
			ConfTab0.Controls.Add(QuotaDesc);
			ConfTab0.Controls.Add(this.Quota);
			resources.ApplyResources(ConfTab0, "ConfTab0");
			ConfTab0.Name = "ConfTab0";
			ConfTab0.UseVisualStyleBackColor = true;
			resources.ApplyResources(FollowUserDesc, "FollowUserDesc");
			FollowUserDesc.Name = "FollowUserDesc";
			resources.ApplyResources(this.FollowUser, "FollowUser");
			this.FollowUser.LargeChange = 1;
			this.FollowUser.Maximum = 32;
			this.FollowUser.Name = "FollowUser";
			this.FollowUser.Tag = "yb_followuser";
			this.FollowUser.ValueChanged += new System.EventHandler(this.ScrollChanger);
			this.FollowUser.MouseEnter += new System.EventHandler(this.ScrollChanger);
			resources.ApplyResources(AutofollowDesc, "AutofollowDesc");
			AutofollowDesc.Name = "AutofollowDesc";
			resources.ApplyResources(this.Autofollow, "Autofollow");
			this.Autofollow.LargeChange = 1;
			this.Autofollow.Name = "Autofollow";
			this.Autofollow.Tag = "yb_followpercent";
			this.Autofollow.ValueChanged += new System.EventHandler(this.ScrollChanger);
			this.Autofollow.MouseEnter += new System.EventHandler(this.ScrollChanger);
			resources.ApplyResources(FactorDesc, "FactorDesc");
			FactorDesc.Name = "FactorDesc";
			resources.ApplyResources(this.Factor, "Factor");
			this.Factor.LargeChange = 100;
			this.Factor.Maximum = 4000;
			this.Factor.Minimum = 200;
			this.Factor.Name = "Factor";
			this.Factor.SmallChange = 100;
			this.Factor.Tag = "yb_dangerfactor";
			this.Factor.Value = 200;
			this.Factor.ValueChanged += new System.EventHandler(this.ScrollChanger);
			this.Factor.MouseEnter += new System.EventHandler(this.ScrollChanger);
			resources.ApplyResources(QuotaDesc, "QuotaDesc");
			QuotaDesc.Name = "QuotaDesc";
			resources.ApplyResources(this.Quota, "Quota");
			this.Quota.LargeChange = 1;
			this.Quota.Maximum = 32;
			this.Quota.Name = "Quota";
			this.Quota.Tag = "yb_quota";
			this.Quota.ValueChanged += new System.EventHandler(this.ScrollChanger);
			this.Quota.MouseEnter += new System.EventHandler(this.ScrollChanger);
			ConfTab1.Controls.Add(this.ResetRestriction);
			ConfTab1.Controls.Add(this.RestrictedWeapons);
			ConfTab1.Controls.Add(RestrWeaponsDesc);
			resources.ApplyResources(ConfTab1, "ConfTab1");
			ConfTab1.Name = "ConfTab1";
			ConfTab1.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.ResetRestriction, "ResetRestriction");
			this.ResetRestriction.Name = "ResetRestriction";
			this.GlobalPopup.SetToolTip(this.ResetRestriction, resources.GetString("ResetRestriction.ToolTip"));
			this.ResetRestriction.UseVisualStyleBackColor = true;
			this.ResetRestriction.Click += new System.EventHandler(this.ResetRestriction_Click);
			this.RestrictedWeapons.AllowDrop = true;
			this.RestrictedWeapons.CheckOnClick = true;
			this.RestrictedWeapons.FormattingEnabled = true;
			resources.ApplyResources(this.RestrictedWeapons, "RestrictedWeapons");
			this.RestrictedWeapons.Name = "RestrictedWeapons";
			this.RestrictedWeapons.Tag = "yb_restrictweapons";
			this.RestrictedWeapons.UseCompatibleTextRendering = true;
			this.RestrictedWeapons.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.RestrictionChanger);
			this.RestrictedWeapons.MouseEnter += new System.EventHandler(this.RestrictionChanger);
			resources.ApplyResources(RestrWeaponsDesc, "RestrWeaponsDesc");
			RestrWeaponsDesc.Name = "RestrWeaponsDesc";
			ConfTab2.Controls.Add(this.Language);
			ConfTab2.Controls.Add(LanguageDefDesc);
			ConfTab2.Controls.Add(this.Turnmethod);
			ConfTab2.Controls.Add(TurnmethodDesc);
			ConfTab2.Controls.Add(this.Communcation);
			ConfTab2.Controls.Add(ComMethod);
			ConfTab2.Controls.Add(this.ForcedTeam);
			ConfTab2.Controls.Add(ForcedTeamDesc);
			resources.ApplyResources(ConfTab2, "ConfTab2");
			ConfTab2.Name = "ConfTab2";
			ConfTab2.UseVisualStyleBackColor = true;
			this.Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Language.FormattingEnabled = true;
			resources.ApplyResources(this.Language, "Language");
			this.Language.Name = "Language";
			this.Language.Tag = "yb_language";
			this.Language.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxChanger);
			this.Language.MouseEnter += new System.EventHandler(this.ComboBoxChanger);
			resources.ApplyResources(LanguageDefDesc, "LanguageDefDesc");
			LanguageDefDesc.Name = "LanguageDefDesc";
			this.Turnmethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Turnmethod.FormattingEnabled = true;
			this.Turnmethod.Items.AddRange(new object[] {
            resources.GetString("Turnmethod.Items"),
            resources.GetString("Turnmethod.Items1"),
            resources.GetString("Turnmethod.Items2")});
			resources.ApplyResources(this.Turnmethod, "Turnmethod");
			this.Turnmethod.Name = "Turnmethod";
			this.Turnmethod.Tag = "yb_aimtype";
			this.Turnmethod.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxChanger);
			this.Turnmethod.MouseEnter += new System.EventHandler(this.ComboBoxChanger);
			resources.ApplyResources(TurnmethodDesc, "TurnmethodDesc");
			TurnmethodDesc.Name = "TurnmethodDesc";
			this.Communcation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Communcation.FormattingEnabled = true;
			this.Communcation.Items.AddRange(new object[] {
            resources.GetString("Communcation.Items"),
            resources.GetString("Communcation.Items1"),
            resources.GetString("Communcation.Items2")});
			resources.ApplyResources(this.Communcation, "Communcation");
			this.Communcation.Name = "Communcation";
			this.Communcation.Tag = "yb_commtype";
			this.Communcation.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxChanger);
			this.Communcation.MouseEnter += new System.EventHandler(this.ComboBoxChanger);
			resources.ApplyResources(ComMethod, "ComMethod");
			ComMethod.Name = "ComMethod";
			this.ForcedTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ForcedTeam.FormattingEnabled = true;
			this.ForcedTeam.Items.AddRange(new object[] {
            resources.GetString("ForcedTeam.Items"),
            resources.GetString("ForcedTeam.Items1"),
            resources.GetString("ForcedTeam.Items2")});
			resources.ApplyResources(this.ForcedTeam, "ForcedTeam");
			this.ForcedTeam.Name = "ForcedTeam";
			this.ForcedTeam.Tag = "yb_forceteam";
			this.ForcedTeam.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxChanger);
			this.ForcedTeam.MouseEnter += new System.EventHandler(this.ComboBoxChanger);
			resources.ApplyResources(ForcedTeamDesc, "ForcedTeamDesc");
			ForcedTeamDesc.Name = "ForcedTeamDesc";
			ConfTab3.Controls.Add(this.Prefix);
			ConfTab3.Controls.Add(PreixDesc);
			ConfTab3.Controls.Add(this.ChatterPath);
			ConfTab3.Controls.Add(ChatterPathDesc);
			ConfTab3.Controls.Add(this.Password);
			ConfTab3.Controls.Add(PasswordDesc);
			ConfTab3.Controls.Add(this.PasswordKey);
			ConfTab3.Controls.Add(PasswordKeyDesc);
			resources.ApplyResources(ConfTab3, "ConfTab3");
			ConfTab3.Name = "ConfTab3";
			ConfTab3.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.Prefix, "Prefix");
			this.Prefix.Name = "Prefix";
			this.Prefix.Tag = "yb_nameprefix";
			resources.ApplyResources(PreixDesc, "PreixDesc");
			PreixDesc.Name = "PreixDesc";
			resources.ApplyResources(this.ChatterPath, "ChatterPath");
			this.ChatterPath.Name = "ChatterPath";
			this.ChatterPath.Tag = "yb_chatterpath";
			this.ChatterPath.MouseEnter += new System.EventHandler(this.TextBoxChanged);
			resources.ApplyResources(ChatterPathDesc, "ChatterPathDesc");
			ChatterPathDesc.Name = "ChatterPathDesc";
			resources.ApplyResources(this.Password, "Password");
			this.Password.Name = "Password";
			this.Password.Tag = "yb_password";
			this.Password.MouseEnter += new System.EventHandler(this.TextBoxChanged);
			resources.ApplyResources(PasswordDesc, "PasswordDesc");
			PasswordDesc.Name = "PasswordDesc";
			resources.ApplyResources(this.PasswordKey, "PasswordKey");
			this.PasswordKey.Name = "PasswordKey";
			this.PasswordKey.Tag = "yb_password_key";
			this.PasswordKey.MouseEnter += new System.EventHandler(this.TextBoxChanged);
			resources.ApplyResources(PasswordKeyDesc, "PasswordKeyDesc");
			PasswordKeyDesc.Name = "PasswordKeyDesc";
			ConfTab4.Controls.Add(PickupCheckDesc);
			ConfTab4.Controls.Add(this.PickupTimer);
			ConfTab4.Controls.Add(GrenadeCheckDesc);
			ConfTab4.Controls.Add(this.GrenadeTimer);
			ConfTab4.Controls.Add(TimerSoundDesc);
			ConfTab4.Controls.Add(this.SoundTimer);
			resources.ApplyResources(ConfTab4, "ConfTab4");
			ConfTab4.Name = "ConfTab4";
			ConfTab4.UseVisualStyleBackColor = true;
			resources.ApplyResources(PickupCheckDesc, "PickupCheckDesc");
			PickupCheckDesc.Name = "PickupCheckDesc";
			resources.ApplyResources(this.PickupTimer, "PickupTimer");
			this.PickupTimer.LargeChange = 1;
			this.PickupTimer.Maximum = 10;
			this.PickupTimer.Name = "PickupTimer";
			this.PickupTimer.Tag = "yb_timerpickup";
			this.PickupTimer.ValueChanged += new System.EventHandler(this.ScrollChanger);
			this.PickupTimer.MouseEnter += new System.EventHandler(this.ScrollChanger);
			resources.ApplyResources(GrenadeCheckDesc, "GrenadeCheckDesc");
			GrenadeCheckDesc.Name = "GrenadeCheckDesc";
			resources.ApplyResources(this.GrenadeTimer, "GrenadeTimer");
			this.GrenadeTimer.LargeChange = 1;
			this.GrenadeTimer.Maximum = 10;
			this.GrenadeTimer.Name = "GrenadeTimer";
			this.GrenadeTimer.Tag = "yb_timergrenade";
			this.GrenadeTimer.ValueChanged += new System.EventHandler(this.ScrollChanger);
			this.GrenadeTimer.MouseEnter += new System.EventHandler(this.ScrollChanger);
			resources.ApplyResources(TimerSoundDesc, "TimerSoundDesc");
			TimerSoundDesc.Name = "TimerSoundDesc";
			resources.ApplyResources(this.SoundTimer, "SoundTimer");
			this.SoundTimer.LargeChange = 1;
			this.SoundTimer.Maximum = 10;
			this.SoundTimer.Name = "SoundTimer";
			this.SoundTimer.Tag = "yb_timersound";
			this.SoundTimer.ValueChanged += new System.EventHandler(this.ScrollChanger);
			this.SoundTimer.MouseEnter += new System.EventHandler(this.ScrollChanger);
			this.ConfTab5.Controls.Add(this.CSDMMode);
			this.ConfTab5.Controls.Add(CSDMPlay);
			this.ConfTab5.Controls.Add(this.Loglevel);
			this.ConfTab5.Controls.Add(LoglevelDesc);
			this.ConfTab5.Controls.Add(this.Msec);
			this.ConfTab5.Controls.Add(MsecDesc);
			resources.ApplyResources(this.ConfTab5, "ConfTab5");
			this.ConfTab5.Name = "ConfTab5";
			this.ConfTab5.UseVisualStyleBackColor = true;
			this.CSDMMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CSDMMode.FormattingEnabled = true;
			this.CSDMMode.Items.AddRange(new object[] {
            resources.GetString("CSDMMode.Items"),
            resources.GetString("CSDMMode.Items1"),
            resources.GetString("CSDMMode.Items2")});
			resources.ApplyResources(this.CSDMMode, "CSDMMode");
			this.CSDMMode.Name = "CSDMMode";
			this.CSDMMode.Tag = "yb_csdmplay";
			this.CSDMMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChanger);
			resources.ApplyResources(CSDMPlay, "CSDMPlay");
			CSDMPlay.Name = "CSDMPlay";
			CSDMPlay.Tag = "yb_csdmplay";
			this.Loglevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Loglevel.FormattingEnabled = true;
			this.Loglevel.Items.AddRange(new object[] {
            resources.GetString("Loglevel.Items"),
            resources.GetString("Loglevel.Items1"),
            resources.GetString("Loglevel.Items2"),
            resources.GetString("Loglevel.Items3")});
			resources.ApplyResources(this.Loglevel, "Loglevel");
			this.Loglevel.Name = "Loglevel";
			this.Loglevel.Tag = "yb_loglevel";
			this.Loglevel.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChanger);
			resources.ApplyResources(LoglevelDesc, "LoglevelDesc");
			LoglevelDesc.Name = "LoglevelDesc";
			this.Msec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Msec.FormattingEnabled = true;
			this.Msec.Items.AddRange(new object[] {
            resources.GetString("Msec.Items"),
            resources.GetString("Msec.Items1"),
            resources.GetString("Msec.Items2"),
            resources.GetString("Msec.Items3"),
            resources.GetString("Msec.Items4")});
			resources.ApplyResources(this.Msec, "Msec");
			this.Msec.Name = "Msec";
			this.Msec.Tag = "yb_msectype";
			this.Msec.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChanger);
			this.Msec.MouseEnter += new System.EventHandler(this.ComboBoxChanger);
			resources.ApplyResources(MsecDesc, "MsecDesc");
			MsecDesc.Name = "MsecDesc";
			WeaponPage.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
			WeaponPage.BackColor = System.Drawing.Color.Transparent;
			WeaponPage.Controls.Add(WeaponPercent);
			WeaponPage.Controls.Add(WeaponEconomics);
			WeaponPage.Controls.Add(this.PerSelect);
			WeaponPage.Controls.Add(PersonalityDesc);
			WeaponPage.Controls.Add(this.WeaponDown);
			WeaponPage.Controls.Add(this.WeaponUp);
			WeaponPage.Controls.Add(this.WeaponList);
			resources.ApplyResources(WeaponPage, "WeaponPage");
			WeaponPage.Name = "WeaponPage";
			WeaponPage.UseVisualStyleBackColor = true;
			resources.ApplyResources(WeaponPercent, "WeaponPercent");
			WeaponPercent.Name = "WeaponPercent";
			this.GlobalPopup.SetToolTip(WeaponPercent, resources.GetString("WeaponPercent.ToolTip"));
			WeaponPercent.UseVisualStyleBackColor = true;
			WeaponPercent.Click += new System.EventHandler(this.WeaponPercent_Click);
			resources.ApplyResources(WeaponEconomics, "WeaponEconomics");
			WeaponEconomics.Name = "WeaponEconomics";
			this.GlobalPopup.SetToolTip(WeaponEconomics, resources.GetString("WeaponEconomics.ToolTip"));
			WeaponEconomics.UseVisualStyleBackColor = true;
			WeaponEconomics.Click += new System.EventHandler(this.WeaponEconomics_Click);
			this.PerSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.PerSelect, "PerSelect");
			this.PerSelect.FormattingEnabled = true;
			this.PerSelect.Items.AddRange(new object[] {
            resources.GetString("PerSelect.Items"),
            resources.GetString("PerSelect.Items1"),
            resources.GetString("PerSelect.Items2")});
			this.PerSelect.Name = "PerSelect";
			this.GlobalPopup.SetToolTip(this.PerSelect, resources.GetString("PerSelect.ToolTip"));
			this.PerSelect.SelectedIndexChanged += new System.EventHandler(this.PerSelect_SelectedIndexChanged);
			resources.ApplyResources(PersonalityDesc, "PersonalityDesc");
			PersonalityDesc.Name = "PersonalityDesc";
			resources.ApplyResources(this.WeaponDown, "WeaponDown");
			this.WeaponDown.ImageList = LittleList;
			this.WeaponDown.Name = "WeaponDown";
			this.GlobalPopup.SetToolTip(this.WeaponDown, resources.GetString("WeaponDown.ToolTip"));
			this.WeaponDown.UseVisualStyleBackColor = true;
			this.WeaponDown.Click += new System.EventHandler(this.WeaponButton_DownClick);
			LittleList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LittleList.ImageStream")));
			LittleList.TransparentColor = System.Drawing.Color.Transparent;
			LittleList.Images.SetKeyName(0, "");
			LittleList.Images.SetKeyName(1, "");
			LittleList.Images.SetKeyName(2, "");
			LittleList.Images.SetKeyName(3, "Icon_377.ico");
			resources.ApplyResources(this.WeaponUp, "WeaponUp");
			this.WeaponUp.ImageList = LittleList;
			this.WeaponUp.Name = "WeaponUp";
			this.GlobalPopup.SetToolTip(this.WeaponUp, resources.GetString("WeaponUp.ToolTip"));
			this.WeaponUp.UseVisualStyleBackColor = true;
			this.WeaponUp.Click += new System.EventHandler(this.WeaponButton_UpClick);
			this.WeaponList.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.WeaponList.AllowColumnReorder = true;
			this.WeaponList.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.WeaponList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            WeaponName,
            WeaponOrder,
            WeaponDesc});
			this.WeaponList.ContextMenuStrip = WeaponListMenu;
			this.WeaponList.FullRowSelect = true;
			this.WeaponList.GridLines = true;
			this.WeaponList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("WeaponList.Groups")))});
			this.WeaponList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.WeaponList.HideSelection = false;
			resources.ApplyResources(this.WeaponList, "WeaponList");
			this.WeaponList.MultiSelect = false;
			this.WeaponList.Name = "WeaponList";
			this.WeaponList.ShowGroups = false;
			this.WeaponList.ShowItemToolTips = true;
			this.WeaponList.SmallImageList = WeaponImages;
			this.WeaponList.TabStop = false;
			this.WeaponList.UseCompatibleStateImageBehavior = false;
			this.WeaponList.View = System.Windows.Forms.View.Details;
			this.WeaponList.SelectedIndexChanged += new System.EventHandler(this.ListChange);
			resources.ApplyResources(WeaponName, "WeaponName");
			resources.ApplyResources(WeaponOrder, "WeaponOrder");
			resources.ApplyResources(WeaponDesc, "WeaponDesc");
			WeaponListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            MoveUP,
            MoveDown,
            this.toolStripSeparator2,
            this.setLowestPriorityToolStripMenuItem,
            this.setHighestPriorityToolStripMenuItem});
			WeaponListMenu.Name = "WeaponListMenu";
			resources.ApplyResources(WeaponListMenu, "WeaponListMenu");
			WeaponListMenu.Opening += new System.ComponentModel.CancelEventHandler(this.WeaponListMenu_Opening);
			MoveUP.Image = global::ConfCenter.Properties.Resources.icon_138;
			MoveUP.Name = "MoveUP";
			resources.ApplyResources(MoveUP, "MoveUP");
			MoveUP.Click += new System.EventHandler(this.WeaponButton_UpClick);
			MoveDown.Image = global::ConfCenter.Properties.Resources.Icon_137;
			MoveDown.Name = "MoveDown";
			resources.ApplyResources(MoveDown, "MoveDown");
			MoveDown.Click += new System.EventHandler(this.WeaponButton_DownClick);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.setLowestPriorityToolStripMenuItem.Name = "setLowestPriorityToolStripMenuItem";
			resources.ApplyResources(this.setLowestPriorityToolStripMenuItem, "setLowestPriorityToolStripMenuItem");
			this.setLowestPriorityToolStripMenuItem.Click += new System.EventHandler(this.WeaponList_SetLowestPriority);
			this.setHighestPriorityToolStripMenuItem.Name = "setHighestPriorityToolStripMenuItem";
			resources.ApplyResources(this.setHighestPriorityToolStripMenuItem, "setHighestPriorityToolStripMenuItem");
			this.setHighestPriorityToolStripMenuItem.Click += new System.EventHandler(this.WeaponList_SetHighestPriority);
			WeaponImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("WeaponImages.ImageStream")));
			WeaponImages.TransparentColor = System.Drawing.Color.Transparent;
			WeaponImages.Images.SetKeyName(0, "knife.png");
			WeaponImages.Images.SetKeyName(1, "usp.png");
			WeaponImages.Images.SetKeyName(2, "glock18.png");
			WeaponImages.Images.SetKeyName(3, "deagle.png");
			WeaponImages.Images.SetKeyName(4, "p228.png");
			WeaponImages.Images.SetKeyName(5, "elite.png");
			WeaponImages.Images.SetKeyName(6, "fiveseven.png");
			WeaponImages.Images.SetKeyName(7, "m3.png");
			WeaponImages.Images.SetKeyName(8, "xm1014.png");
			WeaponImages.Images.SetKeyName(9, "mp5navy.png");
			WeaponImages.Images.SetKeyName(10, "tmp.png");
			WeaponImages.Images.SetKeyName(11, "p90.png");
			WeaponImages.Images.SetKeyName(12, "mac10.png");
			WeaponImages.Images.SetKeyName(13, "ump45.png");
			WeaponImages.Images.SetKeyName(14, "ak47.png");
			WeaponImages.Images.SetKeyName(15, "sg552.png");
			WeaponImages.Images.SetKeyName(16, "m4a1.png");
			WeaponImages.Images.SetKeyName(17, "galil.png");
			WeaponImages.Images.SetKeyName(18, "famas.png");
			WeaponImages.Images.SetKeyName(19, "aug.png");
			WeaponImages.Images.SetKeyName(20, "scout.png");
			WeaponImages.Images.SetKeyName(21, "awp.png");
			WeaponImages.Images.SetKeyName(22, "g3sg1.png");
			WeaponImages.Images.SetKeyName(23, "sg550.png");
			WeaponImages.Images.SetKeyName(24, "m249.png");
			WeaponImages.Images.SetKeyName(25, "Icon_67.ico");
			SkillConfig.Controls.Add(this.GroupBox);
			SkillConfig.Controls.Add(this.SkillView);
			resources.ApplyResources(SkillConfig, "SkillConfig");
			SkillConfig.Name = "SkillConfig";
			SkillConfig.UseVisualStyleBackColor = true;
			this.GroupBox.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBox.Controls.Add(MaxSkillDesc);
			this.GroupBox.Controls.Add(MinSkillDesc);
			this.GroupBox.Controls.Add(this.MaxSkill);
			this.GroupBox.Controls.Add(this.MinSkill);
			this.GroupBox.Controls.Add(ToggleTree);
			this.GroupBox.Controls.Add(DefaultReset);
			this.GroupBox.Controls.Add(this.ScrollChange);
			this.GroupBox.Controls.Add(this.ChangeDesc);
			this.GroupBox.Controls.Add(this.ChangeDisplay);
			this.GroupBox.Controls.Add(this.BaseImage);
			resources.ApplyResources(this.GroupBox, "GroupBox");
			this.GroupBox.Name = "GroupBox";
			this.GroupBox.TabStop = false;
			resources.ApplyResources(MaxSkillDesc, "MaxSkillDesc");
			MaxSkillDesc.Name = "MaxSkillDesc";
			resources.ApplyResources(MinSkillDesc, "MinSkillDesc");
			MinSkillDesc.Name = "MinSkillDesc";
			resources.ApplyResources(this.MaxSkill, "MaxSkill");
			this.MaxSkill.LargeChange = 1;
			this.MaxSkill.Name = "MaxSkill";
			this.MaxSkill.Tag = "yb_maxskill";
			this.MaxSkill.ValueChanged += new System.EventHandler(this.ScrollChanger);
			this.MaxSkill.MouseEnter += new System.EventHandler(this.ScrollChanger);
			resources.ApplyResources(this.MinSkill, "MinSkill");
			this.MinSkill.LargeChange = 1;
			this.MinSkill.Name = "MinSkill";
			this.MinSkill.Tag = "yb_minskill";
			this.MinSkill.ValueChanged += new System.EventHandler(this.ScrollChanger);
			this.MinSkill.MouseEnter += new System.EventHandler(this.ScrollChanger);
			resources.ApplyResources(ToggleTree, "ToggleTree");
			ToggleTree.Name = "ToggleTree";
			this.GlobalPopup.SetToolTip(ToggleTree, resources.GetString("ToggleTree.ToolTip"));
			ToggleTree.UseVisualStyleBackColor = true;
			ToggleTree.Click += new System.EventHandler(this.ToggleTree_Click);
			resources.ApplyResources(DefaultReset, "DefaultReset");
			DefaultReset.Name = "DefaultReset";
			this.GlobalPopup.SetToolTip(DefaultReset, resources.GetString("DefaultReset.ToolTip"));
			DefaultReset.UseVisualStyleBackColor = true;
			DefaultReset.Click += new System.EventHandler(this.DefaultReset_Click);
			resources.ApplyResources(this.ScrollChange, "ScrollChange");
			this.ScrollChange.Name = "ScrollChange";
			this.ScrollChange.TickStyle = System.Windows.Forms.TickStyle.None;
			this.GlobalPopup.SetToolTip(this.ScrollChange, resources.GetString("ScrollChange.ToolTip"));
			this.ScrollChange.ValueChanged += new System.EventHandler(this.ValueChanged);
			resources.ApplyResources(this.ChangeDesc, "ChangeDesc");
			this.ChangeDesc.Name = "ChangeDesc";
			resources.ApplyResources(this.ChangeDisplay, "ChangeDisplay");
			this.ChangeDisplay.Name = "ChangeDisplay";
			this.ChangeDisplay.ReadOnly = true;
			this.GlobalPopup.SetToolTip(this.ChangeDisplay, resources.GetString("ChangeDisplay.ToolTip"));
			this.BaseImage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BaseImage.Image = global::ConfCenter.Properties.Resources.yapb_new;
			resources.ApplyResources(this.BaseImage, "BaseImage");
			this.BaseImage.Name = "BaseImage";
			this.BaseImage.TabStop = false;
			this.BaseImage.Click += new System.EventHandler(this.BaseImage_Click);
			resources.ApplyResources(this.SkillView, "SkillView");
			this.SkillView.ImageList = SkillList;
			this.SkillView.Name = "SkillView";
			this.SkillView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("SkillView.Nodes")))});
			this.SkillView.ShowNodeToolTips = true;
			this.SkillView.ShowRootLines = false;
			this.SkillView.StateImageList = LittleList;
			this.SkillView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.SkillView_NodeMouseClick);
			this.SkillView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.SkillView_NodeMouseClick);
			this.SkillView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.SkillView_BeforeSelect);
			SkillList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("SkillList.ImageStream")));
			SkillList.TransparentColor = System.Drawing.Color.Transparent;
			SkillList.Images.SetKeyName(0, "Icon_48.ico");
			SkillList.Images.SetKeyName(1, "Icon_98.ico");
			SkillList.Images.SetKeyName(2, "Icon_99.ico");
			SkillList.Images.SetKeyName(3, "Icon_100.ico");
			SkillList.Images.SetKeyName(4, "Icon_101.ico");
			SkillList.Images.SetKeyName(5, "Icon_102.ico");
			SkillList.Images.SetKeyName(6, "Icon_95.ico");
			SkillList.Images.SetKeyName(7, "Icon_327.ico");
			SkillList.Images.SetKeyName(8, "Icon_321.ico");
			MainMenu.BackColor = System.Drawing.Color.Transparent;
			MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            fileToolStripMenuItem1,
            configsToolStripMenuItem,
            helpToolStripMenuItem1});
			resources.ApplyResources(MainMenu, "MainMenu");
			MainMenu.Name = "MainMenu";
			MainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			MainMenu.ShowItemToolTips = true;
			MainMenu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainMenu_KeyDown);
			fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            exitToolStripMenuItem1,
            ExitSave});
			fileToolStripMenuItem1.Image = global::ConfCenter.Properties.Resources.Icon_401;
			fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
			resources.ApplyResources(fileToolStripMenuItem1, "fileToolStripMenuItem1");
			exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			resources.ApplyResources(exitToolStripMenuItem1, "exitToolStripMenuItem1");
			exitToolStripMenuItem1.Click += new System.EventHandler(this.ExitClick);
			ExitSave.Name = "ExitSave";
			resources.ApplyResources(ExitSave, "ExitSave");
			ExitSave.Click += new System.EventHandler(this.ExitWithSave);
			this.reloadingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.skillDataToolStripMenuItem,
            this.weaponDataToolStripMenuItem,
            this.toolStripSeparator1,
            this.writeSkillToolStripMenuItem,
            this.writeWeaponsToolStripMenuItem});
			this.reloadingToolStripMenuItem.Name = "reloadingToolStripMenuItem";
			resources.ApplyResources(this.reloadingToolStripMenuItem, "reloadingToolStripMenuItem");
			configsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mainToolStripMenuItem,
            skillToolStripMenuItem});
			configsToolStripMenuItem.Image = global::ConfCenter.Properties.Resources.Icon_391;
			configsToolStripMenuItem.Name = "configsToolStripMenuItem";
			resources.ApplyResources(configsToolStripMenuItem, "configsToolStripMenuItem");
			mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            writeMainToolStripMenuItem,
            reloadMainToolStripMenuItem});
			mainToolStripMenuItem.Image = global::ConfCenter.Properties.Resources.Icon_585;
			mainToolStripMenuItem.Name = "mainToolStripMenuItem";
			resources.ApplyResources(mainToolStripMenuItem, "mainToolStripMenuItem");
			writeMainToolStripMenuItem.Image = global::ConfCenter.Properties.Resources.Icon_305;
			writeMainToolStripMenuItem.Name = "writeMainToolStripMenuItem";
			resources.ApplyResources(writeMainToolStripMenuItem, "writeMainToolStripMenuItem");
			writeMainToolStripMenuItem.Click += new System.EventHandler(this.WriteMain);
			reloadMainToolStripMenuItem.Image = global::ConfCenter.Properties.Resources.Icon_88;
			reloadMainToolStripMenuItem.Name = "reloadMainToolStripMenuItem";
			resources.ApplyResources(reloadMainToolStripMenuItem, "reloadMainToolStripMenuItem");
			reloadMainToolStripMenuItem.Click += new System.EventHandler(this.ReloadMain);
			skillToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            writeWeaponsToolStripMenuItem1,
            reloadWeaponsToolStripMenuItem});
			resources.ApplyResources(skillToolStripMenuItem, "skillToolStripMenuItem");
			skillToolStripMenuItem.Name = "skillToolStripMenuItem";
			resources.ApplyResources(this.skillDataToolStripMenuItem, "skillDataToolStripMenuItem");
			this.skillDataToolStripMenuItem.Image = global::ConfCenter.Properties.Resources.Icon_88;
			this.skillDataToolStripMenuItem.Name = "skillDataToolStripMenuItem";
			resources.ApplyResources(this.weaponDataToolStripMenuItem, "weaponDataToolStripMenuItem");
			this.weaponDataToolStripMenuItem.Image = global::ConfCenter.Properties.Resources.Icon_88;
			this.weaponDataToolStripMenuItem.Name = "weaponDataToolStripMenuItem";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.writeSkillToolStripMenuItem, "writeSkillToolStripMenuItem");
			this.writeSkillToolStripMenuItem.Image = global::ConfCenter.Properties.Resources.Icon_305;
			this.writeSkillToolStripMenuItem.Name = "writeSkillToolStripMenuItem";
			resources.ApplyResources(this.writeWeaponsToolStripMenuItem, "writeWeaponsToolStripMenuItem");
			this.writeWeaponsToolStripMenuItem.Image = global::ConfCenter.Properties.Resources.Icon_305;
			this.writeWeaponsToolStripMenuItem.Name = "writeWeaponsToolStripMenuItem";
			resources.ApplyResources(writeWeaponsToolStripMenuItem1, "writeWeaponsToolStripMenuItem1");
			writeWeaponsToolStripMenuItem1.Name = "writeWeaponsToolStripMenuItem1";
			writeWeaponsToolStripMenuItem1.Click += new System.EventHandler(this.WriteGeneral);
			resources.ApplyResources(reloadWeaponsToolStripMenuItem, "reloadWeaponsToolStripMenuItem");
			reloadWeaponsToolStripMenuItem.Name = "reloadWeaponsToolStripMenuItem";
			reloadWeaponsToolStripMenuItem.Click += new System.EventHandler(this.ReloadGeneral);
			helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            aboutConfCenterToolStripMenuItem1});
			helpToolStripMenuItem1.Image = global::ConfCenter.Properties.Resources.Icon_383;
			helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			resources.ApplyResources(helpToolStripMenuItem1, "helpToolStripMenuItem1");
			resources.ApplyResources(aboutConfCenterToolStripMenuItem1, "aboutConfCenterToolStripMenuItem1");
			aboutConfCenterToolStripMenuItem1.Image = global::ConfCenter.Properties.Resources.Icon_283;
			aboutConfCenterToolStripMenuItem1.Name = "aboutConfCenterToolStripMenuItem1";
			aboutConfCenterToolStripMenuItem1.Click += new System.EventHandler(this.AboutBox);
			resources.ApplyResources(Exit, "Exit");
			Exit.Name = "Exit";
			this.GlobalPopup.SetToolTip(Exit, resources.GetString("Exit.ToolTip"));
			Exit.UseVisualStyleBackColor = true;
			Exit.Click += new System.EventHandler(this.ExitClick);
			resources.ApplyResources(SaveExit, "SaveExit");
			SaveExit.Name = "SaveExit";
			this.GlobalPopup.SetToolTip(SaveExit, resources.GetString("SaveExit.ToolTip"));
			SaveExit.UseVisualStyleBackColor = true;
			SaveExit.Click += new System.EventHandler(this.SaveExit_Click);
			resources.ApplyResources(WebsiteLink, "WebsiteLink");
			WebsiteLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			WebsiteLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(22)))), ((int)(((byte)(255)))));
			WebsiteLink.Name = "WebsiteLink";
			WebsiteLink.TabStop = true;
			this.GlobalPopup.SetToolTip(WebsiteLink, resources.GetString("WebsiteLink.ToolTip"));
			WebsiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebsiteLink_LinkClicked);
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
			resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
			this.exitToolStripMenuItem.Image = global::ConfCenter.Properties.Resources.Icon_122;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitClick);
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.Tab.Controls.Add(MainPage);
			this.Tab.Controls.Add(WeaponPage);
			this.Tab.Controls.Add(SkillConfig);
			resources.ApplyResources(this.Tab, "Tab");
			this.Tab.Name = "Tab";
			this.Tab.SelectedIndex = 0;
			this.GlobalPopup.AutoPopDelay = 15000;
			this.GlobalPopup.InitialDelay = 500;
			this.GlobalPopup.ReshowDelay = 100;
			this.GlobalPopup.StripAmpersands = true;
			this.GlobalPopup.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.GlobalPopup.ToolTipTitle = "YaPB ConfCenter";
			resources.ApplyResources(this.aboutConfCenterToolStripMenuItem, "aboutConfCenterToolStripMenuItem");
			this.aboutConfCenterToolStripMenuItem.Image = global::ConfCenter.Properties.Resources.Icon_283;
			this.aboutConfCenterToolStripMenuItem.Name = "aboutConfCenterToolStripMenuItem";
			this.aboutConfCenterToolStripMenuItem.Click += new System.EventHandler(this.AboutBox);
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(WebsiteLink);
			this.Controls.Add(SaveExit);
			this.Controls.Add(Exit);
			this.Controls.Add(MainMenu);
			this.Controls.Add(this.Tab);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = MainMenu;
			this.MaximizeBox = false;
			this.Name = "Main";
			this.Load += new System.EventHandler(this.AckLoad);
			DefConf.ResumeLayout(false);
			DefConf.PerformLayout();
			MainPage.ResumeLayout(false);
			ConfTab.ResumeLayout(false);
			ConfTab0.ResumeLayout(false);
			ConfTab0.PerformLayout();
			ConfTab1.ResumeLayout(false);
			ConfTab1.PerformLayout();
			ConfTab2.ResumeLayout(false);
			ConfTab2.PerformLayout();
			ConfTab3.ResumeLayout(false);
			ConfTab3.PerformLayout();
			ConfTab4.ResumeLayout(false);
			ConfTab4.PerformLayout();
			this.ConfTab5.ResumeLayout(false);
			this.ConfTab5.PerformLayout();
			WeaponPage.ResumeLayout(false);
			WeaponPage.PerformLayout();
			WeaponListMenu.ResumeLayout(false);
			SkillConfig.ResumeLayout(false);
			this.GroupBox.ResumeLayout(false);
			this.GroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ScrollChange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BaseImage)).EndInit();
			MainMenu.ResumeLayout(false);
			MainMenu.PerformLayout();
			this.Tab.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
