/*
 * Loads per-weapon damage and cost steps for 23 weapons from the Weapon data table in Start. Every
 * frame after that, it turns each weapon's level into its damage and its next-level gold price,
 * then writes the summed damage to PlayerManager.PlayerWeaponAD. Levels are public statics that
 * other scripts raise; the step values stay private and are set only once. Start must fill the
 * steps before WeaponFormula gives nonzero results, and Unity runs Start before this component's
 * first Update.
 */
using UnityEngine;

using DocsPin;

public class WeaponManager : MonoBehaviour {

    /// <summary>
    /// Read once from the Weapon_0 row and shared by all weapons; nothing here caps a level at it,
    /// and WeaponFormula computes prices for any level.
    /// </summary>
    public static int weaponMaxLv;
    /// <summary>
    /// Weapon 0 starts owned at level 1, so its IncreaseDMG counts toward PlayerWeaponAD from the
    /// first frame, and its first price uses (1 + 1) squared, four times its step.
    /// </summary>
    public static int weapon0Lv = 1;
    /// <summary>
    /// Gold needed for the next level, not gold spent so far; WeaponFormula rewrites it every
    /// frame.
    /// </summary>
    public static long weapon0TotalGold;
    /// <summary>
    /// Damage grows linearly: level times the step.
    /// </summary>
    public static long weapon0TotalDMG;
    /// <summary>
    /// Per-level damage step, set only in Start from column IncreaseDMG; private, so other scripts
    /// see only the derived totals.
    /// </summary>
    private static long weapon0IncreaseDMG;
    /// <summary>
    /// A float, so a table can give a fractional cost step; Mathf.Ceil in WeaponFormula rounds the
    /// resulting price up to whole gold.
    /// </summary>
    private static float weapon0IncreaseGold;

    /// <summary>
    /// Weapons 1 to 22 start at level 0: they add no damage, and their first price is the step
    /// rounded up, because (0 + 1) squared is 1.
    /// </summary>
    public static int weapon1Lv;
    public static long weapon1TotalGold;
    public static long weapon1TotalDMG;
    private static long weapon1IncreaseDMG;
    private static float weapon1IncreaseGold;

    /// <summary>
    /// Each weapon N from here on repeats this five-field pattern and reads row Weapon_N; adding a
    /// weapon means new fields, new reads in Start, a new pair of lines in WeaponFormula and a new
    /// term in the sum.
    /// </summary>
    public static int weapon2Lv;
    public static long weapon2TotalGold;
    public static long weapon2TotalDMG;
    private static long weapon2IncreaseDMG;
    private static float weapon2IncreaseGold;

    public static int weapon3Lv;
    public static long weapon3TotalGold;
    public static long weapon3TotalDMG;
    private static long weapon3IncreaseDMG;
    private static float weapon3IncreaseGold;

    public static int weapon4Lv;
    public static long weapon4TotalGold;
    public static long weapon4TotalDMG;
    private static long weapon4IncreaseDMG;
    private static float weapon4IncreaseGold;

    public static int weapon5Lv;
    public static long weapon5TotalGold;
    public static long weapon5TotalDMG;
    private static long weapon5IncreaseDMG;
    private static float weapon5IncreaseGold;

    public static int weapon6Lv;
    public static long weapon6TotalGold;
    public static long weapon6TotalDMG;
    private static long weapon6IncreaseDMG;
    private static float weapon6IncreaseGold;

    public static int weapon7Lv;
    public static long weapon7TotalGold;
    public static long weapon7TotalDMG;
    private static long weapon7IncreaseDMG;
    private static float weapon7IncreaseGold;

    public static int weapon8Lv;
    public static long weapon8TotalGold;
    public static long weapon8TotalDMG;
    private static long weapon8IncreaseDMG;
    private static float weapon8IncreaseGold;

    public static int weapon9Lv;
    public static long weapon9TotalGold;
    public static long weapon9TotalDMG;
    private static long weapon9IncreaseDMG;
    private static float weapon9IncreaseGold;

    public static int weapon10Lv;
    public static long weapon10TotalGold;
    public static long weapon10TotalDMG;
    private static long weapon10IncreaseDMG;
    private static float weapon10IncreaseGold;

    public static int weapon11Lv;
    public static long weapon11TotalGold;
    public static long weapon11TotalDMG;
    private static long weapon11IncreaseDMG;
    private static float weapon11IncreaseGold;

    public static int weapon12Lv;
    public static long weapon12TotalGold;
    public static long weapon12TotalDMG;
    private static long weapon12IncreaseDMG;
    private static float weapon12IncreaseGold;

    public static int weapon13Lv;
    public static long weapon13TotalGold;
    public static long weapon13TotalDMG;
    private static long weapon13IncreaseDMG;
    private static float weapon13IncreaseGold;

    public static int weapon14Lv;
    public static long weapon14TotalGold;
    public static long weapon14TotalDMG;
    private static long weapon14IncreaseDMG;
    private static float weapon14IncreaseGold;

    public static int weapon15Lv;
    public static long weapon15TotalGold;
    public static long weapon15TotalDMG;
    private static long weapon15IncreaseDMG;
    private static float weapon15IncreaseGold;

    public static int weapon16Lv;
    public static long weapon16TotalGold;
    public static long weapon16TotalDMG;
    private static long weapon16IncreaseDMG;
    private static float weapon16IncreaseGold;

    public static int weapon17Lv;
    public static long weapon17TotalGold;
    public static long weapon17TotalDMG;
    private static long weapon17IncreaseDMG;
    private static float weapon17IncreaseGold;

    public static int weapon18Lv;
    public static long weapon18TotalGold;
    public static long weapon18TotalDMG;
    private static long weapon18IncreaseDMG;
    private static float weapon18IncreaseGold;

    public static int weapon19Lv;
    public static long weapon19TotalGold;
    public static long weapon19TotalDMG;
    private static long weapon19IncreaseDMG;
    private static float weapon19IncreaseGold;

    public static int weapon20Lv;
    public static long weapon20TotalGold;
    public static long weapon20TotalDMG;
    private static long weapon20IncreaseDMG;
    private static float weapon20IncreaseGold;

    public static int weapon21Lv;
    public static long weapon21TotalGold;
    public static long weapon21TotalDMG;
    private static long weapon21IncreaseDMG;
    private static float weapon21IncreaseGold;

    /// <summary>
    /// Weapon 22 is the last, so there are 23 weapons, indices 0 to 22.
    /// </summary>
    public static int weapon22Lv;
    public static long weapon22TotalGold;
    public static long weapon22TotalDMG;
    private static long weapon22IncreaseDMG;
    private static float weapon22IncreaseGold;

    // Use this for initialization
    void Start () {

        // This one table supplies every value below; each weapon reads its row Weapon_N for the
        // columns IncreaseDMG and IncreaseGold.
        DocsData weaponData = DocsRoot.findData("Weapon");

        // MaxLevel is taken only from Weapon_0; any MaxLevel in other rows is ignored.
        weaponMaxLv = weaponData.get<int>("Weapon_0", "MaxLevel");

        // Damage is read as long and cost as float, matching the types of the fields they fill.
        weapon0IncreaseDMG = weaponData.get<long>("Weapon_0", "IncreaseDMG");
        weapon0IncreaseGold = weaponData.get<float>("Weapon_0", "IncreaseGold");
        weapon1IncreaseDMG = weaponData.get<long>("Weapon_1", "IncreaseDMG");
        weapon1IncreaseGold = weaponData.get<float>("Weapon_1", "IncreaseGold");
        weapon2IncreaseDMG = weaponData.get<long>("Weapon_2", "IncreaseDMG");
        weapon2IncreaseGold = weaponData.get<float>("Weapon_2", "IncreaseGold");
        weapon3IncreaseDMG = weaponData.get<long>("Weapon_3", "IncreaseDMG");
        weapon3IncreaseGold = weaponData.get<float>("Weapon_3", "IncreaseGold");
        weapon4IncreaseDMG = weaponData.get<long>("Weapon_4", "IncreaseDMG");
        weapon4IncreaseGold = weaponData.get<float>("Weapon_4", "IncreaseGold");
        weapon5IncreaseDMG = weaponData.get<long>("Weapon_5", "IncreaseDMG");
        weapon5IncreaseGold = weaponData.get<float>("Weapon_5", "IncreaseGold");
        weapon6IncreaseDMG = weaponData.get<long>("Weapon_6", "IncreaseDMG");
        weapon6IncreaseGold = weaponData.get<float>("Weapon_6", "IncreaseGold");
        weapon7IncreaseDMG = weaponData.get<long>("Weapon_7", "IncreaseDMG");
        weapon7IncreaseGold = weaponData.get<float>("Weapon_7", "IncreaseGold");
        weapon8IncreaseDMG = weaponData.get<long>("Weapon_8", "IncreaseDMG");
        weapon8IncreaseGold = weaponData.get<float>("Weapon_8", "IncreaseGold");
        weapon9IncreaseDMG = weaponData.get<long>("Weapon_9", "IncreaseDMG");
        weapon9IncreaseGold = weaponData.get<float>("Weapon_9", "IncreaseGold");
        // Row names carry the plain index, Weapon_10 rather than a zero-padded form.
        weapon10IncreaseDMG = weaponData.get<long>("Weapon_10", "IncreaseDMG");
        weapon10IncreaseGold = weaponData.get<float>("Weapon_10", "IncreaseGold");
        weapon11IncreaseDMG = weaponData.get<long>("Weapon_11", "IncreaseDMG");
        weapon11IncreaseGold = weaponData.get<float>("Weapon_11", "IncreaseGold");
        weapon12IncreaseDMG = weaponData.get<long>("Weapon_12", "IncreaseDMG");
        weapon12IncreaseGold = weaponData.get<float>("Weapon_12", "IncreaseGold");
        weapon13IncreaseDMG = weaponData.get<long>("Weapon_13", "IncreaseDMG");
        weapon13IncreaseGold = weaponData.get<float>("Weapon_13", "IncreaseGold");
        weapon14IncreaseDMG = weaponData.get<long>("Weapon_14", "IncreaseDMG");
        weapon14IncreaseGold = weaponData.get<float>("Weapon_14", "IncreaseGold");
        weapon15IncreaseDMG = weaponData.get<long>("Weapon_15", "IncreaseDMG");
        weapon15IncreaseGold = weaponData.get<float>("Weapon_15", "IncreaseGold");
        weapon16IncreaseDMG = weaponData.get<long>("Weapon_16", "IncreaseDMG");
        weapon16IncreaseGold = weaponData.get<float>("Weapon_16", "IncreaseGold");
        weapon17IncreaseDMG = weaponData.get<long>("Weapon_17", "IncreaseDMG");
        weapon17IncreaseGold = weaponData.get<float>("Weapon_17", "IncreaseGold");
        weapon18IncreaseDMG = weaponData.get<long>("Weapon_18", "IncreaseDMG");
        weapon18IncreaseGold = weaponData.get<float>("Weapon_18", "IncreaseGold");
        weapon19IncreaseDMG = weaponData.get<long>("Weapon_19", "IncreaseDMG");
        weapon19IncreaseGold = weaponData.get<float>("Weapon_19", "IncreaseGold");
        weapon20IncreaseDMG = weaponData.get<long>("Weapon_20", "IncreaseDMG");
        weapon20IncreaseGold = weaponData.get<float>("Weapon_20", "IncreaseGold");
        weapon21IncreaseDMG = weaponData.get<long>("Weapon_21", "IncreaseDMG");
        weapon21IncreaseGold = weaponData.get<float>("Weapon_21", "IncreaseGold");
        // The final read; when Start ends, all 46 step fields are set.
        weapon22IncreaseDMG = weaponData.get<long>("Weapon_22", "IncreaseDMG");
        weapon22IncreaseGold = weaponData.get<float>("Weapon_22", "IncreaseGold");

    }

    // Update is called once per frame
    void Update () {

        // The totals are recomputed every frame rather than on a level change, so a level raised
        // by any script shows up in the totals and in PlayerWeaponAD the next time this Update
        // runs.
        WeaponFormula();

    }

    /// <summary>
    /// Public, so a caller can refresh the totals at once after changing a level instead of waiting
    /// a frame. Before Start has run, every step is zero, so every total is zero.
    /// </summary>
    public void WeaponFormula()
    {

        // Example: a step of 5 at level 3 gives 15 damage; at level 0 it gives 0.
        weapon0TotalDMG = weapon0IncreaseDMG * weapon0Lv;
        // The price of the next level is the step times (level + 1) squared, rounded up: a step of
        // 2.5 at level 1 gives 2.5 × 4 = 10, and at level 2 gives 2.5 × 9 = 22.5, so 23.
        // Convert.ToInt64 throws OverflowException if the float exceeds the long range.
        weapon0TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon0IncreaseGold * (weapon0Lv + 1) * (weapon0Lv + 1)));

        // Weapon 1 at level 0 with a step of 2.5 costs ceil(2.5 × 1) = 3 gold and adds no damage.
        weapon1TotalDMG = weapon1IncreaseDMG * weapon1Lv;
        weapon1TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon1IncreaseGold * (weapon1Lv + 1) * (weapon1Lv + 1)));

        weapon2TotalDMG = weapon2IncreaseDMG * weapon2Lv;
        weapon2TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon2IncreaseGold * (weapon2Lv + 1) * (weapon2Lv + 1)));

        weapon3TotalDMG = weapon3IncreaseDMG * weapon3Lv;
        weapon3TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon3IncreaseGold * (weapon3Lv + 1) * (weapon3Lv + 1)));

        weapon4TotalDMG = weapon4IncreaseDMG * weapon4Lv;
        weapon4TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon4IncreaseGold * (weapon4Lv + 1) * (weapon4Lv + 1)));

        weapon5TotalDMG = weapon5IncreaseDMG * weapon5Lv;
        weapon5TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon5IncreaseGold * (weapon5Lv + 1) * (weapon5Lv + 1)));

        weapon6TotalDMG = weapon6IncreaseDMG * weapon6Lv;
        weapon6TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon6IncreaseGold * (weapon6Lv + 1) * (weapon6Lv + 1)));

        weapon7TotalDMG = weapon7IncreaseDMG * weapon7Lv;
        weapon7TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon7IncreaseGold * (weapon7Lv + 1) * (weapon7Lv + 1)));

        weapon8TotalDMG = weapon8IncreaseDMG * weapon8Lv;
        weapon8TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon8IncreaseGold * (weapon8Lv + 1) * (weapon8Lv + 1)));

        weapon9TotalDMG = weapon9IncreaseDMG * weapon9Lv;
        weapon9TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon9IncreaseGold * (weapon9Lv + 1) * (weapon9Lv + 1)));

        weapon10TotalDMG = weapon10IncreaseDMG * weapon10Lv;
        weapon10TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon10IncreaseGold * (weapon10Lv + 1) * (weapon10Lv + 1)));

        weapon11TotalDMG = weapon11IncreaseDMG * weapon11Lv;
        weapon11TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon11IncreaseGold * (weapon11Lv + 1) * (weapon11Lv + 1)));

        weapon12TotalDMG = weapon12IncreaseDMG * weapon12Lv;
        weapon12TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon12IncreaseGold * (weapon12Lv + 1) * (weapon12Lv + 1)));

        weapon13TotalDMG = weapon13IncreaseDMG * weapon13Lv;
        weapon13TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon13IncreaseGold * (weapon13Lv + 1) * (weapon13Lv + 1)));

        weapon14TotalDMG = weapon14IncreaseDMG * weapon14Lv;
        weapon14TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon14IncreaseGold * (weapon14Lv + 1) * (weapon14Lv + 1)));

        weapon15TotalDMG = weapon15IncreaseDMG * weapon15Lv;
        weapon15TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon15IncreaseGold * (weapon15Lv + 1) * (weapon15Lv + 1)));

        weapon16TotalDMG = weapon16IncreaseDMG * weapon16Lv;
        weapon16TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon16IncreaseGold * (weapon16Lv + 1) * (weapon16Lv + 1)));

        weapon17TotalDMG = weapon17IncreaseDMG * weapon17Lv;
        weapon17TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon17IncreaseGold * (weapon17Lv + 1) * (weapon17Lv + 1)));

        weapon18TotalDMG = weapon18IncreaseDMG * weapon18Lv;
        weapon18TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon18IncreaseGold * (weapon18Lv + 1) * (weapon18Lv + 1)));

        weapon19TotalDMG = weapon19IncreaseDMG * weapon19Lv;
        weapon19TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon19IncreaseGold * (weapon19Lv + 1) * (weapon19Lv + 1)));

        weapon20TotalDMG = weapon20IncreaseDMG * weapon20Lv;
        weapon20TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon20IncreaseGold * (weapon20Lv + 1) * (weapon20Lv + 1)));

        weapon21TotalDMG = weapon21IncreaseDMG * weapon21Lv;
        weapon21TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon21IncreaseGold * (weapon21Lv + 1) * (weapon21Lv + 1)));

        // This is the last pair. The pairs are independent of each other, so their order does not
        // matter, but all of them must finish before the sum below reads them.
        weapon22TotalDMG = weapon22IncreaseDMG * weapon22Lv;
        weapon22TotalGold = System.Convert.ToInt64(Mathf.Ceil(weapon22IncreaseGold * (weapon22Lv + 1) * (weapon22Lv + 1)));

        // Overwrites PlayerWeaponAD with the sum of all 23 damage totals; with weapon 0 at level 1
        // and every other weapon at 0, the sum equals weapon 0's step.
        PlayerManager.PlayerWeaponAD =
            weapon0TotalDMG +
            weapon1TotalDMG +
            weapon2TotalDMG +
            weapon3TotalDMG +
            weapon4TotalDMG +
            weapon5TotalDMG +
            weapon6TotalDMG +
            weapon7TotalDMG +
            weapon8TotalDMG +
            weapon9TotalDMG +
            weapon10TotalDMG +
            weapon11TotalDMG +
            weapon12TotalDMG +
            weapon13TotalDMG +
            weapon14TotalDMG +
            weapon15TotalDMG +
            weapon16TotalDMG +
            weapon17TotalDMG +
            weapon18TotalDMG +
            weapon19TotalDMG +
            weapon20TotalDMG +
            weapon21TotalDMG +
            weapon22TotalDMG;

    }

}
