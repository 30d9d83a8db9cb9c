/*
 * Fills a UI Text with pet or buy-button labels, picked by this GameObject's name. Start loads the
 * display strings from the "Pet" sheet. Every frame, the Text is rebuilt from PetManager's static
 * levels, maximums, totals and costs. An object whose name matches none of the four cases keeps
 * its text unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class PetText : MonoBehaviour {

    private Text tx;

    private string pet1Name;
    private string pet2Name;

    private string pet1Option;
    private string pet2Option;

    private string ruby;
    private string buy;

    // Use this for initialization
    void Start () {

        // If the sheet is missing, every label stays null, and string concatenation treats null as
        // empty.
        DocsPin.DocsData petText = DocsPin.DocsRoot.findData("Pet");
        if (petText != null)
        {

            pet1Name = petText.get<string>("Pet_1", "Name");
            pet2Name = petText.get<string>("Pet_2", "Name");

            pet1Option = petText.get<string>("Pet_1Option", "Name");
            pet2Option = petText.get<string>("Pet_2Option", "Name");

            ruby = petText.get<string>("Ruby", "Name");
            buy = petText.get<string>("Buy", "Name");

        }

    }

    // Update is called once per frame
    void Update () {

        PetMenuText();

    }

    public void PetMenuText()
    {

        // Every branch looks up the Text again on every frame.
        if (gameObject.name == "PigText")
        {

            tx = GetComponent<Text>();
            // Builds three lines. For example, level 1234, max 2000 and total 6170 give "Name",
            // then "Lv : 1,234 / Lv : 2,000", then "Option + 6,170 %". The {0:n0} format adds the
            // current culture's digit grouping.
            tx.text = pet1Name + "\nLv : " + string.Format("{0:n0}", PetManager.pet1Lv) + " / Lv : " + string.Format("{0:n0}", PetManager.pet1MaxLv) + "\n" + pet1Option + " + " + string.Format("{0:n0}", PetManager.pet1Total) + " %";

        }

        if (gameObject.name == "PigButtonText")
        {

            tx = GetComponent<Text>();
            // The button shows the buy label, then the ruby cost followed by the ruby label, then
            // the bonus one more level adds.
            tx.text = buy + "\n" + string.Format("{0:n0}", PetManager.pet1IncreaseRuby) + ruby + "\n+ " + string.Format("{0:n0}", PetManager.pet1Increase) + " %";

        }

        if (gameObject.name == "OrcText")
        {

            tx = GetComponent<Text>();
            tx.text = pet2Name + "\nLv : " + string.Format("{0:n0}", PetManager.pet2Lv) + " / Lv : " + string.Format("{0:n0}", PetManager.pet2MaxLv) + "\n" + pet2Option + " + " + string.Format("{0:n0}", PetManager.pet2Total) + " %";

        }

        if (gameObject.name == "OrcButtonText")
        {

            tx = GetComponent<Text>();
            tx.text = buy + "\n" + string.Format("{0:n0}", PetManager.pet2IncreaseRuby) + ruby + "\n+ " + string.Format("{0:n0}", PetManager.pet2Increase) + " %";

        }

    }

}
