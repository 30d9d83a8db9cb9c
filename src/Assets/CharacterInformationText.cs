/*
 * Fills the character stats panel. One script is placed on many Text objects, and the GameObject's
 * name picks what each one shows. Start loads the localized labels from the "MenuText" table once.
 * Update then formats live values read from the static fields of PlayerManager, TreasureManager,
 * AttackTypeManager, GameManager and InfinityStageManager. Because the values are recomputed every
 * frame, the panel follows upgrades without needing any refresh call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CharacterInformationText : MonoBehaviour {
    /// <summary>
    /// Although it is public, this field is overwritten by GetComponent in every matching branch,
    /// so an assigned reference is replaced.
    /// </summary>
    public Text tx;

    string adText;
    string huText;
    string auText;
    string cdText;
    string ccText;
    string asText;
    string guText;
    string bsText;
    string fdText;
    string fcText;
    string rcText;
    string characterText;

    void Start () {
        var _menuTextDocsData = DocsPin.DocsRoot.findData("MenuText");

        // If "MenuText" is missing the labels stay null, and the label objects then show empty
        // text.
        if (_menuTextDocsData != null)
        {
            adText = _menuTextDocsData.get<string>("AD", "name");
            huText = _menuTextDocsData.get<string>("HPUp", "name");
            auText = _menuTextDocsData.get<string>("ADUp", "name");
            cdText = _menuTextDocsData.get<string>("CritDamage", "name");
            ccText = _menuTextDocsData.get<string>("CritChance", "name");
            asText = _menuTextDocsData.get<string>("AttackSpeed", "name");
            guText = _menuTextDocsData.get<string>("GoldUp", "name");
            bsText = _menuTextDocsData.get<string>("BestStage", "name");
            fdText = _menuTextDocsData.get<string>("FeatherGet", "name");
            fcText = _menuTextDocsData.get<string>("FeatherChance", "name");
            rcText = _menuTextDocsData.get<string>("RubyChance", "name");
            characterText = _menuTextDocsData.get<string>("CharacterInformation", "name");
        }
    }
    void Update () {
        if(gameObject.name == "Title")
        {
            tx = GetComponent<Text>();
            tx.text = characterText;
        }
        #region ADText
        if (gameObject.name == "ADText")
        {
            tx = GetComponent<Text>();
            tx.text = adText;
        }

        if (gameObject.name == "AD")
        {
            tx = GetComponent<Text>();
            // Shows attack damage as a range of plus or minus a tenth of the formula value. For
            // example, 1000 gives "900 ~ 1,100".
            tx.text = string.Format("{0:n0}",
                PlayerManager.playerADFomula - (PlayerManager.playerADFomula / 10))
                + " ~ " +
                string.Format("{0:n0}",PlayerManager.playerADFomula + (PlayerManager.playerADFomula/10));
        }
        #endregion

        #region HPUpText
        if(gameObject.name == "HPUpText")
        {
            tx = GetComponent<Text>();
            tx.text = huText;
        }

        if(gameObject.name == "HPUp")
        {
            tx = GetComponent<Text>();
            
            // Displays the treasure HP bonus on top of a base of 100 %.
            tx.text = 
                string.Format("{0:n0}",
                100 + TreasureManager.huTotal)
                + " %";
        }
        #endregion

        #region ADUpText
        if (gameObject.name == "ADUpText")
        {
            tx = GetComponent<Text>();
            tx.text = auText;
        }

        if (gameObject.name == "ADUp")
        {
            tx = GetComponent<Text>();
            // The type 1 attack bonus and the treasure attack bonus multiply rather than add. For
            // example, an option of 20 and an auTotal of 100 give 1.2 × 2 × 100, shown as "240 %".
            tx.text = 
                string.Format("{0:n0}",
                ((1 + 
                (AttackTypeManager.attackType1Option/100)) * 
                (1 + 
                (TreasureManager.auTotal/100)) * 100))
                + " %";
        }
        #endregion

        #region CritDamageText
        if (gameObject.name == "CritDamageText")
        {
            tx = GetComponent<Text>();
            tx.text = cdText;
        }

        if (gameObject.name == "CritDamage")
        {
            tx = GetComponent<Text>();
            // criticalDamage is scaled by 100 for display, so a stored 1.5 reads as "150 %". The
            // crit chance below is shown unscaled.
            tx.text = string.Format("{0:n0}",
                (PlayerManager.criticalDamage * 100))
                + " %";
        }
        #endregion

        #region CritChanceText
        if (gameObject.name == "CritChanceText")
        {
            tx = GetComponent<Text>();
            tx.text = ccText;
        }

        if (gameObject.name == "CritChance")
        {
            tx = GetComponent<Text>();
            tx.text = string.Format("{0:n0}",
                PlayerManager.criticalChance)
                + " %";
        }
        #endregion

        #region AttackSpeedText
        if (gameObject.name == "AttackSpeedText")
        {
            tx = GetComponent<Text>();
            tx.text = asText;
        }

        if (gameObject.name == "AttackSpeed")
        {
            tx = GetComponent<Text>();
            // The attack speed total is shown as a level count, not as a percentage.
            tx.text = string.Format("{0:n0}",
                TreasureManager.asTotal)
                + " Level";
        }
        #endregion

        #region GoldUpText
        if (gameObject.name == "GoldUpText")
        {
            tx = GetComponent<Text>();
            tx.text = guText;
        }

        if (gameObject.name == "GoldUp")
        {
            tx = GetComponent<Text>();
            // Like crit damage, the gold multiplier is scaled by 100, so 1.25 reads as "125 %".
            tx.text = string.Format("{0:n0}",
                (GameManager.enemyGetGoldFormula * 100))
                + " %";
        }
        #endregion

        #region FeatherDropText
        if (gameObject.name == "FeatherDropText")
        {
            tx = GetComponent<Text>();
            tx.text = fdText;
        }

        if (gameObject.name == "FeatherDrop")
        {
            tx = GetComponent<Text>();
            // The feather drop rate adds AttackTypeManager's type 4 option to a base of 100 %. An
            // option of 30 shows as "130 %".
            tx.text = string.Format("{0:n0}",
                (100 + AttackTypeManager.attackType4Option))
                + " %";
        }
        #endregion

        #region FeatherChanceText + RubyChanceText
        if (gameObject.name == "FeatherChanceText")
        {
            tx = GetComponent<Text>();
            tx.text = fcText;
        }

        if (gameObject.name == "FeatherChance")
        {
            tx = GetComponent<Text>();
            tx.text = string.Format("{0:n0}",
                GameManager.featherChance)
                + " %";
        }

        if (gameObject.name == "RubyChanceText")
        {
            tx = GetComponent<Text>();
            tx.text = rcText;
        }

        if (gameObject.name == "RubyChance")
        {
            tx = GetComponent<Text>();
            tx.text = string.Format("{0:n0}",
                GameManager.rubyChance)
                + " %";
        }

        #endregion

        #region BestStage

        if (gameObject.name == "BestStageText")
        {
            tx = GetComponent<Text>();
            tx.text = bsText;
        }

        if (gameObject.name == "BestStage")
        {
            tx = GetComponent<Text>();
            // Shows the highest stage that InfinityStageManager has recorded.
            tx.text = string.Format("{0:n0}", InfinityStageManager.bestStage);
        }

        #endregion
    }
}
