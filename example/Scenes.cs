/*
 * Builds the game or the save/load scene out of plain objects: small helpers create named, tagged,
 * positioned objects and prefabs with box colliders, Game wires every manager, player, enemy,
 * respawner, button and text field the scripts read, and covers records which lock or timer object
 * blocks which button. Positions put the player's range box over the point given to enemies, so
 * their triggers can meet. Program calls Game or IO before the first Engine.Step, and Commands
 * reads covers and finds objects by the names set here.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// What a Unity scene and its prefabs would hold, built in code: every object where the scripts
// expect it, at positions where the fight can happen.
public static class Scenes
{
    // Which object lies over which button ("Type.Method"): while it is active, the button can't be pressed.
    public static readonly Dictionary<string, GameObject> covers = new Dictionary<string, GameObject>();

    /// <summary>
    /// The tag is set before parenting and the position after; transform.position is a world
    /// position, so a child's x and y are not offsets from its parent: AttackPoint at -2.5 ends up
    /// half a unit right of the player at -3, and z is always 0.
    /// </summary>
    static GameObject Obj(string name, GameObject parent = null, float x = 0f, float y = 0f, string tag = "Untagged")
    {
        GameObject o = new GameObject(name);
        o.tag = tag;
        if (parent != null)
            o.transform.SetParent(parent.transform);
        o.transform.position = new Vector3(x, y);
        return o;
    }

    // An object named after the one component it holds.
    public static T Add<T>() where T : Component, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    static GameObject Prefab(string name, string tag = "Untagged")
    {
        // Tags the object returned by Engine.Prefab; even the default writes "Untagged".
        GameObject o = Engine.Prefab(name);
        o.tag = tag;
        return o;
    }

    /// <summary>
    /// An extension method so calls chain, as in Obj(...).Box(); it adds a Collider2D that is width
    /// units wide and one unit high, then returns the same object.
    /// </summary>
    static GameObject Box(this GameObject o, float width = 1f)
    {
        o.AddComponent<Collider2D>().size = new Vector2(width, 1f);
        return o;
    }

    static void Texts<T>(GameObject parent, params string[] names) where T : Component, new()
    {
        foreach (string name in names)
        {
            // Each name becomes a child of parent holding a Text, added before the script T so the
            // Text is already on the object when T is attached.
            GameObject o = Obj(name, parent);
            o.AddComponent<Text>();
            o.AddComponent<T>();
        }
    }

    static string[] Numbered(string format, int from, int to)
    {
        // Inclusive at both ends: Numbered("Weapon{0}", 1, 22) gives the 22 names Weapon1 to
        // Weapon22; a to of from - 1 gives none, and a lower to makes Enumerable.Range throw for a
        // negative count.
        return Enumerable.Range(from, to - from + 1).Select(i => string.Format(format, i)).ToArray();
    }

    public static void Game()
    {
        // Emptied first so a second build keeps no covers pointing at objects from an earlier one.
        covers.Clear();
        Add<GameManager>();
        Add<TreasureManager>();
        Add<AttackTypeManager>();
        Add<WeaponManager>();
        Add<InfinityStageManager>();
        Add<ScreenManager>();
        GameObject pets = new GameObject("PetManager");
        PetManager petManager = pets.AddComponent<PetManager>();
        petManager.pet1 = Obj("Pig", pets);
        petManager.pet2 = Obj("Orc", pets);
        petManager.pet1.SetActive(false);
        petManager.pet2.SetActive(false);
        GameObject sound = new GameObject("SoundManager");
        Obj("CoinSound", sound).AddComponent<AudioSource>();

        // One PopUpText prefab is the floating-text template for the player, for every regular
        // enemy's normal and critical hits, and for the infinity enemy.
        GameObject popUp = Prefab("PopUpText");
        popUp.AddComponent<TextMesh>();
        popUp.AddComponent<PopUpTextMove>();

        GameObject player = Obj("Player", null, -3f, 0f, "Player").Box();
        player.AddComponent<Animator>();
        player.AddComponent<AudioSource>();
        PlayerManager playerManager = player.AddComponent<PlayerManager>();
        playerManager.attackPoint = Obj("AttackPoint", player, -2.5f);
        playerManager.attackSoundObj = player;
        playerManager.attackSoundClip = new AudioClip();
        playerManager.tx = popUp;
        // Five shot prefabs, AttackType0 to AttackType4, each tagged PlayerAttack, the tag
        // InfinityEnemyManager tests in OnTriggerEnter2D before taking damage.
        playerManager.attackType = Numbered("AttackType{0}", 0, 4).Select(name =>
        {
            GameObject shot = Prefab(name, "PlayerAttack").Box();
            shot.AddComponent<PlayerAttack>();
            return shot;
        }).ToArray();
        player.AddComponent<PlayerHealth>().healthBar = Obj("PlayerHealthBar", player, -3f, 1f);
        // The range box is 3 wide and centred at x -1.5, so it spans -3 to 0 and covers
        // EnemyPosition at -0.5, the point handed to each EnemyMovement; its PlayerRange tag is
        // what sets playerInRange on contact.
        Obj("PlayerRange", player, -1.5f, 0f, "PlayerRange").Box(3f).AddComponent<PlayerRange>();

        GameObject enemyPosition = Obj("EnemyPosition", null, -0.5f);
        GameObject coinMagnet = Obj("CoinMagnet", null, -3f, 4f, "CoinMagnet").Box();
        GameObject coin = Prefab("Coin").Box();
        // All coins share one prefab whose CoinMagnet targets the CoinMagnet object at (-3, 4).
        coin.AddComponent<CoinMagnet>().newPosition = coinMagnet;
        GameObject enemyAttack = Prefab("EnemyAttack", "EnemyAttack").Box();
        enemyAttack.AddComponent<EnemyAttack>();
        GameObject effect = Prefab("Effect");

        GameObject respawn = new GameObject("EnemyRespawn");
        EnemyRespawn enemyRespawn = respawn.AddComponent<EnemyRespawn>();
        enemyRespawn.enemyRespawn = Obj("RespawnPoint", respawn, 3f);
        // Thirty-seven monster prefabs, Monster0 to Monster36; each holds an Enemy child that
        // carries the scripts, with the same id on EnemyManager and EnemyHealth, while the health
        // bar hangs off the monster itself. The array keeps the parents, not the Enemy children.
        enemyRespawn.enemy = Enumerable.Range(0, 37).Select(id =>
        {
            GameObject monster = Prefab("Monster" + id);
            GameObject enemy = Obj("Enemy", monster, 0f, 0f, "Enemy").Box();
            enemy.AddComponent<Animator>();
            EnemyManager manager = enemy.AddComponent<EnemyManager>();
            manager.enemyID = id;
            manager.attackType = enemyAttack;
            manager.attackPoint = Obj("AttackPoint", enemy, -0.5f);
            manager.effect = effect;
            manager.effectPoint = Obj("EffectPoint", enemy);
            manager.Coin = coin;
            manager.tx = popUp;
            manager.txCrit = popUp;
            EnemyHealth health = enemy.AddComponent<EnemyHealth>();
            health.enemyID = id;
            health.healthBar = Obj("HealthBar", monster, 0f, 1f);
            enemy.AddComponent<EnemyMovement>().enemyPosition = enemyPosition;
            return monster;
        }).ToArray();

        GameObject infinity = new GameObject("InfinityRespawn");
        InfinityRespawn infinityRespawn = infinity.AddComponent<InfinityRespawn>();
        infinityRespawn.infinityRespawn = Obj("InfinityRespawnPoint", infinity, 3f);
        infinityRespawn.infinityEnemy = Prefab("InfinityMonster");
        // The Enemy child sits under the InfinityMonster prefab, and that prefab is the parent
        // InfinityEnemyManager destroys when the fight ends.
        GameObject infinityEnemy = Obj("Enemy", infinityRespawn.infinityEnemy, 0f, 0f, "Enemy").Box();
        InfinityEnemyManager infinityManager = infinityEnemy.AddComponent<InfinityEnemyManager>();
        // The infinity enemy has its own attack prefab and tag but reuses the EnemyAttack script.
        infinityManager.attackType = Prefab("InfinityEnemyAttack", "InfinityEnemyAttack").Box();
        infinityManager.attackType.AddComponent<EnemyAttack>();
        infinityManager.attackPoint = Obj("AttackPoint", infinityEnemy, -0.5f);
        infinityManager.healthBar = Obj("HealthBar", infinityRespawn.infinityEnemy, 0f, 1f);
        infinityManager.tx = popUp;
        infinityEnemy.AddComponent<EnemyMovement>().enemyPosition = enemyPosition;

        GameObject background = new GameObject("Background");
        background.AddComponent<BackgroundSelect>();
        foreach (string name in Numbered("Background{0}", 0, 5))
            Obj(name, background);

        Add<TreasureButton>();
        Add<WeaponButton>();
        Add<AttackTypeButton>();
        Add<AttackTypeSelect>();
        Add<PetButton>();
        GameObject rubyAds = new GameObject("RubyAds");
        rubyAds.AddComponent<UnityAdsManager_1>()._BtnUnityAds = rubyAds.AddComponent<Button>();
        GameObject goldAds = new GameObject("GoldAds");
        goldAds.AddComponent<UnityAdsManager_2>()._BtnUnityAds = goldAds.AddComponent<Button>();
        GameObject featherAds = new GameObject("FeatherAds");
        featherAds.AddComponent<UnityAdsManager_3>()._BtnUnityAds = featherAds.AddComponent<Button>();

        GameObject locks = new GameObject("WeaponLocks");
        WeaponButtonLock weaponLock = locks.AddComponent<WeaponButtonLock>();
        // For each of Weapon1 to Weapon22 this creates a lock object, registers it in covers under
        // that weapon's LvUp button and, through the value of the assignment, stores it in the
        // WeaponButtonLock field named Weapon{n}Lock; if that field is missing, GetField returns
        // null and SetValue throws. Weapon0 gets no lock.
        foreach (string name in Numbered("Weapon{0}", 1, 22))
            typeof(WeaponButtonLock).GetField(name + "Lock").SetValue(weaponLock, covers["WeaponButton." + name + "LvUp"] = Obj(name + "Lock", locks));

        GameObject timers = new GameObject("Timer");
        Timer timer = timers.AddComponent<Timer>();
        timer.rubyTimer = Obj("RubyTimer", timers);
        timer.goldTimer = Obj("GoldTimer", timers);
        timer.featherTimer = Obj("FeatherTimer", timers);
        // While a timer object is active, its ad button counts as covered.
        covers["UnityAdsManager_1.OnBtnUnityAds"] = timer.rubyTimer;
        covers["UnityAdsManager_2.OnBtnUnityAds"] = timer.goldTimer;
        covers["UnityAdsManager_3.OnBtnUnityAds"] = timer.featherTimer;
        // Timer texts are children of their timer, so an inactive timer also makes its text
        // inactive in hierarchy, and show then skips it.
        Texts<ShopText>(timer.rubyTimer, "RubyAdsTimer");
        Texts<ShopText>(timer.goldTimer, "GoldAdsTimer");
        Texts<ShopText>(timer.featherTimer, "FeatherAdsTimer");

        GameObject canvas = new GameObject("Canvas");
        // Some names repeat across scripts, such as HPText under CanvasText and TreasureText, so
        // show with such a name prints one line per object.
        Texts<CanvasText>(canvas, "GoldBar", "HPText", "FeatherBar", "RubyBar");
        Texts<TreasureText>(canvas, "HPText", "HPButtonText", "HPUpText", "HPUpButtonText", "ADUpText", "ADUpButtonText",
            "CriticalChanceText", "CriticalChanceButtonText", "CriticalDamageText", "CriticalDamageButtonText",
            "AttackSpeedText", "AttackSpeedButtonText", "GoldUpText", "GoldUpButtonText");
        Texts<WeaponText>(canvas, "WeaponButtonText", "AttackTypeButtonText");
        // Twenty-three names per list, Weapon0 to Weapon22, one per weapon in WeaponManager; the
        // monster list below likewise has 37 entries, Monster0 to Monster36.
        Texts<WeaponText>(canvas, Numbered("Weapon{0}Text", 0, 22));
        Texts<WeaponText>(canvas, Numbered("Weapon{0}ButtonText", 0, 22));
        Texts<AttackTypeText>(canvas, Numbered("AttackType{0}Text", 0, 4));
        Texts<AttackTypeText>(canvas, Numbered("AttackType{0}ButtonText", 0, 4));
        Texts<CharacterInformationText>(canvas, "Title", "ADText", "AD", "HPUpText", "HPUp", "ADUpText", "ADUp",
            "CritDamageText", "CritDamage", "CritChanceText", "CritChance", "AttackSpeedText", "AttackSpeed",
            "GoldUpText", "GoldUp", "FeatherDropText", "FeatherDrop", "FeatherChanceText", "FeatherChance",
            "RubyChanceText", "RubyChance", "BestStageText", "BestStage");
        Texts<EnemyText>(canvas, "SummonText");
        Texts<EnemyText>(canvas, Numbered("Monster{0}Text", 0, 36));
        Texts<PetText>(canvas, "PigText", "PigButtonText", "OrcText", "OrcButtonText");
        Texts<ShopText>(canvas, "RubyAdsText", "RubyAdsButtonText", "GoldAdsText", "GoldAdsButtonText",
            "FeatherAdsText", "FeatherAdsButtonText");
    }

    public static void IO()
    {
        // The save/load scene holds only these three objects and leaves covers unchanged.
        Add<IOSample>();
        Add<GameData>();
        Add<UserInfo>();
    }
}
