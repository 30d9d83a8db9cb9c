/*
 * Level-up actions for the two pets, each paid in rubies.
 */
using UnityEngine;

public class PetButton : MonoBehaviour {

    void Start () {

    }
    void Update () {

    }

    public void Pet1LvUp() {
        // Both checks must pass; with too few rubies, or with the pet already at its max level,
        // nothing is spent or changed.
        if(GameManager.cur_Ruby >= PetManager.pet1IncreaseRuby && PetManager.pet1Lv < PetManager.pet1MaxLv) {
            GameManager.cur_Ruby -= PetManager.pet1IncreaseRuby;
            PetManager.pet1Lv++;
        }
    }
    public void Pet2LvUp() {
        if(GameManager.cur_Ruby >= PetManager.pet2IncreaseRuby && PetManager.pet2Lv < PetManager.pet2MaxLv) {
            GameManager.cur_Ruby -= PetManager.pet2IncreaseRuby;
            PetManager.pet2Lv++;
        }
    }

}
