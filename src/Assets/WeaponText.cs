/*
 * Fills a UI Text with weapon shop strings chosen by the name of the GameObject this component
 * sits on. Start loads the shared labels and the 23 weapon names once from the "Weapon" data
 * through DocsRoot, each from its row's "name" column. Every frame, Update runs TapText for the
 * two tab captions and WeaponMenu for the info and buy captions of each weapon, using live levels,
 * damage and gold from WeaponManager's static fields. One script serves many objects: only a block
 * whose name test matches writes, and an object with any other name is left untouched.
 */
using UnityEngine;
using DocsPin;

public class WeaponText : MonoBehaviour {

	/// <summary>
	/// The Text is fetched again with GetComponent inside each matching block, so this field only
	/// holds whichever one was fetched last.
	/// </summary>
	UnityEngine.UI.Text tx;

	/// <summary>
	/// Shared labels read from the "Weapon" data, stitched into the captions built in WeaponMenu
	/// and TapText.
	/// </summary>
	string buyText;
	string goldText;
	string dmgText;
	string weaponText;
	string attackTypeText;

	/// <summary>
	/// Display names for weapons 0 to 22; the digit matches the Weapon_N row, the WeaponN object
	/// names and the WeaponManager fields.
	/// </summary>
	string weapon0Name;
	string weapon1Name;
	string weapon2Name;
	string weapon3Name;
	string weapon4Name;
	string weapon5Name;
	string weapon6Name;
	string weapon7Name;
	string weapon8Name;
	string weapon9Name;
	string weapon10Name;
	string weapon11Name;
	string weapon12Name;
	string weapon13Name;
	string weapon14Name;
	string weapon15Name;
	string weapon16Name;
	string weapon17Name;
	string weapon18Name;
	string weapon19Name;
	string weapon20Name;
	string weapon21Name;
	string weapon22Name;

	// Use this for initialization
	void Start () {
		// The strings are read only here, so later changes to the data show up only if
		// WeaponTextDocs is called again.
		WeaponTextDocs ();
	}

	// Update is called once per frame
	void Update () {
	
		// Both run every frame so the captions track level and price changes without any event;
		// each is a chain of name checks, so at most one block writes per object.
		TapText ();
		WeaponMenu ();
	}

	public void WeaponTextDocs(){
		// Every value below is the "name" column of a row in this data set.
		DocsData wp = DocsRoot.findData ("Weapon");

		// Row keys such as "Buy" and "Gold" must exist in the data; the texts later concatenate
		// whatever is returned.
		buyText = wp.get<string> ("Buy", "name");
		goldText = wp.get<string> ("Gold", "name");
		dmgText = wp.get<string> ("Damage", "name");
		weaponText = wp.get<string> ("WeaponText", "name");
		attackTypeText = wp.get<string> ("AttackType", "name");
		
		// Rows Weapon_0 through Weapon_22 fill the 23 name fields in order.
		weapon0Name = wp.get<string> ("Weapon_0", "name");
		weapon1Name = wp.get<string> ("Weapon_1", "name");
		weapon2Name = wp.get<string> ("Weapon_2", "name");
		weapon3Name = wp.get<string> ("Weapon_3", "name");
		weapon4Name = wp.get<string> ("Weapon_4", "name");
		weapon5Name = wp.get<string> ("Weapon_5", "name");
		weapon6Name = wp.get<string> ("Weapon_6", "name");
		weapon7Name = wp.get<string> ("Weapon_7", "name");
		weapon8Name = wp.get<string> ("Weapon_8", "name");
		weapon9Name = wp.get<string> ("Weapon_9", "name");
		weapon10Name = wp.get<string> ("Weapon_10", "name");
		weapon11Name = wp.get<string> ("Weapon_11", "name");
		weapon12Name = wp.get<string> ("Weapon_12", "name");
		weapon13Name = wp.get<string> ("Weapon_13", "name");
		weapon14Name = wp.get<string> ("Weapon_14", "name");
		weapon15Name = wp.get<string> ("Weapon_15", "name");
		weapon16Name = wp.get<string> ("Weapon_16", "name");
		weapon17Name = wp.get<string> ("Weapon_17", "name");
		weapon18Name = wp.get<string> ("Weapon_18", "name");
		weapon19Name = wp.get<string> ("Weapon_19", "name");
		weapon20Name = wp.get<string> ("Weapon_20", "name");
		weapon21Name = wp.get<string> ("Weapon_21", "name");
		weapon22Name = wp.get<string> ("Weapon_22", "name");
	}

	public void TapText(){
		// The two tab captions are picked by exact object name; an object named anything else
		// keeps its text.
		if (gameObject.name == "WeaponButtonText") {
			
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weaponText;
		}

		if (gameObject.name == "AttackTypeButtonText") {
			
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = attackTypeText;
		}
	}

	/// <summary>
	/// Each weapon N has two blocks: "WeaponNText" gets three lines (name, level over max level,
	/// damage) and "WeaponNButtonText" gets a price or "Lv Max".
	/// </summary>
	public void WeaponMenu(){
		// With weapon0Lv 3, weaponMaxLv 10 and weapon0TotalDMG 1500, the text becomes the name,
		// then "Lv 3 / Lv 10", then dmgText followed by " : 1,500", since {0:n0} adds group
		// separators by culture and drops decimals.
		if (gameObject.name == "Weapon0Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon0Name+ 
				"\nLv "+WeaponManager.weapon0Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon0TotalDMG);
		}
		
		// The two checks decide the button caption: below the max it shows buyText, then the price
		// and goldText; at the max it shows "Lv Max".
		if (gameObject.name == "Weapon0ButtonText") {
			// With gold 25000 below max this gives buyText on one line and "25,000" plus goldText
			// on the next.
			if (WeaponManager.weapon0Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon0TotalGold)+" "+goldText;
			} 
			// A level above the max matches neither check, so the caption keeps its previous text.
			if (WeaponManager.weapon0Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 1 info caption, same layout as weapon 0 but from weapon1Name, weapon1Lv and
		// weapon1TotalDMG.
		if (gameObject.name == "Weapon1Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon1Name+ 
				"\nLv "+WeaponManager.weapon1Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon1TotalDMG);
		}
		
		// Weapon 1 button: price from weapon1TotalGold below the max level, "Lv Max" at it.
		if (gameObject.name == "Weapon1ButtonText") {
			if (WeaponManager.weapon1Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon1TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon1Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}

		}
		// Weapon 2 info caption from weapon2Name, weapon2Lv and weapon2TotalDMG.
		if (gameObject.name == "Weapon2Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon2Name+ 
				"\nLv "+WeaponManager.weapon2Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon2TotalDMG);
		}
		
		// Weapon 2 button, chosen by weapon2Lv against weaponMaxLv.
		if (gameObject.name == "Weapon2ButtonText") {
			if (WeaponManager.weapon2Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon2TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon2Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 3 info caption from the weapon3 fields.
		if (gameObject.name == "Weapon3Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon3Name+ 
				"\nLv "+WeaponManager.weapon3Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon3TotalDMG);
		}
		
		// Weapon 3 button, price from weapon3TotalGold until the max level.
		if (gameObject.name == "Weapon3ButtonText") {
			if (WeaponManager.weapon3Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon3TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon3Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 4 info caption from the weapon4 fields.
		if (gameObject.name == "Weapon4Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon4Name+ 
				"\nLv "+WeaponManager.weapon4Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon4TotalDMG);
		}
		
		// Weapon 4 button, price from weapon4TotalGold until the max level.
		if (gameObject.name == "Weapon4ButtonText") {
			if (WeaponManager.weapon4Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon4TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon4Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 5 info caption from the weapon5 fields.
		if (gameObject.name == "Weapon5Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon5Name+ 
				"\nLv "+WeaponManager.weapon5Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon5TotalDMG);
		}
		
		// Weapon 5 button, price from weapon5TotalGold until the max level.
		if (gameObject.name == "Weapon5ButtonText") {
			if (WeaponManager.weapon5Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon5TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon5Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 6 info caption from the weapon6 fields.
		if (gameObject.name == "Weapon6Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon6Name+ 
				"\nLv "+WeaponManager.weapon6Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon6TotalDMG);
		}
		
		// Weapon 6 button, price from weapon6TotalGold until the max level.
		if (gameObject.name == "Weapon6ButtonText") {
			if (WeaponManager.weapon6Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon6TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon6Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 7 info caption from the weapon7 fields.
		if (gameObject.name == "Weapon7Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon7Name+ 
				"\nLv "+WeaponManager.weapon7Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon7TotalDMG);
		}
		
		// Weapon 7 button, price from weapon7TotalGold until the max level.
		if (gameObject.name == "Weapon7ButtonText") {
			if (WeaponManager.weapon7Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon7TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon7Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 8 info caption from the weapon8 fields.
		if (gameObject.name == "Weapon8Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon8Name+ 
				"\nLv "+WeaponManager.weapon8Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon8TotalDMG);
		}
		
		// Weapon 8 button, price from weapon8TotalGold until the max level.
		if (gameObject.name == "Weapon8ButtonText") {
			if (WeaponManager.weapon8Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon8TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon8Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 9 info caption from the weapon9 fields.
		if (gameObject.name == "Weapon9Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon9Name+ 
				"\nLv "+WeaponManager.weapon9Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon9TotalDMG);
		}
		
		// Weapon 9 button, price from weapon9TotalGold until the max level.
		if (gameObject.name == "Weapon9ButtonText") {
			if (WeaponManager.weapon9Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon9TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon9Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 10 info caption; "Weapon10Text" is a different name from "Weapon1Text", so the
		// exact comparison keeps the two apart.
		if (gameObject.name == "Weapon10Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon10Name+ 
				"\nLv "+WeaponManager.weapon10Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon10TotalDMG);
		}
		
		// Weapon 10 button, price from weapon10TotalGold until the max level.
		if (gameObject.name == "Weapon10ButtonText") {
			if (WeaponManager.weapon10Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon10TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon10Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 11 info caption from the weapon11 fields.
		if (gameObject.name == "Weapon11Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon11Name+ 
				"\nLv "+WeaponManager.weapon11Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon11TotalDMG);
		}
		
		// Weapon 11 button, price from weapon11TotalGold until the max level.
		if (gameObject.name == "Weapon11ButtonText") {
			if (WeaponManager.weapon11Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon11TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon11Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 12 info caption from the weapon12 fields.
		if (gameObject.name == "Weapon12Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon12Name+ 
				"\nLv "+WeaponManager.weapon12Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon12TotalDMG);
		}
		
		// Weapon 12 button, price from weapon12TotalGold until the max level.
		if (gameObject.name == "Weapon12ButtonText") {
			if (WeaponManager.weapon12Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon12TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon12Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 13 info caption from the weapon13 fields.
		if (gameObject.name == "Weapon13Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon13Name+ 
				"\nLv "+WeaponManager.weapon13Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon13TotalDMG);
		}
		
		// Weapon 13 button, price from weapon13TotalGold until the max level.
		if (gameObject.name == "Weapon13ButtonText") {
			if (WeaponManager.weapon13Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon13TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon13Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 14 info caption from the weapon14 fields.
		if (gameObject.name == "Weapon14Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon14Name+ 
				"\nLv "+WeaponManager.weapon14Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon14TotalDMG);
		}
		
		// Weapon 14 button, price from weapon14TotalGold until the max level.
		if (gameObject.name == "Weapon14ButtonText") {
			if (WeaponManager.weapon14Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon14TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon14Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 15 info caption from the weapon15 fields.
		if (gameObject.name == "Weapon15Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon15Name+ 
				"\nLv "+WeaponManager.weapon15Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon15TotalDMG);
		}
		
		// Weapon 15 button, price from weapon15TotalGold until the max level.
		if (gameObject.name == "Weapon15ButtonText") {
			if (WeaponManager.weapon15Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon15TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon15Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 16 info caption from the weapon16 fields.
		if (gameObject.name == "Weapon16Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon16Name+ 
				"\nLv "+WeaponManager.weapon16Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon16TotalDMG);
		}
		
		// Weapon 16 button, price from weapon16TotalGold until the max level.
		if (gameObject.name == "Weapon16ButtonText") {
			if (WeaponManager.weapon16Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon16TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon16Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 17 info caption from the weapon17 fields.
		if (gameObject.name == "Weapon17Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon17Name+ 
				"\nLv "+WeaponManager.weapon17Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon17TotalDMG);
		}
		
		// Weapon 17 button, price from weapon17TotalGold until the max level.
		if (gameObject.name == "Weapon17ButtonText") {
			if (WeaponManager.weapon17Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon17TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon17Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 18 info caption from the weapon18 fields.
		if (gameObject.name == "Weapon18Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon18Name+ 
				"\nLv "+WeaponManager.weapon18Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon18TotalDMG);
		}
		
		// Weapon 18 button, price from weapon18TotalGold until the max level.
		if (gameObject.name == "Weapon18ButtonText") {
			if (WeaponManager.weapon18Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon18TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon18Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 19 info caption from the weapon19 fields.
		if (gameObject.name == "Weapon19Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon19Name+ 
				"\nLv "+WeaponManager.weapon19Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon19TotalDMG);
		}
		
		// Weapon 19 button, price from weapon19TotalGold until the max level.
		if (gameObject.name == "Weapon19ButtonText") {
			if (WeaponManager.weapon19Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon19TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon19Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 20 info caption from the weapon20 fields.
		if (gameObject.name == "Weapon20Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon20Name+ 
				"\nLv "+WeaponManager.weapon20Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon20TotalDMG);
		}
		
		// Weapon 20 button, price from weapon20TotalGold until the max level.
		if (gameObject.name == "Weapon20ButtonText") {
			if (WeaponManager.weapon20Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon20TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon20Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 21 info caption from the weapon21 fields.
		if (gameObject.name == "Weapon21Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon21Name+ 
				"\nLv "+WeaponManager.weapon21Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon21TotalDMG);
		}
		
		// Weapon 21 button, price from weapon21TotalGold until the max level.
		if (gameObject.name == "Weapon21ButtonText") {
			if (WeaponManager.weapon21Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon21TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon21Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}

		// Weapon 22, the last of the 23, info caption from the weapon22 fields; a new weapon needs
		// a name field, a line in WeaponTextDocs and both blocks here.
		if (gameObject.name == "Weapon22Text") {
			tx = GetComponent<UnityEngine.UI.Text> ();
			tx.text = weapon22Name+ 
				"\nLv "+WeaponManager.weapon22Lv.ToString()+" / Lv "+WeaponManager.weaponMaxLv.ToString()+
				"\n"+dmgText+" : "+string.Format("{0:n0}",WeaponManager.weapon22TotalDMG);
		}
		
		// Weapon 22 button, price from weapon22TotalGold until the max level, then "Lv Max".
		if (gameObject.name == "Weapon22ButtonText") {
			if (WeaponManager.weapon22Lv < WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = buyText+"\n"+string.Format("{0:n0}",WeaponManager.weapon22TotalGold)+" "+goldText;
			} 
			if (WeaponManager.weapon22Lv == WeaponManager.weaponMaxLv) {
				tx = GetComponent<UnityEngine.UI.Text> ();
				tx.text = "Lv Max";
			}
		}
	}
}
