/*
 * Plays every job through typed commands on the game scene and checks the results through statics,
 * printed object text and the objects in the scene. Time passes only through wait commands, so
 * each assert sees the state after a fixed span of game time. Each test except the last starts
 * from the constructor's freshly built scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static TestGame;

// Each job of the game, played through the scene that the start builds, as a player would.
public class JobTests
{
    /// <summary>
    /// xUnit runs this before every test, so no test sees another's gold, levels or save files.
    /// </summary>
    public JobTests()
    {
        Start(Scenes.Game);
    }

    [Fact]
    public void SummonedMonsterIsFoughtKilledAndPays()
    {
        // While the summoned monster lives, enemyOn stays false, so no other monster can be
        // summoned.
        Play("click EnemyRespawn.Monster0", "wait 2");
        Assert.True(InScene("Monster0(Clone)"));
        Assert.False(EnemyRespawn.enemyOn);
        Play("wait 4");
        Assert.True(InScene("PopUpText(Clone)"));
        Assert.True(PlayerHealth.cur_Health < PlayerHealth.max_Health);
        // Within 30 seconds the player kills the monster. This counts one kill, pays Monster0's 25
        // gold, and restores the player to full health.
        Play("wait 30");
        Assert.False(InScene("Monster0(Clone)"));
        Assert.True(EnemyRespawn.enemyOn);
        Assert.Equal(1, GameManager.enemy_Count);
        Assert.Equal("GoldBar: 25\n", Play("show GoldBar"));
        // The name HPText fits two objects: the health bar, printed first, and the Heart Stone
        // label (see the screens test). StartsWith checks only the health bar.
        Assert.StartsWith("HPText: 100 / 100\n", Play("show HPText"));
    }

    [Fact]
    public void PlayerKilledByAStrongMonsterRecoversAndMaySummonAgain()
    {
        // Monster36 kills the player within three seconds. The monster is removed and pays no
        // gold.
        Play("click EnemyRespawn.Monster36", "wait 3");
        Assert.True(PlayerManager.isDead);
        Assert.False(InScene("Monster36(Clone)"));
        Assert.Equal(0, GameManager.cur_Gold);
        // After four seconds of recovery a new summon works, and the player is back at full
        // health.
        Play("wait 4", "click EnemyRespawn.Monster0", "wait 0.1");
        Assert.False(PlayerManager.isDead);
        Assert.Equal(PlayerHealth.max_Health, PlayerHealth.cur_Health);
        Assert.True(InScene("Monster0(Clone)"));
    }

    [Fact]
    public void WeaponLevelsAreBoughtWithGoldAndUnlockTheNextWeapon()
    {
        GameManager.cur_Gold = 1000;
        Assert.Equal("Weapon1Lock: active\n", Play("show Weapon1Lock"));
        // The lock overlay stops the click, and the command prints why.
        Assert.Equal("WeaponButton.Weapon1LvUp can't be pressed: Weapon1Lock lies over it\n", Play("click WeaponButton.Weapon1LvUp"));
        // Play splits on the embedded newline, so each of the nine entries becomes a click
        // followed by a 0.02 s wait, taking the level from 1 to 10.
        Play(Enumerable.Repeat("click WeaponButton.Weapon0LvUp\nwait 0.02", 9).ToArray());
        // Each level costs its own number squared: 4 + 9 + … + 100 = 384, which leaves 616 of the
        // 1000 gold.
        Assert.Equal(1000 - Enumerable.Range(2, 9).Sum(n => n * n), GameManager.cur_Gold);
        Assert.Equal("Weapon1Lock: inactive\n", Play("show Weapon1Lock"));
        Assert.Equal("Weapon0Text: Wooden Bow | Lv 10 / Lv 100 | Damage : 100\n", Play("show Weapon0Text"));
        // The next level, 11, costs 11² = 121 gold.
        Assert.Equal("Weapon0ButtonText: Buy | 121 Gold\n", Play("show Weapon0ButtonText"));
        Assert.Equal(100f, PlayerManager.PlayerWeaponAD);
    }

    [Fact]
    public void TreasuresAreBoughtAndTheirStatsReachThePlayer()
    {
        GameManager.cur_Gold = 50;
        // The third ad pays 5 feathers. The Heart Stone costs the 50 gold, and the four other
        // treasures are paid in feathers, leaving 1.
        Play("click UnityAdsManager_3.OnBtnUnityAds", "click TreasureButton.HP", "click TreasureButton.ADUp",
            "click TreasureButton.HPUp", "click TreasureButton.CriticalChanceUp", "click TreasureButton.AttackSpeedUp", "wait 0.1");
        Assert.Equal(new long[] { 0, 1 }, new[] { GameManager.cur_Gold, GameManager.cur_feather });
        // The expected health is (100 + 10) × 1.1 = 121: the Heart Stone's +10 scaled by HPUp. The
        // check allows 3 decimal places.
        Assert.Equal((100 + 10) * 1.1f, PlayerHealth.max_Health, 3);
        Assert.Equal("AD: 10 ~ 12\n", Play("show AD"));
        // The base of 20 % gains one point per critical-chance level, matching the ccTotal of 4 at
        // level 4 in RuleTests.
        Assert.Equal("CritChance: 21 %\n", Play("show CritChance"));
        Assert.Equal("AttackSpeed: 1 Level\n", Play("show AttackSpeed"));
        Assert.Contains("HPText: Heart Stone | Lv : 1 / Lv : 300 | HP + 10", Play("show HPText"));
        // The + 30 is the next level's gain. It matches hpTotal of 10 × level²: 10 at level 1, 40
        // at level 2.
        Assert.Equal("HPButtonText: Buy | 50 Gold | + 30\n", Play("show HPButtonText"));
        // With a sheet that gives more than one point a level, both texts show the points, not the level.
        TreasureManager.asIncrese = 2;
        // The wait lets the managers' Update redraw both texts with the new value.
        Play("wait 0.1");
        Assert.Equal("AttackSpeed: 2 Level\n", Play("show AttackSpeed"));
        Assert.Contains("AttackSpeedText: Swift Boots | Lv : 1 / Lv : 50 | Attack Speed 2 Level\n", Play("show AttackSpeedText"));
    }

    [Fact]
    public void AttackTypeLevelsAreBoughtWithRubies()
    {
        GameManager.cur_Ruby = 35;
        // Three purchases cost 30 of the 35 rubies, 10 each, the price that AttackType2 also costs
        // in RuleTests.
        Play("click AttackTypeButton.AttackType1LvUp", "click AttackTypeButton.AttackType1LvUp", "click AttackTypeButton.AttackType4LvUp", "wait 0.1");
        Assert.Equal(5, GameManager.cur_Ruby);
        Assert.Equal("AttackType1Text: Fire Arrow | Lv : 2 / Lv : 10 | Attack + 20 %\n", Play("show AttackType1Text"));
        Assert.Equal("FeatherDrop: 110 %\n", Play("show FeatherDrop"));
        // Two Fire Arrow levels give + 20 %, which raises the base of 9 ~ 11 to 11 ~ 13.
        Assert.Equal("AD: 11 ~ 13\n", Play("show AD"));
    }

    [Fact]
    public void ChosenAttackTypeIsTheProjectileThePlayerFires()
    {
        Play("click AttackTypeSelect.AttackType3Select", "click EnemyRespawn.Monster0");
        bool fired = false;
        // The loop polls for up to 250 frames of 0.02 s, five seconds in all. A show of a missing
        // object prints nothing, so any output means the arrow was fired.
        for (int frame = 0; frame < 250 && !fired; frame++)
            fired = Play("wait 0.02", "show AttackType3(Clone)") != "";
        Assert.True(fired);
        Assert.False(InScene("AttackType0(Clone)"));
    }

    [Fact]
    public void AdsPayRubiesGoldAndFeathersAndStartTheirCoolDowns()
    {
        Assert.Equal("RubyTimer: inactive\n", Play("show RubyTimer"));
        Play("click UnityAdsManager_1.OnBtnUnityAds", "click UnityAdsManager_2.OnBtnUnityAds", "click UnityAdsManager_3.OnBtnUnityAds", "wait 0.1");
        Assert.InRange(GameManager.cur_Ruby, 10, 29);
        int rubies = GameManager.cur_Ruby;
        // During the cool-down, a click on the ruby ad pays nothing.
        Play("click UnityAdsManager_1.OnBtnUnityAds", "wait 0.1");
        Assert.Equal(rubies, GameManager.cur_Ruby);
        Assert.Equal("GoldBar: 48\n", Play("show GoldBar"));
        Assert.Equal("FeatherBar: 5\n", Play("show FeatherBar"));
        Assert.Equal("RubyTimer: active\n", Play("show RubyTimer"));
        // The gold ad's cool-down prints as minutes and seconds and starts near 15 minutes, so the
        // test allows 14:xx or 15:xx.
        Assert.Matches("^GoldAdsTimer: 1[45]:[0-9]{2}\n$", Play("show GoldAdsTimer"));
    }

    [Fact]
    public void ScreensShowTheBarsCharacterMonstersShopAndBackground()
    {
        Assert.Equal("GoldBar: 0\nHPText: 100 / 100\nHPText: Heart Stone | Lv : 0 / Lv : 300 | HP + 0\nRubyBar: 0\n",
            Play("show GoldBar", "show HPText", "show RubyBar"));
        Assert.Equal("AD: 9 ~ 11\n", Play("show AD"));
        Assert.Equal("Monster1Text: Bat | AD : 9, HP : 114 | Gold : 50\n", Play("show Monster1Text"));
        Assert.Equal("FeatherAdsButtonText: + 5 Feather\n", Play("show FeatherAdsButtonText"));
        Assert.Equal("Background1: active\n", Play("show Background1"));
        // Summoning Monster13 swaps background 1 for background 3.
        Play("click EnemyRespawn.Monster13", "wait 0.1");
        Assert.Equal("Background1: inactive\nBackground3: active\n", Play("show Background1", "show Background3"));
    }

    [Fact]
    public void SaveLoadSamplesKeepTheirDataAcrossRuns()
    {
        Start(Scenes.IO);
        // Five and a half seconds let the sample scripts write their files into this test's save
        // folder.
        Play("wait 5.5");
        Assert.Equal(5, simple.IORoot.findIO("file_01").get<int>("level"));
        Assert.Equal("Steive", simple.IORoot.findIO("UserInfo").get<string>("_userName"));
        Assert.Equal(2, simple.IORoot.findIO("GameData").get<int>("_level"));

        // Only Engine.Reset runs here, not TestGame.Reset, so IORoot.folder still points at the
        // same folder and the second run reads the first run's files.
        Engine.Reset();
        Scenes.IO();
        Play("wait 0.1");
        // GameData loads the 2 it saved in the first run, while file_01 is back to 4 after 0.1 s
        // of the second run.
        Assert.Equal(2, Field(GameObject.Find("GameData").GetComponent<GameData>(), "_level"));
        Assert.Equal(4, simple.IORoot.findIO("file_01").get<int>("level"));
    }
}
