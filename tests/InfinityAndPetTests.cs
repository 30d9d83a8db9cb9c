/*
 * Drives infinity mode and the pets with typed commands on the game scene. It also calls
 * InfinityEnemyManager.StageClear directly, without the scene, to check the stage, best-stage and
 * feather rules. Every test reads shared statics, and the constructor restores them before each
 * one.
 */
using UnityEngine;
using Xunit;
using static TestGame;

// Infinity mode and the pets: their rules, and each job played through the start's scene.
public class InfinityAndPetTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each starts from restored statics, a fresh
    /// save folder and a game scene that has already run one frame.
    /// </summary>
    public InfinityAndPetTests()
    {
        Start(Scenes.Game);
    }

    [Fact]
    public void InfinityStagesRiseUntilThePlayerFalls()
    {
        // A higher weapon level raises the player's damage (PlayerWeaponAD in JobTests), so
        // infinity monsters die fast enough to pass stage 4 within 30 seconds.
        WeaponManager.weapon0Lv = 30;
        Play("click InfinityRespawn.InfinityStart", "wait 1");
        Assert.Equal("Background0: active\nBackground1: inactive\n", Play("show Background0", "show Background1"));
        Play("wait 30");
        Assert.True(InfinityStageManager.bestStage >= 4);
        Assert.Equal("BestStage: " + InfinityStageManager.bestStage + "\n", Play("show BestStage"));
        // The feather ad's reward grows with the best stage: at best stage 4 the text reads + 17,
        // and at stage 0 + 5, as JobTests shows.
        Assert.Equal("FeatherAdsButtonText: + " + (InfinityStageManager.bestStage * 3 + 5) + " Feather\n", Play("show FeatherAdsButtonText"));
    }

    [Fact]
    public void AClearedStageRaisesTheBestAndPaysFeathersOnlyOnTheChanceRoll()
    {
        InfinityEnemyManager enemy = new InfinityEnemyManager();
        GameManager.featherChance = 0;
        // With featherChance 0 the clear raises stage from 1 to 2 and best to 1, but pays nothing.
        enemy.StageClear();
        Assert.Equal(new[] { 1, 2 }, new[] { InfinityStageManager.bestStage, InfinityStageManager.stage });
        Assert.Equal(0, GameManager.cur_feather);

        GameManager.featherChance = 100;
        AttackTypeManager.attackType4Option = 50;
        enemy.StageClear();
        Assert.Equal(new[] { 2, 3 }, new[] { InfinityStageManager.bestStage, InfinityStageManager.stage });
        Assert.Equal(5, GameManager.cur_feather);

        // Going back to stage 1 and clearing gives stage 2, which does not pass the best of 2, so
        // the best is left alone.
        InfinityStageManager.stage = 1;
        enemy.StageClear();
        Assert.Equal(2, InfinityStageManager.bestStage);
    }

    [Fact]
    public void ThePlayersDeathEndsInfinityAndResetsTheStage()
    {
        // A stage-40 monster kills the player within three seconds, and no stage is cleared, so
        // the best stays 0 and the stage falls back to 1.
        InfinityStageManager.stage = 40;
        Play("click InfinityRespawn.InfinityStart", "wait 3");
        Assert.True(PlayerManager.isDead);
        Assert.False(InfinityRespawn.infinityOn);
        Assert.Equal(1, InfinityStageManager.stage);
        Assert.Equal(0, InfinityStageManager.bestStage);
        // Five seconds later the normal respawn is back on, with no infinity monster left and the
        // normal background showing again.
        Play("wait 5");
        Assert.True(EnemyRespawn.enemyOn);
        Assert.False(InScene("InfinityMonster(Clone)"));
        Assert.Equal("Background1: active\n", Play("show Background1"));
    }

    [Fact]
    public void BoughtPetsAppearAndRaiseRubyAndFeatherChance()
    {
        Assert.Equal("Pig: inactive\n", Play("show Pig"));
        // The ruby ad's 10 to 29 rubies pay for one level each of Pet1, the Pig, and Pet2, the
        // Orc.
        Play("click UnityAdsManager_1.OnBtnUnityAds", "click PetButton.Pet1LvUp", "click PetButton.Pet2LvUp", "wait 0.1");
        Assert.Equal("Pig: active\nOrc: active\n", Play("show Pig", "show Orc"));
        Assert.Equal("PigText: Pig | Lv : 1 / Lv : 10 | Ruby Chance + 2 %\n", Play("show PigText"));
        // The Pig's + 2 % from its text shows up in the ruby chance.
        Assert.Equal("RubyChance: 7 %\nFeatherChance: 35 %\n", Play("show RubyChance", "show FeatherChance"));
    }

    [Fact]
    public void PetPurchasesAreRefusedWithoutRubiesOrAtMaxLevel()
    {
        // This leaves the player one ruby short of a Pig level, while the Orc is already at its
        // maximum level.
        GameManager.cur_Ruby = PetManager.pet1IncreaseRuby - 1;
        Play("click PetButton.Pet1LvUp");
        GameManager.cur_Ruby = 100;
        PetManager.pet2Lv = PetManager.pet2MaxLv;
        Play("click PetButton.Pet2LvUp", "wait 0.1");
        // Neither click spends a ruby, and the Pig stays hidden at level 0.
        Assert.Equal(100, GameManager.cur_Ruby);
        Assert.Equal(new[] { 0, PetManager.pet2MaxLv }, new[] { PetManager.pet1Lv, PetManager.pet2Lv });
        Assert.Equal("Pig: inactive\n", Play("show Pig"));
    }
}
