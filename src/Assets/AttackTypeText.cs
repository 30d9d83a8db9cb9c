/*
 * One script serves many Text objects in the attack type panel. Each frame it writes the label,
 * level or button caption chosen by the name of the GameObject it sits on. Start loads the
 * localized names and stat labels from the "AttackType" table once. Update joins those labels with
 * the live levels, caps, prices and bonuses from AttackTypeManager's static fields. It rebuilds
 * the text every frame, so purchases made through AttackTypeButton appear without any explicit
 * refresh call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class AttackTypeText : MonoBehaviour {
    /// <summary>
    /// This is looked up again with GetComponent inside each matching branch before it is used, so
    /// no value carries over between frames.
    /// </summary>
    Text tx;

    /// <summary>
    /// These stay null if the table lookup fails.
    /// </summary>
    string attackType0Name;
    string attackType1Name;
    string attackType2Name;
    string attackType3Name;
    string attackType4Name;
    string attackText;
    string critDamageText;
    string goldGetText;
    string featherGetText;
    string featherText;

    string buyText;
    string rubyText;

    void Start () {
        var _attackTypeDocsData = DocsPin.DocsRoot.findData("AttackType");

        // Without the table every label stays null. C# string concatenation treats null as empty,
        // so the texts then show only their numbers and fixed parts.
        if (_attackTypeDocsData != null)
        {
            attackType0Name = _attackTypeDocsData.get<string>("AttackType_0", "name");
            attackType1Name = _attackTypeDocsData.get<string>("AttackType_1", "name");
            attackType2Name = _attackTypeDocsData.get<string>("AttackType_2", "name");
            attackType3Name = _attackTypeDocsData.get<string>("AttackType_3", "name");
            attackType4Name = _attackTypeDocsData.get<string>("AttackType_4", "name");
            goldGetText = _attackTypeDocsData.get<string>("GoldGet", "name");
            featherGetText = _attackTypeDocsData.get<string>("FeatherGet", "name");
            attackText = _attackTypeDocsData.get<string>("Attack", "name");
            critDamageText = _attackTypeDocsData.get<string>("CritDamage", "name");
            buyText = _attackTypeDocsData.get<string>("Buy", "name");
            rubyText = _attackTypeDocsData.get<string>("Ruby", "name");
        }
    }
    void Update() {
        // Every branch compares against the GameObject's name, so an instance fills only the text
        // that matches its own object. Any other name matches no branch and leaves the text
        // unchanged.
        if (gameObject.name == "AttackType0Text")
        {
            tx = GetComponent<Text>();
            tx.text = attackType0Name;
        }

        // Type 0 cannot be bought, so its button always reads "Lv Max".
        if (gameObject.name == "AttackType0ButtonText")
        {
            tx = GetComponent<Text>();
            tx.text = "Lv Max";
        }

        #region attackType1Option

        if (gameObject.name == "AttackType1Text")
        {
            tx = GetComponent<Text>();
            // "{0:n0}" rounds to a whole number with the culture's group separators. For example,
            // level 3 of 10 with an option of 12.4 gives "Lv : 3 / Lv : 10" and then "+ 12 %"
            // after the attack label.
            tx.text = attackType1Name +
                "\n" + "Lv : " + string.Format("{0:n0}", AttackTypeManager.attackType1Lv) + " / Lv : " + string.Format("{0:n0}", AttackTypeManager.attackType1MaxLv) +
                "\n" + attackText + " + " + string.Format("{0:n0}", AttackTypeManager.attackType1Option) + " %";
        }

        if (gameObject.name == "AttackType1ButtonText")
        {
            // The caption shows the buy label, the price, the ruby label and the per-level
            // increment. It uses the same level-below-cap test that AttackTypeButton applies
            // before buying.
            if(AttackTypeManager.attackType1Lv < AttackTypeManager.attackType1MaxLv)
            {
                tx = GetComponent<Text>();
                tx.text = buyText + "\n"+ string.Format("{0:n0}", AttackTypeManager.attackType1BuyRuby) + " " + rubyText + "\n+ " + string.Format("{0:n0}", AttackTypeManager.attackType1Increase) + " %";
            }

            // Only an exact match with the cap switches to "Lv Max". A level above the cap matches
            // neither branch and keeps the previous caption.
            if (AttackTypeManager.attackType1Lv == AttackTypeManager.attackType1MaxLv)
            {
                tx = GetComponent<Text>();
                tx.text = "Lv Max";
            }
        }

        #endregion

        #region attackType2Option

        // Type 2 uses the same layout as type 1, but its bonus line carries the crit damage label.
        if (gameObject.name == "AttackType2Text")
        {
            tx = GetComponent<Text>();
            tx.text = attackType2Name +
                "\n" + "Lv : " + string.Format("{0:n0}", AttackTypeManager.attackType2Lv) + " / Lv : " + string.Format("{0:n0}", AttackTypeManager.attackType2MaxLv) +
                "\n" + critDamageText + " + " + string.Format("{0:n0}", AttackTypeManager.attackType2Option) + " %";
        }

        if (gameObject.name == "AttackType2ButtonText")
        {
            if(AttackTypeManager.attackType2Lv < AttackTypeManager.attackType2MaxLv)
            {
                tx = GetComponent<Text>();
                tx.text = buyText +"\n"+ string.Format("{0:n0}", AttackTypeManager.attackType2BuyRuby) + " " + rubyText + "\n+ " + string.Format("{0:n0}", AttackTypeManager.attackType2Increase) + " %";
            }

            if (AttackTypeManager.attackType2Lv == AttackTypeManager.attackType2MaxLv)
            {
                tx = GetComponent<Text>();
                tx.text = "Lv Max";
            }
        }

        #endregion

        #region attackType3Option

        // Type 3's bonus line uses the gold-gain label.
        if (gameObject.name == "AttackType3Text")
        {
            tx = GetComponent<Text>();
            tx.text = attackType3Name +
                "\n" + "Lv : " + string.Format("{0:n0}", AttackTypeManager.attackType3Lv) + " / Lv : " + string.Format("{0:n0}", AttackTypeManager.attackType3MaxLv) +
                "\n" + goldGetText + " + " + string.Format("{0:n0}", AttackTypeManager.attackType3Option) + " %";
        }

        if (gameObject.name == "AttackType3ButtonText")
        {
            if (AttackTypeManager.attackType3Lv < AttackTypeManager.attackType3MaxLv)
            {
                tx = GetComponent<Text>();
                tx.text = buyText + "\n" + string.Format("{0:n0}", AttackTypeManager.attackType3BuyRuby) + " " + rubyText + "\n+ " + string.Format("{0:n0}", AttackTypeManager.attackType3Increase) + " %";
            }

            if (AttackTypeManager.attackType3Lv == AttackTypeManager.attackType3MaxLv)
            {
                tx = GetComponent<Text>();
                tx.text = "Lv Max";
            }
        }

        #endregion

        #region attackType4Option

        // Type 4's bonus line uses the feather-gain label. The same option value feeds the feather
        // drop figure in CharacterInformationText.
        if (gameObject.name == "AttackType4Text")
        {
            tx = GetComponent<Text>();
            tx.text = attackType4Name +
                "\n" + "Lv : " + string.Format("{0:n0}", AttackTypeManager.attackType4Lv) + " / Lv : " + string.Format("{0:n0}", AttackTypeManager.attackType4MaxLv) +
                "\n" + featherGetText + " + " + string.Format("{0:n0}", AttackTypeManager.attackType4Option) + " %";
        }

        if (gameObject.name == "AttackType4ButtonText")
        {
            if (AttackTypeManager.attackType4Lv < AttackTypeManager.attackType4MaxLv)
            {
                tx = GetComponent<Text>();
                tx.text = buyText + "\n" + string.Format("{0:n0}", AttackTypeManager.attackType4BuyRuby) + " " + rubyText + "\n+ " + string.Format("{0:n0}", AttackTypeManager.attackType4Increase) + " %";
            }

            if (AttackTypeManager.attackType4Lv == AttackTypeManager.attackType4MaxLv)
            {
                tx = GetComponent<Text>();
                tx.text = "Lv Max";
            }
        }

        #endregion
    }
}
