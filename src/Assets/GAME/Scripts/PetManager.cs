/*
 * Sets up two pets from the "Pet" data sheet and shows each pet once it has a level. Start reads
 * each pet's maximum level, bonus per level and ruby cost. Every frame, it sets each pet's total
 * bonus to bonus-per-level times level. The levels and results are static, so PetText and other
 * scripts can read them.
 */
using UnityEngine;

public class PetManager : MonoBehaviour {

    public GameObject pet1;
    public GameObject pet2;

    public static int pet1Lv;
    public static int pet1MaxLv;
    public static int pet1Increase;
    public static long pet1Total;
    public static int pet1IncreaseRuby;


    public static int pet2Lv;
    public static int pet2MaxLv;
    public static int pet2Increase;
    public static long pet2Total;
    public static int pet2IncreaseRuby;

    // Use this for initialization
    void Start () {

        // If the "Pet" sheet is not found, the max levels, bonuses and costs stay at 0.
        DocsPin.DocsData petData = DocsPin.DocsRoot.findData("Pet");
        if (petData != null)
        {

            pet1MaxLv = petData.get<int>("Pet_1", "MaxLevel");
            pet1Increase = petData.get<int>("Pet_1", "IncreasePoint");
            pet1IncreaseRuby = petData.get<int>("Pet_1", "IncreaseRuby");

            pet2MaxLv = petData.get<int>("Pet_2", "MaxLevel");
            pet2Increase = petData.get<int>("Pet_2", "IncreasePoint");
            pet2IncreaseRuby = petData.get<int>("Pet_2", "IncreaseRuby");

        }

    }
	
	// Update is called once per frame
	void Update () {
        PetFormula();
        PetOn();

    }

    public void PetFormula()
    {

        // The total grows in a straight line with level. For example, a bonus of 5 at level 12
        // gives 60.
        pet1Total = pet1Increase * pet1Lv;
        pet2Total = pet2Increase * pet2Lv;

    }

    public void PetOn()
    {

        // PetOn only ever activates a pet; nothing here deactivates one again.
        if (pet1Lv > 0)
        {
            pet1.gameObject.SetActive(true);
        }

        if (pet2Lv > 0)
        {
            pet2.gameObject.SetActive(true);
        }

    }

}
