using System;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>
	/// The offline test bed (#14): a stage scene played in this process with no server. Its own test project, so that the stage it
	/// leaves in this process's engine meets no other test.
	/// </summary>
	public class OfflineStageTests
	{
		[Fact]
		public void TheStageSceneLoadedWithNoServerPlaysOfflineWithTheFakeHeroWhoAttacks()
		{
			// the stage scene played directly, in this process: no Framework scene made a NetworkManager
			string persistent = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "zenvavan-offline-" + Guid.NewGuid().ToString("N"));
			string savedData = UnityEngine.Headless.dataPath, savedPersistent = UnityEngine.Headless.persistentDataPath;
			UnityEngine.Headless.dataPath = System.IO.Path.Combine(HostSession.Root, "data");
			UnityEngine.Headless.persistentDataPath = persistent;
			System.IO.Directory.CreateDirectory(System.IO.Path.Combine(persistent, "assetbundles"));
			System.IO.File.Copy(System.IO.Path.Combine(HostSession.Root, "data", "http", "bundle", "android", "Patch_1", "assetbundles", "assetsinfo.xml"), System.IO.Path.Combine(persistent, "assetbundles", "assetsinfo.xml"));
			// a NetworkManager destroyed before (another in-process test) forbids its re-creation: as in a fresh editor play, allow it
			System.Reflection.FieldInfo recreate = typeof(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>).GetField("m_bEnableRecreate", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
			recreate.SetValue(null, true);
			try
			{
				// the binary tables, as the host makes them at its start
				Host.Tables.Make(UnityEngine.Headless.dataPath);
				UnityEngine.Headless.LoadScene("Stage0101");
				for (int i = 0; i < 60; i++) UnityEngine.Headless.Step(0.05f);
				// offline, with the fake manager's warrior (fakeprefab/fakenetworkmanager.json) as the hero of the scene
				Assert.True(Zenvavan.Framework.NetworkManager.instance.IsOffLineMode());
				Zenvavan.Game.Actor.Player.Actor me = (Zenvavan.Game.Actor.Player.Actor)Zenvavan.Core.BaseSingleton<Zenvavan.Framework.ActorManager>.instance.GetMyPlayer();
				Assert.Equal("Warrior", me.name);
				Zenvavan.Game.Actor.Player.Manager.Mine mine = (Zenvavan.Game.Actor.Player.Manager.Mine)me.pManager;
				// the sword's swing, as the attack button holds it
				mine.DoNormalAttack();
				UnityEngine.Headless.Step(0.05f);
				Assert.Equal("Attack01", mine.GetCurrentAction().m_cStock.m_ActionID);
				for (int i = 0; i < 40; i++) UnityEngine.Headless.Step(0.05f);
				// the skill of the fake hero's first slot, as its button clicks it: Slash, on its cool-down
				int slash = Zenvavan.Game.Actor.Player.Manager.SkillSet.instance.GetSkillList()[0];
				Assert.Equal(110110011, slash);
				Zenvavan.Game.Actor.Player.Manager.SkillSet.instance.OnClick(Zenvavan.Framework.NetworkManager.instance.pSkillInfo.GetFlyweight(slash).m_nActionID, slash);
				UnityEngine.Headless.Step(0.05f);
				Assert.Equal("Slash", mine.GetCurrentAction().m_cStock.m_ActionID);
				Assert.False(Zenvavan.Framework.NetworkManager.instance.pSkillInfo.IsUsable(slash));
			}
			finally
			{
				if (Zenvavan.Framework.NetworkManager.IsInstance()) UnityEngine.Object.DestroyImmediate(Zenvavan.Framework.NetworkManager.instance.gameObject);
				recreate.SetValue(null, true);
				UnityEngine.Headless.dataPath = savedData;
				UnityEngine.Headless.persistentDataPath = savedPersistent;
				System.IO.Directory.Delete(persistent, true);
			}
		}
	}
}
