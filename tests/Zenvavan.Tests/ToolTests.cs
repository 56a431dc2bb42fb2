// The tool jobs: table text to binary and back through CTableManager, the row-class and manager generators, the patch packer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using UnityEngine;
using Xunit;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework;

namespace Zenvavan.Tests
{
	/// <summary>
	/// Each test here gets its own temporary root and a clean slate for three singletons. The
	/// constructor stores their current instances and clears the static fields, and Dispose puts
	/// them back and deletes the root. Because of this, the table, asset and packer jobs below
	/// build fresh AssetsInfo, AssetLoader2 and CTableManager instances.
	/// </summary>
	public sealed class ToolTests : IDisposable
	{
		// Lower case: AssetsInfo.Save lower-cases Application.dataPath before it cuts "/assets".
		readonly string m_root = Path.Combine(Path.GetTempPath(), "zenvavan-tool-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Captured when the test object is built, before any test changes these paths; Dispose
		/// restores them.
		/// </summary>
		readonly string m_savedDataPath = Headless.dataPath;
		readonly string m_savedPersistent = Headless.persistentDataPath;
		// The singletons these jobs use are set aside and put back, so other tests keep theirs.
		readonly object[] m_savedSingletons;
		/// <summary>
		/// Its order matters: m_savedSingletons is filled in this order and restored by the same
		/// index.
		/// </summary>
		static readonly Type[] s_singletons = { typeof(AssetsInfo), typeof(AssetLoader2), typeof(CTableManager) };

		public ToolTests()
		{
			Directory.CreateDirectory(m_root);
			// The instances are read before any field is cleared, so index i of the saved array
			// matches s_singletons[i].
			m_savedSingletons = s_singletons.Select(t => Instance(t).GetValue(null)).ToArray();
			foreach (Type t in s_singletons) Instance(t).SetValue(null, null);
		}

		public void Dispose()
		{
			// Puts back the saved instances, including a null one, by the same index they were
			// saved under.
			for (int i = 0; i < s_singletons.Length; i++) Instance(s_singletons[i]).SetValue(null, m_savedSingletons[i]);
			Headless.dataPath = m_savedDataPath;
			Headless.persistentDataPath = m_savedPersistent;
			// The recursive delete also removes the persistent folder, the Resources tree and the
			// out/patch.zip that the tests write under the root.
			Directory.Delete(m_root, true);
		}

		/// <summary>
		/// Each closed BaseSingleton&lt;T&gt; has its own static s_instance, so each type in
		/// s_singletons is read and cleared separately. If the field is not found, null is returned
		/// and the caller's GetValue or SetValue throws.
		/// </summary>
		static FieldInfo Instance(Type t)
		{
			return typeof(BaseSingleton<>).MakeGenericType(t).GetField("s_instance", BindingFlags.Static | BindingFlags.NonPublic);
		}

		/// <summary>Runs the job as a device whose culture writes decimals with a comma (de-DE) does, then puts the culture back.</summary>
		static void InGerman(Action job)
		{
			// The culture is set only for the current thread and is restored in finally, so a
			// failing assertion inside the job cannot leave de-DE behind for later tests.
			CultureInfo saved = CultureInfo.CurrentCulture;
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				job();
			}
			finally
			{
				CultureInfo.CurrentCulture = saved;
			}
		}

		/// <summary>
		/// The round trip: every text table is loaded into a container, each row is added to the
		/// binary header and body, and both are saved. The two saved files are then loaded through
		/// AssetLoader2 into CTableManager, and each row read back is compared field by field with
		/// the text row.
		/// </summary>
		[Fact]
		public void TextTablesBecomeBinariesThatCTableManagerReadsBackRowForRow()
		{
			// As host/Tables.cs does: every row type's text table through ContainerBase, addData/add, then both saves.
			string resources = Path.Combine(m_root, "Resources");
			Directory.CreateDirectory(Path.Combine(resources, "work", "resource", "table"));
			TableBinaryHeader cHeader = new TableBinaryHeader();
			TableBinaryBody cBody = new TableBinaryBody();
			Dictionary<int, IRow> texts = new Dictionary<int, IRow>();
			List<string> names = new List<string>();
			for (CTableRowFactory.eType eType = 0; eType < CTableRowFactory.eType.E_CNT; ++eType)
			{
				Type rowType = CTableRowFactory.create(eType).GetType();
				// Strips the leading character and either "TableRow" or "Row". For example,
				// CBuffTableRow has length 13, and 13 − 9 = 4 gives "Buff"; CRewardRow has length
				// 10, and 10 − 4 = 6 gives "Reward".
				string name = rowType.Name.Substring(1, rowType.Name.Length - (rowType.Name.EndsWith("TableRow") ? 9 : 4));
				names.Add(name);
				// The generic container is closed over the row type at run time and used through
				// its non-generic CargoBase base.
				CargoBase cTable = (CargoBase)Activator.CreateInstance(typeof(ContainerBase<>).MakeGenericType(rowType));
				// the tables' dotted floats, read where the decimal mark is a comma
				InGerman(() => cTable.load(Path.Combine(HostSession.Root, "data", "tables", name)));
				Assert.NotEmpty(cTable.indices);
				// reLoad reads the same file again, row for row
				int count = cTable.indices.Length;
				// The row count from the first load is compared after the reload, so a reload that
				// adds or drops rows fails here.
				InGerman(cTable.reLoad);
				Assert.Equal(count, cTable.indices.Length);
				foreach (int code in cTable.indices)
				{
					// getRow is looked up on the closed container type, because the row type is
					// known only at run time.
					IRow row = (IRow)cTable.GetType().GetMethod("getRow").Invoke(cTable, new object[] { code });
					// The cursor is read before addData, so the header records the offset at which
					// this row's data starts in the body.
					cHeader.add(eType, code, cBody.pCursor);
					cBody.addData(row);
					// Dictionary.Add throws on a repeated key, so a code appearing in two tables
					// fails the test here.
					texts.Add(code, row);
				}
			}
			// Every table the game's data has is a row type the factory makes.
			Assert.Equal(Directory.GetFiles(Path.Combine(HostSession.Root, "data", "tables"), "*.txt").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n), names.OrderBy(n => n));
			// The saves happen while dataPath points at Resources, the folder in which
			// work/resource/table was just created.
			Headless.dataPath = resources;
			cHeader.save();
			cBody.save();

			// As the app does: assetsinfo.xml maps the bytes to Resources, AssetLoader2 preloads them, CTableManager reads them.
			Headless.dataPath = m_root;
			Headless.persistentDataPath = Path.Combine(m_root, "persistent");
			Directory.CreateDirectory(Path.Combine(Headless.persistentDataPath, "assetbundles"));
			File.WriteAllText(Path.Combine(Headless.persistentDataPath, "assetbundles", "assetsinfo.xml"),
				"<AssetInfo><Resource FileName=\"assets/work/resource/preloadlist.txt\" ResourceLoad=\"preloadlist\" />"
				+ "<Resource FileName=\"assets/work/resource/table/tableheader.bytes\" ResourceLoad=\"work/resource/table/tableheader\" />"
				+ "<Resource FileName=\"assets/work/resource/table/tablebody.bytes\" ResourceLoad=\"work/resource/table/tablebody\" /></AssetInfo>");
			// The preload list names both bytes files, one per line, so they are loaded before the
			// ready callback.
			File.WriteAllText(Path.Combine(resources, "preloadlist.txt"), "assets/work/resource/table/tableheader.bytes\nassets/work/resource/table/tablebody.bytes\n");
			bool ready = false;
			AssetLoader2.instance.Initialize(() => ready = true);
			// Advances the headless loop in 0.03 s steps, up to 100 steps (3 s of frames), until
			// Initialize calls back.
			for (int i = 0; i < 100 && !ready; i++) Headless.Step(0.03f);
			Assert.True(ready);
			// The manager's loaded data is read from its private m_data field by reflection.
			TableBinaryData data = (TableBinaryData)typeof(CTableManager).GetField("m_data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(CTableManager.instance);

			foreach (KeyValuePair<int, IRow> text in texts)
			{
				IRow read = data.getRow(text.Key);
				Assert.IsType(text.Value.GetType(), read);
				// Walks up to object, using DeclaredOnly at each level, so private fields declared
				// on base row types are compared too. Equals handles boxed values and nulls.
				for (Type t = read.GetType(); t != typeof(object); t = t.BaseType)
					foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
						Assert.True(Equals(field.GetValue(text.Value), field.GetValue(read)), t.Name + "." + field.Name + " of " + text.Key);
			}
			// the stun's "1.5" seconds, not 15
			Assert.Equal(1.5f, ((CBuffTableRow)data.getRow(113000001)).getDuration());
		}

		[Fact]
		public void ARowThatBreaksItsColumnTypeOrRangeIsRefused()
		{
			// SpecialBonus's id, Comment and eight INT columns; Reflect (column 2) must lie in 1..10. Rows start at grid row 11.
			string head = "VERSION\t1\nID\t35\nNAME\tSpecialBonus\n#\n#\nINT\tSTRING\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\n#\n\t\t1\n\t\t10\n"
				+ "id\tComment\tReflect\tBulletGuard\tReduceSkillCool\tHPLowATKUp\tHPLowDEFUp\tMultiKillHeal\tMultiKillEXP\tMultiKillGold\n\t\t1\t0\t0\t0\t0\t0\t0\t0\n";
			// Collects only Error-level log entries, so the in-range load can assert that none
			// were logged.
			List<string> errors = new List<string>();
			Action<LogType, string> onLog = (type, text) => { if (type == LogType.Error) errors.Add(text); };
			Headless.onLog += onLog;
			try
			{
				// A value of 10 is the top of Reflect's 1..10 range and is accepted without error.
				Load(head + "820000001\tin\t10\t0\t0\t0\t0\t0\t0\t0\n");
				Assert.Empty(errors);
				// A value of 11 is out of range: the load only logs an error, while the non-number
				// on the next row throws.
				Load(head + "820000001\tabove\t11\t0\t0\t0\t0\t0\t0\t0\n");
				Assert.Contains(errors, e => e.StartsWith("Out Range Value"));
				Exception e = Assert.Throws<Exception>(() => Load(head + "820000001\tword\t5\tten\t0\t0\t0\t0\t0\t0\n"));
				Assert.StartsWith("can not parsing int cell: ten", e.Message);
			}
			finally
			{
				// Unsubscribed in finally so that later logs do not reach this test's list, even
				// when an assertion fails.
				Headless.onLog -= onLog;
			}
		}

		/// <summary>
		/// Writes the text with CRLF line endings and loads it by the path without its extension; a
		/// .txt file is written beside it.
		/// </summary>
		void Load(string text)
		{
			string file = Path.Combine(m_root, "SpecialBonus");
			File.WriteAllText(file + ".txt", text.Replace("\n", "\r\n"));
			new ContainerBase<CSpecialBonusTableRow>().load(file);
		}

		[Fact]
		public void EditorToolsExampleWritesRowsThatCompileBesideTheProjectHeadersAndManagersAndPacksItsBundles()
		{
			// The example as its README runs it, on its sample: the editor's TableGenerator with Reward and Notice, two bundles.
			string output = Path.Combine(m_root, "out");
			// With the tests running from bin/Debug/net10.0/, the parent directory's name is
			// Debug, so the example build under the same configuration is run.
			string config = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
			System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("dotnet");
			start.ArgumentList.Add(Path.Combine(HostSession.Root, "examples", "EditorTools", "bin", config, "net10.0", "EditorTools.dll"));
			start.ArgumentList.Add(Path.Combine(HostSession.Root, "examples", "EditorTools", "sample"));
			start.ArgumentList.Add(output);
			start.RedirectStandardOutput = true;
			using (System.Diagnostics.Process example = System.Diagnostics.Process.Start(start))
			{
				// Standard output is read to its end before WaitForExit; otherwise a full pipe
				// could block the child process from exiting.
				string printed = example.StandardOutput.ReadToEnd();
				example.WaitForExit();
				Assert.Equal(0, example.ExitCode);
				Assert.Contains("packed: " + Path.Combine(output, "patch.zip"), printed);
			}

			string rows = Path.Combine(output, "client", "Assets", "Work", "Script", "External", "Table");
			string headers = Path.Combine(output, "Common", "src", "ServerCommon", "ServerCommon", "Table");
			// The runtime's own assemblies plus the ones defining IRow and Debug, so that the
			// generated rows can resolve the project types they use.
			IEnumerable<MetadataReference> references = ((string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES")).Split(Path.PathSeparator)
				.Concat(new[] { typeof(IRow).Assembly.Location, typeof(Debug).Assembly.Location })
				.Select(p => MetadataReference.CreateFromFile(p));
			// With UNITY_ANDROID defined, code under that symbol in the generated rows is parsed
			// and compiled as well.
			CSharpParseOptions options = new CSharpParseOptions(LanguageVersion.CSharp13, preprocessorSymbols: new[] { "UNITY_ANDROID" });
			CSharpCompilation compilation = CSharpCompilation.Create("Rows",
				new[] { "CRewardRow.cs", "CNoticeRow.cs" }.Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(Path.Combine(rows, f)), options)),
				references, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
			// Only errors fail the compilation; warnings in the generated code are allowed.
			Assert.Empty(compilation.GetDiagnostics().Where(d => d.Severity == DiagnosticSeverity.Error));
			Assert.Contains("class CRewardRow : public CTableRow", File.ReadAllText(Path.Combine(headers, "CRewardRow.h")));
			string manager = File.ReadAllText(Path.Combine(rows, "CTableManager.cs"));
			Assert.Contains("private ContainerBase<CRewardRow> m_Reward", manager);
			Assert.Contains("m_Notice.load(\"Table/Notice\");", manager);
			string h = File.ReadAllText(Path.Combine(headers, "CTableManager.h"));
			Assert.Contains("#include \"CNoticeRow.h\"", h);
			Assert.Contains("m_Reward.load(L\"Reward.txt\");", h);
			using (ZipFile zip = new ZipFile(Path.Combine(output, "patch.zip")))
			{
				// Compared in ordinal order: the asset info and the two sample bundles, and
				// nothing else.
				Assert.Equal(new[] { "assetbundles/assetsinfo.xml", "assetbundles/scenes/town01.unity3d", "assetbundles/work/resource/hero.prefab" },
					zip.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal));
			}
		}

		[Fact]
		public void PackerZipsChangedBundlesAndAssetsInfoWithTheirCrcsAndTheUnzipReadsThemBack()
		{
			string project = Path.Combine(m_root, "project");
			// The asset info is saved relative to this data path; the packer below finds it as
			// assetbundles/assetsinfo.xml under the project folder.
			Headless.dataPath = Path.Combine(project, "Assets");
			string[] bundles = { "assetbundles/scenes/town.unity3d", "assetbundles/work/resource/hero.prefab" };
			foreach (string bundle in bundles)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(project, bundle)));
				File.WriteAllText(Path.Combine(project, bundle), "first " + bundle);
			}
			AssetsInfo.instance.AddResource("assets/work/resource/table/tableheader.bytes", "assets/work/resources/table/tableheader.bytes");
			AssetsInfo.instance.AddDefendency("assets/work/resource/hero.prefab", new[] { "assets/work/resource/sword.prefab" });
			AssetsInfo.instance.AddScene("town", new[] { "assets/work/resource/hero.prefab" }, new[] { new Vector3(1.5f, 0f, -2.5f) }, new[] { Quaternion.identity }, bundles[0]);
			AssetsInfo.instance.Save();
			// The version file keeps each bundle's CRC between packs; the packer compares against
			// it to pick the changed bundles.
			string version = Path.Combine(project, "AssetBundleVersion.xml");
			string zip = Path.Combine(m_root, "out", "patch.zip");

			// The first pack takes every bundle; after one bundle changes, the next takes only it (and assetsinfo.xml).
			Assert.True(AssetPacker.OutputZipFile(bundles.ToDictionary(b => b, b => CRC.GetCRC(Path.Combine(project, b))), zip, version, project, "assetbundles/assetsinfo.xml"));
			// Same CRCs as the first pack, so nothing has changed and the call returns false.
			Assert.False(AssetPacker.OutputZipFile(bundles.ToDictionary(b => b, b => CRC.GetCRC(Path.Combine(project, b))), zip + "2", version, project, "assetbundles/assetsinfo.xml"));
			File.WriteAllText(Path.Combine(project, bundles[1]), "second");
			Dictionary<string, string> crcs = bundles.ToDictionary(b => b, b => CRC.GetCRC(Path.Combine(project, b)));
			// Only bundles[1] has a new CRC, so this pack holds it and the asset info, which the
			// unzip check below confirms.
			Assert.True(AssetPacker.OutputZipFile(crcs, zip, version, project, "assetbundles/assetsinfo.xml"));

			XmlDocument versions = new XmlDocument();
			versions.Load(version);
			// After the second pack the file holds every bundle's latest CRC keyed by FileName,
			// including the unchanged bundle.
			Assert.Equal(crcs, versions.FirstChild.ChildNodes.Cast<XmlNode>().ToDictionary(n => n.Attributes["FileName"].Value, n => n.Attributes["VersionCRC"].Value));

			// FrameworkCreator's unzip, as its bundle download runs it, into persistentDataPath.
			Headless.persistentDataPath = Path.Combine(m_root, "persistent");
			string download = Path.Combine(Headless.persistentDataPath, "Temp.zip");
			Directory.CreateDirectory(Headless.persistentDataPath);
			// Placed as Temp.zip in the persistent folder, where the download leaves its archive.
			File.Copy(zip, download);
			GameObject go = new GameObject("Framework");
			go.SetActive(false);
			try
			{
				FrameworkCreator cCreator = go.AddComponent<FrameworkCreator>();
				// The label and slider fields are filled with new components on the same object.
				typeof(FrameworkCreator).GetField("m_cStateLable", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(cCreator, go.AddComponent<UILabel>());
				typeof(FrameworkCreator).GetField("m_cSlider", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(cCreator, go.AddComponent<UISlider>());
				// The coroutine is run to its end in one go by draining MoveNext, with no frames
				// stepped in between.
				IEnumerator unzip = (IEnumerator)typeof(FrameworkCreator).GetMethod("DeCompressionSharpZip", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cCreator, new object[] { download });
				while (unzip.MoveNext()) { }
			}
			finally
			{
				// Destroyed in finally so that a failed unzip leaves no Framework object in the
				// scene.
				UnityEngine.Object.DestroyImmediate(go);
			}

			// Exactly these two files must remain, so the Temp.zip the unzip was given must be
			// gone by this point.
			Assert.Equal(new[] { "assetbundles/assetsinfo.xml", bundles[1] }, Directory.GetFiles(Headless.persistentDataPath, "*", SearchOption.AllDirectories)
				.Select(f => Path.GetRelativePath(Headless.persistentDataPath, f).Replace('\\', '/')).OrderBy(f => f));
			Assert.Equal(crcs[bundles[1]], CRC.GetCRC(Path.Combine(Headless.persistentDataPath, bundles[1])));
			// written here, read on a device whose decimal mark is a comma
			InGerman(AssetsInfo.instance.Load);
			Assert.Equal(new[] { new Vector3(1.5f, 0f, -2.5f) }, AssetsInfo.instance.GetSceneDependenciesPos("town"));
			Assert.Equal(AssetsInfo.E_LOAD_TYPE.E_RESOURCE, AssetsInfo.instance.GetLoadType("assets/work/resource/table/tableheader.bytes"));
			Assert.Equal("table/tableheader", AssetsInfo.instance.GetResourceFile("assets/work/resource/table/tableheader.bytes"));
			Assert.Equal(new[] { "assets/work/resource/sword.prefab" }, AssetsInfo.instance.GetDependencies("assets/work/resource/hero.prefab"));
			Assert.Equal(bundles[0], AssetsInfo.instance.GetSceneBundlePath("town"));
		}

		/// <summary>
		/// A developer's device: SkipUpdate.txt names the login server, skips the bundle check ("co") and turns the log and the
		/// console on ("debug"); the region comes from the PlayerPrefs of an earlier run. Written before the host starts reading them.
		/// </summary>
		internal static HostSession DeveloperHost()
		{
			HostSession host = new HostSession();
			File.WriteAllText(Path.Combine(host.m_persistent, "PlayerPrefs.json"), "{\"CONNECT_SERVER_ENUM\":\"E_ETC\"}");
			// In order: "1", the login address, the test server's login port, "co" and "debug".
			File.WriteAllLines(Path.Combine(host.m_persistent, "SkipUpdate.txt"), new[] { "1", "127.0.0.1", host.m_server.m_login.Port.ToString(), "co", "debug" });
			return host;
		}

		const string c_console = "Framework(Clone)/Console/";

		/// <summary>
		/// Types the command into the console's input and then presses Send; the console must
		/// already be open.
		/// </summary>
		internal static void Cheat(HostSession host, string line)
		{
			host.Type("type " + c_console + "Input " + line);
			host.Type("click " + c_console + "Input/Send");
		}

		[Fact]
		public void CheatConsoleOpensWithTheMenuKeyAndRunsItsCommands()
		{
			using (HostSession host = DeveloperHost())
			{
				string prefs = Path.Combine(host.m_persistent, "PlayerPrefs.json");
				StartJobTests.CreateHero(host, "Aria");
				// Creating the hero has already written INTRO_STARTED to the prefs file that
				// "reset intro" must later clear.
				Assert.Contains("INTRO_STARTED", File.ReadAllText(prefs));
				host.Type("click EntryScene/Select/Slot1");
				host.Type("click EntryScene/Select/Play");
				// Before the Menu key is pressed, the prologue screen shows no console.
				Assert.DoesNotContain(c_console, host.WaitFor("Prologue/HUD/Attack/Tip_Attack(Clone)"));
				host.Type("key Menu");
				host.WaitFor("button " + c_console + "Input/Send");
				// the prologue passed by the cheat: the server records it played, the hero comes to town
				Cheat(host, "c:pstage pass");
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				Assert.True(host.m_server.m_world.FindHero("Aria").m_bPrologueDone);
				Cheat(host, "reset intro");
				host.WaitForPrint("reset intro complete!!!!");
				Assert.DoesNotContain("INTRO_STARTED", File.ReadAllText(prefs));
				Cheat(host, "c:fps");
				host.WaitFor(c_console + "Version = FPS : ");
				Cheat(host, "uiworld");
				string screen = "";
				// Polls up to 20 screens until the level label is gone, since the first "uiworld"
				// hides the world UI; the second one brings it back.
				for (int i = 0; i < 20 && (screen = host.WaitFor(c_console + "Input/Send")).Contains("Player/Level = "); ++i) { }
				Assert.DoesNotContain("Player/Level = ", screen);
				Cheat(host, "uiworld");
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				Cheat(host, "starter");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Aria");
				// Polls for up to about 5 s (50 × 100 ms) for the starter cheat to give the
				// expected stack of ten.
				for (int i = 0; i < 50 && !hero.m_items.Any(item => item.m_code == 381000001 && item.m_count == 10); ++i) System.Threading.Thread.Sleep(100);
				Assert.Contains(hero.m_items, item => item.m_code == 381000001 && item.m_count == 10);
				// "lv up" on the level-1 hero: the exp its level still needs, one level and no more
				Assert.Equal(1, hero.m_info.m_level);
				Cheat(host, "lv up");
				for (int i = 0; i < 50 && hero.m_info.m_level == 1; ++i) System.Threading.Thread.Sleep(100);
				Assert.Equal(2, hero.m_info.m_level);
				host.WaitFor("Ingame(Clone)/Player/Level = 2");
				// three long swords (one a slot): the bag shows each
				Cheat(host, "s:item 300110120 3");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
				const string sword = "MainMenu(Clone)/Inventory(Clone)/Bag/Bag(Clone)/Table/Item(Clone)/Level = LvL.5";
				string bag = "";
				// Re-reads the bag up to 20 times until three lines end with the sword's level,
				// one per slot.
				for (int i = 0; i < 20 && (bag = host.WaitFor(sword)).Split('\n').Count(l => l.EndsWith(sword)) < 3; ++i) { }
				Assert.Equal(3, bag.Split('\n').Count(l => l.EndsWith(sword)));
				// The old user data object is kept so the reference check below sees the cheat
				// replace it.
				Nettention.Proud.ByteArray saved = hero.m_info.m_tutorial;
				Cheat(host, "tra");
				host.WaitForPrint("Tutorial remove all");
				for (int i = 0; i < 50 && hero.m_info.m_tutorial == saved; ++i) System.Threading.Thread.Sleep(100);
				Assert.NotSame(saved, hero.m_info.m_tutorial);
				Cheat(host, "ti");
				host.WaitForPrint("==Ignored Tutorial==");
				Cheat(host, "change asia");
				// The region change is written to the prefs file and sends the game back to the
				// login screen.
				for (int i = 0; i < 50 && !File.ReadAllText(prefs).Contains("E_ASIA"); ++i) System.Threading.Thread.Sleep(100);
				Assert.Contains("\"CONNECT_SERVER_ENUM\":\"E_ASIA\"", File.ReadAllText(prefs));
				host.WaitFor("button LoginScene/Login/Guest");
			}
		}

		[Fact]
		public void DebugViewsInTheConsoleOpenTheMainMenuAndShowTheLog()
		{
			using (HostSession host = DeveloperHost())
			{
				StartJobTests.CreateHero(host, "Aria");
				host.m_server.m_world.FindHero("Aria").m_bPrologueDone = true;
				host.Type("click EntryScene/Select/Slot1");
				host.Type("click EntryScene/Select/Play");
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				host.Type("key Menu");
				host.WaitFor("button " + c_console + "Input/Debug/MainMenu");
				// c:log turns the in-game log on before the Tables debug view is opened.
				Cheat(host, "c:log");
				host.Type("click " + c_console + "Input/Debug/MainMenu");
				host.WaitFor("MainMenu(Clone)/Tabs/Skill/Label = Skill");
				host.Type("click " + c_console + "Input/Debug/Tables");
				// the in-game log, drawn by its OnGUI: one line per log entry
				host.WaitFor(c_console.TrimEnd('/') + " (OnGUI) = ");
				// Waited for twice so that the log view is drawn on more than one frame, not only
				// once.
				host.WaitFor(c_console.TrimEnd('/') + " (OnGUI) = ");
				host.WaitForPrint("[Log] 00000");
			}
		}
	}
}
