/*
 * Shared by several Text objects, it writes gold, feathers, rubies or current/maximum health into
 * whichever object's name matches, every frame. "{0:n0}" rounds and groups the digits, so 12345.6
 * shows as "12,346".
 */
using UnityEngine;
using UnityEngine.UI;

public class CanvasText : MonoBehaviour {

	Text tx;

	void Start () {
	}
	void Update () {
		if(gameObject.name == "GoldBar") {
			tx = GetComponent<Text> ();
			tx.text = string.Format ("{0:n0}", GameManager.cur_Gold);
		}
		if (gameObject.name == "HPText") {
			tx = GetComponent<Text> ();
			tx.text = string.Format ("{0:n0}", PlayerHealth.cur_Health) +" / "+ string.Format ("{0:n0}", PlayerHealth.max_Health);
		}
		if (gameObject.name == "FeatherBar") {
			tx = GetComponent<Text> ();
			tx.text = string.Format ("{0:n0}", GameManager.cur_feather);
		}

        if (gameObject.name == "RubyBar")
        {
            tx = GetComponent<Text>();
            tx.text = string.Format("{0:n0}", GameManager.cur_Ruby);
        }
    }
}
