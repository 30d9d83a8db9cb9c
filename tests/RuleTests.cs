/*
 * Adds only the components a rule needs, runs frames with Engine.Step, and calls button handlers
 * directly instead of typing commands. Prices, totals and max levels are checked against the
 * formulas and the Docs sheets. The save-file and ads rules are checked through the simple and
 * Advertisement classes themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DocsPin;
using simple;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

// The rules the jobs rest on, run through the managers' own Start and Update.
public class RuleTests
{
    /// <summary>
    /// No scene is built here, so each test holds only the components it adds.
    /// </summary>
    public RuleTests()
    {
        TestGame.Reset();
    }

    /// <summary>
    /// One step computes the managers' prices, totals and max levels before any test reads them.
    /// </summary>
    static void Managers()
    {
        Scenes.Add<TreasureManager>();
        Scenes.Add<WeaponManager>();
        Scenes.Add<AttackTypeManager>();
        Engine.Step();
    }

    [Fact]
    public void PurchasesAreRefusedWithoutEnoughCurrencyOrAtMaxLevel()
    {
        Managers();
        // The buttons are created with new and never added to a scene: their handlers act on the
        // managers' statics.
        TreasureButton treasure = new TreasureButton();
        WeaponButton weapon = new WeaponButton();
        AttackTypeButton attackType = new AttackTypeButton();

        // Each price is missed by one: 49 of HP's 50 gold, one gold, no feathers, one ruby.
        GameManager.cur_Gold = 49;
        treasure.HP();
        GameManager.cur_Gold = WeaponManager.weapon0TotalGold - 1;
        weapon.Weapon0LvUp();
        GameManager.cur_feather = 0;
        treasure.ADUp();
        GameManager.cur_Ruby = AttackTypeManager.attackType1BuyRuby - 1;
        attackType.AttackType1LvUp();
        // Nothing changes: weapon 0 stays at level 1, its starting level, and the rest stay at 0.
        Assert.Equal(new[] { 0, 1, 0, 0 }, new[] { TreasureManager.hpLv, WeaponManager.weapon0Lv, TreasureManager.auLv, AttackTypeManager.attackType1Lv });

        GameManager.cur_Gold = GameManager.cur_feather = GameManager.cur_Ruby = 1000000;
        TreasureManager.hpLv = TreasureManager.hpMaxLv;
        TreasureManager.auLv = TreasureManager.auMaxLv;
        WeaponManager.weapon0Lv = WeaponManager.weaponMaxLv;
        AttackTypeManager.attackType1Lv = AttackTypeManager.attackType1MaxLv;
        // The step lets the managers recompute at the max levels before the clicks, and then no
        // currency is spent.
        Engine.Step();
        treasure.HP();
        treasure.ADUp();
        weapon.Weapon0LvUp();
        attackType.AttackType1LvUp();
        Assert.Equal(new long[] { 1000000, 1000000, 1000000 }, new long[] { GameManager.cur_Gold, GameManager.cur_feather, GameManager.cur_Ruby });
        Assert.Equal(TreasureManager.hpMaxLv, TreasureManager.hpLv);
        Assert.Equal(WeaponManager.weaponMaxLv, WeaponManager.weapon0Lv);
    }

    [Fact]
    public void APurchasePaysTheShownPriceAndRaisesTheLevel()
    {
        Managers();
        GameManager.cur_Gold = 1000;
        GameManager.cur_feather = 10;
        GameManager.cur_Ruby = 25;
        new TreasureButton().HP();
        new TreasureButton().GoldUpUp();
        new WeaponButton().Weapon0LvUp();
        new AttackTypeButton().AttackType2LvUp();
        // HP costs 50 gold. Weapon 0's step from level 1 to 2 costs 2² = 4 gold, GoldUpUp costs
        // one feather, and AttackType2 costs 10 rubies.
        Assert.Equal(1000 - 50 - 4, GameManager.cur_Gold);
        Assert.Equal(9, GameManager.cur_feather);
        Assert.Equal(15, GameManager.cur_Ruby);
        Assert.Equal(new[] { 1, 1, 2, 1 }, new[] { TreasureManager.hpLv, TreasureManager.guLv, WeaponManager.weapon0Lv, AttackTypeManager.attackType2Lv });
    }

    [Fact]
    public void TreasurePricesAndEffectsFollowTheirFormulas()
    {
        Managers();
        Assert.Equal(50, TreasureManager.hpTotalGold);
        Assert.Equal(1, TreasureManager.ccTotalGold);

        TreasureManager.hpLv = 3;
        TreasureManager.ccLv = 4;
        TreasureManager.asLv = 2;
        Engine.Step();
        // At HP level 3 the price is 50 × 3² = 450 and the total is 10 × 3² = 90. Critical chance
        // at level 4 costs 4² = 16.
        Assert.Equal(450, TreasureManager.hpTotalGold);
        Assert.Equal(90, TreasureManager.hpTotal);
        Assert.Equal(16, TreasureManager.ccTotalGold);
        Assert.Equal(4f, TreasureManager.ccTotal);
        Assert.Equal(2f, TreasureManager.asTotal);

        TreasureManager.hpLv = 202;
        Engine.Step();
        // Past level 200 the HP price doubles: 50 × 202² × 2 = 4,080,400, rounded up through a
        // float.
        Assert.Equal((long)Math.Ceiling(50f * 202 * 202 * 2), TreasureManager.hpTotalGold);
    }

    [Fact]
    public void WeaponDamagePriceAndPlayerDamageFollowTheirFormulas()
    {
        Managers();
        WeaponManager.weapon1Lv = 2;
        WeaponManager.weapon22Lv = 1;
        Engine.Step();
        DocsData weapons = DocsRoot.findData("Weapon");
        long dmg1 = weapons.get<long>("Weapon_1", "IncreaseDMG");
        // Weapon 0 at its starting level 1 deals its IncreaseDMG once. Weapon 1 at level 2 deals
        // twice its own.
        Assert.Equal(weapons.get<long>("Weapon_0", "IncreaseDMG"), WeaponManager.weapon0TotalDMG);
        Assert.Equal(dmg1 * 2, WeaponManager.weapon1TotalDMG);
        // The price of the next level is IncreaseGold × (level + 1)², so weapon 1 at level 2 costs
        // 9 times IncreaseGold. This matches 4 gold for weapon 0 at level 1 and 121 at level 10 in
        // JobTests.
        Assert.Equal((long)Math.Ceiling(weapons.get<float>("Weapon_1", "IncreaseGold") * 9), WeaponManager.weapon1TotalGold);
        // The player's damage is the sum of the weapons' totals.
        Assert.Equal(WeaponManager.weapon0TotalDMG + dmg1 * 2 + WeaponManager.weapon22TotalDMG, PlayerManager.PlayerWeaponAD, 0);
    }

    [Fact]
    public void GameManagerScalesGoldByTreasureAndAttackType()
    {
        Managers();
        Scenes.Add<GameManager>();
        TreasureManager.guLv = 5;
        AttackTypeManager.attackType3Lv = 2;
        Engine.Step();
        Engine.Step();
        // The gold factor is the treasure's 1.5 at level 5 times the attack type's 1.2 at level 2,
        // checked to 4 decimal places.
        Assert.Equal(1.5f * 1.2f, GameManager.enemyGetGoldFormula, 4);
        Assert.Equal(5f, GameManager.rubyChance);
        Assert.Equal(30f, GameManager.featherChance);
    }

    [Fact]
    public void TheRubyAdPaysOnlyWhenWatchedToTheEndAndStartsTheCoolDown()
    {
        UnityAdsManager_1 ads = Scenes.Add<UnityAdsManager_1>();
        // The scene has no button, so one is set by hand before the step runs the manager's Start.
        ads._BtnUnityAds = ads.gameObject.AddComponent<Button>();
        Engine.Step();
        Advertisement.result = ShowResult.Skipped;
        // A skipped ad pays no rubies but still sets the cool-down, 900 seconds ahead, within a
        // few seconds either way.
        ads.OnBtnUnityAds();
        Assert.Equal(0, GameManager.cur_Ruby);
        Assert.InRange(PlayerPrefs.GetInt("RubyAdsTimeStamp") - DateTimeOffset.Now.ToUnixTimeSeconds(), 895, 905);

        Advertisement.result = ShowResult.Finished;
        // Calling the handler directly pays even during the cool-down, unlike the click in
        // JobTests.
        ads.OnBtnUnityAds();
        Assert.InRange(GameManager.cur_Ruby, 10, 29);
    }

    [Fact]
    public void SheetsFeedTheManagersAndNameWhatIsMissing()
    {
        Managers();
        DocsData attackTypes = DocsRoot.findData("AttackType");
        Assert.Equal(attackTypes.get<int>("AttackType_4", "MaxLv"), AttackTypeManager.attackType4MaxLv);
        Assert.Equal(attackTypes.get<float>("AttackType_2", "IncreaseOption"), AttackTypeManager.attackType2Increase);
        Assert.Equal(DocsRoot.findData("Treasure").get<int>("HP", "MaxLevel"), TreasureManager.hpMaxLv);
        // The drop gold is read as a ulong: the value does not fit an int.
        Assert.Equal(1717986918400UL, DocsRoot.findData("Monster").get<ulong>("Monster_36", "EnemyDropGold"));

        Assert.Null(DocsRoot.findData("NoSuchSheet"));
        // A missing row gives KeyNotFoundException naming the row. A missing column gives one
        // naming the column.
        Assert.Contains("Monster_99", Assert.Throws<KeyNotFoundException>(() => attackTypes.get<int>("Monster_99", "MaxLv")).Message);
        Assert.Contains("Speed", Assert.Throws<KeyNotFoundException>(() => attackTypes.get<int>("AttackType_1", "Speed")).Message);
    }

    [Fact]
    public void SavedValuesReadBackWithTheirOwnTypes()
    {
        // The save folder is new for each test, so file_01 starts empty.
        IOComponent io = IORoot.findIO("file_01");
        io.add("name", "John");
        io.add("level", 4);
        io.add("speed", 2f);
        io.add("optional", new Hashtable { { "age", 10 }, { "gender", false } });
        io.add("step", new ArrayList { 5, 1.5f });
        io.write();
        // set changes only the copy in memory, so reading the file again gives the 4 that was
        // written.
        io.set("level", 5);

        IOComponent again = IORoot.findIO("file_01");
        Assert.Equal("John", again.get<string>("name"));
        Assert.Equal(4, again.get<int>("level"));
        // 2f is written as 2.0, not 2, so it reads back as a float and not an int.
        Assert.Equal(2f, again.get<float>("speed"));
        Assert.Equal(10, (int)again.get<Hashtable>("optional")["age"]);
        Assert.False((bool)again.get<Hashtable>("optional")["gender"]);
        // The list keeps its int 5 and its float 1.5 side by side, and they are compared item by
        // item.
        Assert.Equal(new ArrayList { 5, 1.5f }, again.get<ArrayList>("step"));
    }

    [Fact]
    public void ASerializedComponentLoadsWhatItSavedBeforeItStarts()
    {
        // The first GameData saves its starting _level of 1, which the test then replaces in the
        // file with 7 and a _data table.
        IORoot.saveComponent(Scenes.Add<GameData>());
        IOComponent io = IORoot.findIO("GameData");
        Assert.Equal(1, io.get<int>("_level"));
        io.set("_level", 7);
        io.set("_data", new Hashtable { { "desc", "saved" } });
        io.write();

        // The new GameData takes 7 and the table from the file before its first step. _tempLevel
        // still reads 1, so the 7 did not reach it.
        GameData data = Scenes.Add<GameData>();
        Engine.Step();
        Assert.Equal(7, TestGame.Field(data, "_level"));
        Assert.Equal("saved", ((Hashtable)TestGame.Field(data, "_data"))["desc"]);
        Assert.Equal(1, TestGame.Field(data, "_tempLevel"));
    }
}
