/*
 * Button handlers that pick the active attack type by writing its number, 0 to 4, into the static
 * PlayerManager.attackTypeNumber. Each call replaces the previous choice.
 */
using UnityEngine;

public class AttackTypeSelect : MonoBehaviour {

	void Start () {
		
	}
	void Update () {
		
	}

    public void AttackType0Select() {
        PlayerManager.attackTypeNumber = 0;
    }
    public void AttackType1Select() {
        PlayerManager.attackTypeNumber = 1;
    }
    public void AttackType2Select() {
        PlayerManager.attackTypeNumber = 2;
    }
    public void AttackType3Select() {
        PlayerManager.attackTypeNumber = 3;
    }
    public void AttackType4Select() {
        PlayerManager.attackTypeNumber = 4;
    }
}
