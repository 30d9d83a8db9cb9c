/*
 * Renders the labels of the treasure upgrade panel. Start reads label strings from the "Treasure"
 * data sheet through DocsRoot, and Update rewrites this object's Text every frame from the static
 * TreasureManager levels, totals and costs. One script serves many labels: the GameObject's name
 * picks one of seven stats (HP, HP up, AD up, critical chance, critical damage, attack speed, gold
 * up) and decides whether the object shows an info label or a buy button caption. Nothing here
 * changes game state; it only formats values that other code updates.
 */
using UnityEngine;


using DocsPin;

using UnityEngine.UI;



public class TreasureText : MonoBehaviour {

	/// <summary>
	/// Text component on this object, fetched again inside each matching branch before it is
	/// written.
	/// </summary>
	Text tx;



	/// <summary>
	/// Labels read once in Start; each stat has a name string and a value caption. If the sheet is
	/// missing they stay null, and C# concatenation treats null as empty, so labels still render
	/// without those words.
	/// </summary>
	string buyText;
	string featherText;
	string goldText;
	

	string hpNameText;
	string hpText;
	
	string ccNameText;
	string ccText;
	
	string cdNameText;
	string cdText;
	
	string asNameText;
	string asText;

	string guNameText;
	string guText;
	
	string auNameText;
	string auText;
	
	string huNameText;
	string huText;
	
	
	

	void Start () {

		
		
		// Each get reads the "Name" column of the row named by the first argument.
		DocsData 	treasureData		= DocsRoot.findData ("Treasure");

		
		if (treasureData != null)
		{
			buyText    		= treasureData.get<string> ("Buy", "Name");
			featherText   	= treasureData.get<string> ("Feather", "Name");
			goldText  	    = treasureData.get<string> ("Gold",   "Name");

			hpNameText			= treasureData.get<string> ("HPTSName",   "Name");
			hpText			= treasureData.get<string> ("HP",   "Name");


			ccNameText			= treasureData.get<string> ("CriticalChanceTSName",   "Name");
			ccText			= treasureData.get<string> ("CriticalChance",   "Name");

			cdNameText			= treasureData.get<string> ("CriticalDamageTSName",   "Name");
			cdText			= treasureData.get<string> ("CriticalDamage",   "Name");

			asNameText			= treasureData.get<string> ("AttackSpeedTSName",   "Name");
			asText			= treasureData.get<string> ("AttackSpeed",   "Name");


			guNameText			= treasureData.get<string> ("GoldUpTSName",   "Name");
			guText			= treasureData.get<string> ("GoldUp",   "Name");


			auNameText			= treasureData.get<string> ("ADUpTSName",   "Name");
			auText			= treasureData.get<string> ("ADUp",   "Name");


			huNameText			= treasureData.get<string> ("HPUpTSName",   "Name");
			huText			= treasureData.get<string> ("HPUp",   "Name");
		}
		

	}
	
	// Update is called once per frame
	void Update () {

		

		// Refreshes every frame, so level or gold changes show up with no explicit notify call.
		TreasureTextSet ();
	
	}


	/// <summary>
	/// Only blocks whose name matches this GameObject's name exactly run. A renamed object keeps
	/// whatever text it had. "{0:n0}" prints a number with group separators and no decimals in the
	/// current culture, so 12345 becomes "12,345" in en-US.
	/// </summary>
	public void TreasureTextSet()
	{
		
		// Info label layout: stat name, then "Lv : current / Lv : max", then the value caption
		// with the accumulated total.
		if (this.gameObject.name == "HPText")
		{
			tx = GetComponent<Text>();
			
			tx.text =   hpNameText
				+ "\n" + "Lv : " + string.Format ("{0:n0}", TreasureManager.hpLv)
				+ " / " + "Lv : " + string.Format ("{0:n0}", TreasureManager.hpMaxLv)
				+ "\n" + hpText
				+ " + " + string.Format ("{0:n0}", TreasureManager.hpTotal);
		}
		// Buy caption layout: buy word, then cost, then the gain from one more level. A level
		// above the max matches neither branch, so the text is left unchanged.
		if (this.gameObject.name == "HPButtonText")
		{	
			if (TreasureManager.hpLv < TreasureManager.hpMaxLv)
			{
			tx = GetComponent<Text>();
			
			// The HP gain is shown as the difference between quadratic totals, hpIncrease*(lv+1)^2
			// - hpIncrease*lv^2. With hpIncrease 10 and lv 2 that is 90 - 40 = 50. This is the
			// only button priced in goldText; the others use featherText.
			tx.text =  buyText
				+ "\n" + string.Format ("{0:n0}", TreasureManager.hpTotalGold) 
				+ " " + goldText
				+"\n"+ "+ " + string.Format ("{0:n0}", TreasureManager.hpIncrease * (TreasureManager.hpLv + 1) * (TreasureManager.hpLv+1) - TreasureManager.hpIncrease * TreasureManager.hpLv * TreasureManager.hpLv);
			}

			// At the cap the caption is replaced by the fixed "Lv Max" string, not a sheet string.
			if (TreasureManager.hpLv == TreasureManager.hpMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text =   "Lv Max";
			}
		}




		// These stats append "%" to the total, unlike HP, which shows a flat number.
		if (this.gameObject.name == "HPUpText")
		{
			tx = GetComponent<Text>();
			
			tx.text =   huNameText
				+ "\n" + "Lv : " + string.Format ("{0:n0}", TreasureManager.huLv)
					+ " / " + "Lv : " + string.Format ("{0:n0}", TreasureManager.huMaxLv)
					+ "\n" + huText
					+ " + " + string.Format ("{0:n0}", TreasureManager.huTotal) + "%";
		}
		if (this.gameObject.name == "HPUpButtonText")
		{	
			if (TreasureManager.huLv < TreasureManager.huMaxLv)
			{
				tx = GetComponent<Text>();
				
				// For this stat and the ones below, the gain shown is the stored per-level
				// increment, not a value derived from the level.
				tx.text =  buyText
					+ "\n" + string.Format ("{0:n0}", TreasureManager.huTotalGold) 
						+ " " + featherText
						+"\n"+ "+ " + string.Format ("{0:n0}", TreasureManager.huIncrese) + " %";
			}
			
			if (TreasureManager.huLv == TreasureManager.huMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text =   "Lv Max";
			}
		}

		if (this.gameObject.name == "ADUpText")
		{
			tx = GetComponent<Text>();
			
			tx.text =   auNameText
				+ "\n" + "Lv : " + string.Format ("{0:n0}", TreasureManager.auLv)
					+ " / " + "Lv : " + string.Format ("{0:n0}", TreasureManager.auMaxLv)
					+ "\n" + auText
					+ " + " + string.Format ("{0:n0}", TreasureManager.auTotal) + "%";
		}
		if (this.gameObject.name == "ADUpButtonText")
		{	
			if (TreasureManager.auLv < TreasureManager.auMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text =  buyText
					+ "\n" + string.Format ("{0:n0}", TreasureManager.auTotalGold) 
						+ " " + featherText
						+"\n"+ "+ " + string.Format ("{0:n0}", TreasureManager.auIncrese) + " %";
			}
			
			if (TreasureManager.auLv == TreasureManager.auMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text =   "Lv Max";
			}
		}

		if (this.gameObject.name == "CriticalChanceText")
		{
			tx = GetComponent<Text>();
			
			tx.text =   ccNameText
					+ "\n" + "Lv : " + string.Format ("{0:n0}", TreasureManager.ccLv)
					+ " / " + "Lv : " + string.Format ("{0:n0}", TreasureManager.ccMaxLv)
					+ "\n" + ccText
					+ " + " + string.Format ("{0:n0}", TreasureManager.ccTotal) + "%"; 


		}
		if (this.gameObject.name == "CriticalChanceButtonText")
		{	
			if (TreasureManager.ccLv < TreasureManager.ccMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text =  buyText
					+ "\n" + string.Format ("{0:n0}", TreasureManager.ccTotalGold) 
						+ " " + featherText
						+"\n"+ "+ " + string.Format ("{0:n0}", TreasureManager.ccIncrese) + " %";
			}
			
			if (TreasureManager.ccLv == TreasureManager.ccMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text =   "Lv Max";
			}
		}



		if (this.gameObject.name == "CriticalDamageText")
		{
			tx = GetComponent<Text>();
			
			tx.text =   cdNameText
					+ "\n" + "Lv : " + string.Format ("{0:n0}", TreasureManager.cdLv)
					+ " / " + "Lv : " + string.Format ("{0:n0}", TreasureManager.cdMaxLv)
					+ "\n" + cdText
					+ " + " + string.Format ("{0:n0}", TreasureManager.cdTotal) + "%";
		}
		if (this.gameObject.name == "CriticalDamageButtonText")
		{	
			if (TreasureManager.cdLv < TreasureManager.cdMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text = buyText
					+ "\n" + string.Format ("{0:n0}", TreasureManager.cdTotalGold) 
						+ " " + featherText
						+"\n"+ "+ " + string.Format ("{0:n0}", TreasureManager.cdIncrese) + " %";
			}
			
			if (TreasureManager.cdLv == TreasureManager.cdMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text =   "Lv Max";
			}
		}

		if (this.gameObject.name == "AttackSpeedText")
		{
			tx = GetComponent<Text>();
			
			// Attack speed uses " Level" as its unit and omits the "+" shown by the other totals.
			tx.text =   asNameText
					+ "\n" + "Lv : " + string.Format ("{0:n0}", TreasureManager.asLv)
					+ " / " + "Lv : " + string.Format ("{0:n0}", TreasureManager.asMaxLv)
					+ "\n" + asText
					+ " " + string.Format ("{0:n0}", TreasureManager.asTotal) + " Level";
		}
		if (this.gameObject.name == "AttackSpeedButtonText")
		{	
			if (TreasureManager.asLv < TreasureManager.asMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text = buyText
					+ "\n" + string.Format ("{0:n0}", TreasureManager.asTotalGold) 
					+ " " + featherText
					+"\n"+ "+ " + string.Format ("{0:n0}", TreasureManager.asIncrese) +" Level";
			}
			
			if (TreasureManager.asLv == TreasureManager.asMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text =   "Lv Max";
			}
		}


		if (this.gameObject.name == "GoldUpText")
		{
			tx = GetComponent<Text>();
			
			tx.text =   guNameText
					+ "\n" + "Lv : " + string.Format ("{0:n0}", TreasureManager.guLv)
					+ " / " + "Lv : " + string.Format ("{0:n0}", TreasureManager.guMaxLv)
					+ "\n" + guText
					+ " + " + string.Format ("{0:n0}", TreasureManager.guTotal) + "%";
		}
		if (this.gameObject.name == "GoldUpButtonText")
		{	
			if (TreasureManager.guLv < TreasureManager.guMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text =  buyText
					+ "\n" + string.Format ("{0:n0}", TreasureManager.guTotalGold) 
						+ " " + featherText
						+"\n"+ "+ " + string.Format ("{0:n0}", TreasureManager.guIncrese) + " %";
			}
			
			if (TreasureManager.guLv == TreasureManager.guMaxLv)
			{
				tx = GetComponent<Text>();
				
				tx.text =   "Lv Max";
			}
		}
	}




}
