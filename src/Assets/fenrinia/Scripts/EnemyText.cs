/*
 * Shows one monster's name, attack, HP and gold drop, or a summon label, in a UI Text on the same
 * GameObject, and picks which by the GameObject's exact name. On Start it copies four shared label
 * strings and the name and three stats of 37 monsters, keyed Monster_0 to Monster_36, from the
 * DocsPin data set named Monster into fields. Every frame Update writes the summon label if the
 * object is named SummonText, then MonsterText compares the name against Monster0Text through
 * Monster36Text and writes a three-line stat block for the match. The loaded fields are the only
 * state the loading path and the display path share, so what is shown depends on setDocs having
 * run first.
 */
using UnityEngine;
using UnityEngine.UI;
using DocsPin;


/// <summary>
/// One instance drives one label. The same script can sit on many Text objects, and each chooses
/// its own content by its name, yet every instance loads the full set of 37 monsters in setDocs
/// even though it shows at most one of them.
/// </summary>
public class EnemyText : MonoBehaviour {

    /// <summary>
    /// Holds the Text component as a working reference. It is fetched again by GetComponent inside
    /// every matching branch, each frame, so its value never carries over between frames. The
    /// GameObject must carry a Text component for any matching branch to write.
    /// </summary>
    Text tx;


    /// <summary>
    /// Shared labels read from the AD, HP, GetGold and Summon entries. adText, hpText and
    /// getGoldText go before the values in every monster block, and summonText is shown alone on
    /// the SummonText object. They stay null until setDocs runs, and C# concatenation turns a null
    /// into an empty string, so a missing label prints nothing instead of throwing.
    /// </summary>
    string adText, hpText, getGoldText, summonText;
    /// <summary>
    /// For each index N from 0 to 36 the fields come in groups of four: name, attack, HP and gold
    /// drop. Each group is filled from the entry Monster_N and shown only by the object named
    /// MonsterNText. Adding a monster needs a new group here, a new read block in setDocs and a new
    /// branch in MonsterText, all with the same number.
    /// </summary>
    string monster0Name;
    /// <summary>
    /// Attack and HP are floats, read from EnemyAverageAD and EnemyHP, and shown rounded to whole
    /// numbers. A float keeps only about seven significant digits, so very large stats may not
    /// display exactly as stored.
    /// </summary>
    float monster0AD;
    float monster0HP;
    /// <summary>
    /// Gold is an unsigned 64-bit integer, so it cannot hold a negative amount, and whole values up
    /// to about 1.8e19 display exactly.
    /// </summary>
    ulong monster0DropGold;
    string monster1Name;
    float monster1AD;
    float monster1HP;
    ulong monster1DropGold;
    string monster2Name;
    float monster2AD;
    float monster2HP;
    ulong monster2DropGold;
    string monster3Name;
    float monster3AD;
    float monster3HP;
    ulong monster3DropGold;
    string monster4Name;
    float monster4AD;
    float monster4HP;
    ulong monster4DropGold;
    string monster5Name;
    float monster5AD;
    float monster5HP;
    ulong monster5DropGold;
    string monster6Name;
    float monster6AD;
    float monster6HP;
    ulong monster6DropGold;
    string monster7Name;
    float monster7AD;
    float monster7HP;
    ulong monster7DropGold;
    string monster8Name;
    float monster8AD;
    float monster8HP;
    ulong monster8DropGold;
    string monster9Name;
    float monster9AD;
    float monster9HP;
    ulong monster9DropGold;
    string monster10Name;
    float monster10AD;
    float monster10HP;
    ulong monster10DropGold;
    string monster11Name;
    float monster11AD;
    float monster11HP;
    ulong monster11DropGold;
    string monster12Name;
    float monster12AD;
    float monster12HP;
    ulong monster12DropGold;
    string monster13Name;
    float monster13AD;
    float monster13HP;
    ulong monster13DropGold;
    string monster14Name;
    float monster14AD;
    float monster14HP;
    ulong monster14DropGold;
    string monster15Name;
    float monster15AD;
    float monster15HP;
    ulong monster15DropGold;
    string monster16Name;
    float monster16AD;
    float monster16HP;
    ulong monster16DropGold;
    string monster17Name;
    float monster17AD;
    float monster17HP;
    ulong monster17DropGold;
    string monster18Name;
    float monster18AD;
    float monster18HP;
    ulong monster18DropGold;
    string monster19Name;
    float monster19AD;
    float monster19HP;
    ulong monster19DropGold;
    string monster20Name;
    float monster20AD;
    float monster20HP;
    ulong monster20DropGold;
    string monster21Name;
    float monster21AD;
    float monster21HP;
    ulong monster21DropGold;
    string monster22Name;
    float monster22AD;
    float monster22HP;
    ulong monster22DropGold;
    string monster23Name;
    float monster23AD;
    float monster23HP;
    ulong monster23DropGold;
    string monster24Name;
    float monster24AD;
    float monster24HP;
    ulong monster24DropGold;
    string monster25Name;
    float monster25AD;
    float monster25HP;
    ulong monster25DropGold;
    string monster26Name;
    float monster26AD;
    float monster26HP;
    ulong monster26DropGold;
    string monster27Name;
    float monster27AD;
    float monster27HP;
    ulong monster27DropGold;
    string monster28Name;
    float monster28AD;
    float monster28HP;
    ulong monster28DropGold;
    string monster29Name;
    float monster29AD;
    float monster29HP;
    ulong monster29DropGold;
    string monster30Name;
    float monster30AD;
    float monster30HP;
    ulong monster30DropGold;
    string monster31Name;
    float monster31AD;
    float monster31HP;
    ulong monster31DropGold;
    string monster32Name;
    float monster32AD;
    float monster32HP;
    ulong monster32DropGold;
    string monster33Name;
    float monster33AD;
    float monster33HP;
    ulong monster33DropGold;
    string monster34Name;
    float monster34AD;
    float monster34HP;
    ulong monster34DropGold;
    string monster35Name;
    float monster35AD;
    float monster35HP;
    ulong monster35DropGold;
    string monster36Name;
    float monster36AD;
    float monster36HP;
    /// <summary>
    /// This is the last group. Index 36 is the highest that any read in setDocs or any branch in
    /// MonsterText handles, so an object named Monster37Text would show nothing.
    /// </summary>
    ulong monster36DropGold;

    /// <summary>
    /// Unity calls Start once, before this behaviour's first Update, so the fields are filled
    /// before the first text is built.
    /// </summary>
    void Start () {

        // This is the only call to setDocs in the class, so the data is read once. Later changes
        // to the Monster set are not picked up unless something calls setDocs again, which its
        // public access allows.
        setDocs();
    }
	
	// Update is called once per frame
	void Update () {

        // The comparison is exact and case-sensitive. A copy the editor renamed with a numbered
        // suffix matches neither this nor any monster name, so it keeps whatever text it already
        // had.
        if (this.gameObject.name == "SummonText")
        {
            // The component is looked up every frame while this object is SummonText, the same
            // pattern the monster branches use.
            tx = GetComponent<Text>();
            // The same loaded string is written again every frame. The work repeats, but the
            // display stays constant after Start unless setDocs runs again.
            tx.text = summonText;
        }

        // This runs for every object, including SummonText. No monster name equals SummonText, so
        // none of its branches fires there and the summon label set above stays.
        MonsterText();
        

    }

    /// <summary>
    /// Builds the stat block for the monster whose number is in this GameObject's name. The 37
    /// checks are separate ifs, not else-ifs, so all of them are evaluated on each call, but a name
    /// can equal only one literal, so at most one branch writes. The block has three lines: the
    /// monster name; the attack and HP labels with their values; and the gold label with its value.
    /// For example, with name M, labels A, H and G, attack 1234.6, HP 20000 and gold 1500000, the
    /// lines are M, then A : 1,235, H : 20,000, then G : 1,500,000 in a culture that groups with
    /// commas.
    /// </summary>
    public void MonsterText()
    {
        
        // Index 0 branch. Every branch after it repeats this shape exactly, changing only the
        // number in the object name and in the four fields it reads.
        if (this.gameObject.name == "Monster0Text")
        {
            // The component is fetched inside the branch, so an object whose name matches nothing
            // never looks it up here.
            tx = GetComponent<Text>();
            // The {0:n0} format groups thousands and rounds away the decimals, using the current
            // culture's separators. The same data can therefore show 1,235 in one locale and 1.235
            // in another. Attack and HP are rounded; the ulong gold value has no fraction to lose.
            tx.text = monster0Name + "\n" + adText + " : " + string.Format("{0:n0}", monster0AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster0HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster0DropGold);

        }

        // Index 1 branch. Monster1Text matches only this exact string and not Monster10Text
        // through Monster19Text, because the whole name is compared, not a prefix.
        if (this.gameObject.name == "Monster1Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster1Name + "\n" + adText + " : " + string.Format("{0:n0}", monster1AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster1HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster1DropGold);

        }

        if (this.gameObject.name == "Monster2Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster2Name + "\n" + adText + " : " + string.Format("{0:n0}", monster2AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster2HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster2DropGold);

        }

        if (this.gameObject.name == "Monster3Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster3Name + "\n" + adText + " : " + string.Format("{0:n0}", monster3AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster3HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster3DropGold);

        }

        if (this.gameObject.name == "Monster4Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster4Name + "\n" + adText + " : " + string.Format("{0:n0}", monster4AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster4HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster4DropGold);

        }

        if (this.gameObject.name == "Monster5Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster5Name + "\n" + adText + " : " + string.Format("{0:n0}", monster5AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster5HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster5DropGold);

        }

        if (this.gameObject.name == "Monster6Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster6Name + "\n" + adText + " : " + string.Format("{0:n0}", monster6AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster6HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster6DropGold);

        }

        if (this.gameObject.name == "Monster7Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster7Name + "\n" + adText + " : " + string.Format("{0:n0}", monster7AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster7HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster7DropGold);

        }

        if (this.gameObject.name == "Monster8Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster8Name + "\n" + adText + " : " + string.Format("{0:n0}", monster8AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster8HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster8DropGold);

        }

        if (this.gameObject.name == "Monster9Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster9Name + "\n" + adText + " : " + string.Format("{0:n0}", monster9AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster9HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster9DropGold);

        }

        // Two-digit indices start here. They need no special handling because each check compares
        // the full object name.
        if (this.gameObject.name == "Monster10Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster10Name + "\n" + adText + " : " + string.Format("{0:n0}", monster10AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster10HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster10DropGold);

        }

        if (this.gameObject.name == "Monster11Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster11Name + "\n" + adText + " : " + string.Format("{0:n0}", monster11AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster11HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster11DropGold);

        }

        if (this.gameObject.name == "Monster12Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster12Name + "\n" + adText + " : " + string.Format("{0:n0}", monster12AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster12HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster12DropGold);

        }

        if (this.gameObject.name == "Monster13Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster13Name + "\n" + adText + " : " + string.Format("{0:n0}", monster13AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster13HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster13DropGold);

        }

        if (this.gameObject.name == "Monster14Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster14Name + "\n" + adText + " : " + string.Format("{0:n0}", monster14AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster14HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster14DropGold);

        }

        if (this.gameObject.name == "Monster15Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster15Name + "\n" + adText + " : " + string.Format("{0:n0}", monster15AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster15HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster15DropGold);

        }

        if (this.gameObject.name == "Monster16Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster16Name + "\n" + adText + " : " + string.Format("{0:n0}", monster16AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster16HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster16DropGold);

        }

        if (this.gameObject.name == "Monster17Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster17Name + "\n" + adText + " : " + string.Format("{0:n0}", monster17AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster17HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster17DropGold);

        }

        if (this.gameObject.name == "Monster18Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster18Name + "\n" + adText + " : " + string.Format("{0:n0}", monster18AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster18HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster18DropGold);

        }

        if (this.gameObject.name == "Monster19Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster19Name + "\n" + adText + " : " + string.Format("{0:n0}", monster19AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster19HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster19DropGold);

        }

        // Index 20 branch. Like every other branch, it reads only the group numbered 20, so a
        // wrong number in the name string would show another monster's stats.
        if (this.gameObject.name == "Monster20Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster20Name + "\n" + adText + " : " + string.Format("{0:n0}", monster20AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster20HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster20DropGold);

        }

        if (this.gameObject.name == "Monster21Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster21Name + "\n" + adText + " : " + string.Format("{0:n0}", monster21AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster21HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster21DropGold);

        }

        if (this.gameObject.name == "Monster22Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster22Name + "\n" + adText + " : " + string.Format("{0:n0}", monster22AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster22HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster22DropGold);

        }

        if (this.gameObject.name == "Monster23Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster23Name + "\n" + adText + " : " + string.Format("{0:n0}", monster23AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster23HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster23DropGold);

        }

        if (this.gameObject.name == "Monster24Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster24Name + "\n" + adText + " : " + string.Format("{0:n0}", monster24AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster24HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster24DropGold);

        }

        if (this.gameObject.name == "Monster25Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster25Name + "\n" + adText + " : " + string.Format("{0:n0}", monster25AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster25HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster25DropGold);

        }

        if (this.gameObject.name == "Monster26Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster26Name + "\n" + adText + " : " + string.Format("{0:n0}", monster26AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster26HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster26DropGold);

        }

        if (this.gameObject.name == "Monster27Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster27Name + "\n" + adText + " : " + string.Format("{0:n0}", monster27AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster27HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster27DropGold);

        }

        if (this.gameObject.name == "Monster28Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster28Name + "\n" + adText + " : " + string.Format("{0:n0}", monster28AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster28HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster28DropGold);

        }

        if (this.gameObject.name == "Monster29Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster29Name + "\n" + adText + " : " + string.Format("{0:n0}", monster29AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster29HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster29DropGold);

        }

        // Index 30 branch. It follows the same three-line format, so labels and separators stay
        // consistent across all monsters.
        if (this.gameObject.name == "Monster30Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster30Name + "\n" + adText + " : " + string.Format("{0:n0}", monster30AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster30HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster30DropGold);

        }

        if (this.gameObject.name == "Monster31Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster31Name + "\n" + adText + " : " + string.Format("{0:n0}", monster31AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster31HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster31DropGold);

        }

        if (this.gameObject.name == "Monster32Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster32Name + "\n" + adText + " : " + string.Format("{0:n0}", monster32AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster32HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster32DropGold);

        }

        if (this.gameObject.name == "Monster33Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster33Name + "\n" + adText + " : " + string.Format("{0:n0}", monster33AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster33HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster33DropGold);

        }

        if (this.gameObject.name == "Monster34Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster34Name + "\n" + adText + " : " + string.Format("{0:n0}", monster34AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster34HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster34DropGold);

        }

        if (this.gameObject.name == "Monster35Text")
        {
            tx = GetComponent<Text>();
            tx.text = monster35Name + "\n" + adText + " : " + string.Format("{0:n0}", monster35AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster35HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster35DropGold);

        }

        // Last branch. The object named Monster36Text reads the group loaded from Monster_36, the
        // highest index in setDocs.
        if (this.gameObject.name == "Monster36Text")
        {
            tx = GetComponent<Text>();
            // If setDocs has not filled these fields, the float and ulong values are 0 and show as
            // 0, and a null name gives an empty first line. The block still keeps its three-line
            // shape.
            tx.text = monster36Name + "\n" + adText + " : " + string.Format("{0:n0}", monster36AD) + ", "
                + hpText + " : " + string.Format("{0:n0}", monster36HP)
                + "\n" + getGoldText + " : " + string.Format("{0:n0}", monster36DropGold);

        }
    }

    /// <summary>
    /// Copies the label and monster values out of the DocsPin data into fields in a fixed order:
    /// the four labels first, then the four values of each monster from 0 to 36. Each call reads
    /// the whole set again, so a later call refreshes what Update and MonsterText show from the
    /// next frame on.
    /// </summary>
    public void setDocs()
    {
        // Every read below goes through this one DocsData, found by the name Monster, so labels
        // and monsters come from the same set.
        DocsData getDocs = DocsRoot.findData("Monster");

        // For each read, the first argument names the entry and the second names the field. The
        // labels use the name field, which is also the field that holds each monster's display
        // name.
        adText = getDocs.get<string>("AD", "name");
        hpText = getDocs.get<string>("HP", "name");
        getGoldText = getDocs.get<string>("GetGold", "name");
        // Only the SummonText object displays summonText. The other three labels are used by every
        // monster block.
        summonText = getDocs.get<string>("Summon", "name");


            // Keys here have the form Monster_N with an underscore, while the object names in
            // MonsterText have the form MonsterNText. Both numbers must agree for a monster's data
            // to reach its label.
            monster0Name = getDocs.get<string>("Monster_0", "name");
            // The type argument of get sets the type the value is read as: string for the name,
            // float for attack and HP, and ulong for gold. These match the field types declared
            // above.
            monster0AD = getDocs.get<float>("Monster_0", "EnemyAverageAD");
            monster0HP = getDocs.get<float>("Monster_0", "EnemyHP");
            // Gold is read as ulong, the same type as the field, so whole amounts reach the
            // display without any conversion.
            monster0DropGold = getDocs.get<ulong>("Monster_0", "EnemyDropGold");
            
            // The same four reads for Monster_1. Each block down to Monster_36 repeats this
            // pattern without a loop, so a skipped or mistyped key affects only that one monster.
            monster1Name = getDocs.get<string>("Monster_1", "name");
            monster1AD = getDocs.get<float>("Monster_1", "EnemyAverageAD");
            monster1HP = getDocs.get<float>("Monster_1", "EnemyHP");
            monster1DropGold = getDocs.get<ulong>("Monster_1", "EnemyDropGold");
            
            monster2Name = getDocs.get<string>("Monster_2", "name");
            monster2AD = getDocs.get<float>("Monster_2", "EnemyAverageAD");
            monster2HP = getDocs.get<float>("Monster_2", "EnemyHP");
            monster2DropGold = getDocs.get<ulong>("Monster_2", "EnemyDropGold");
            
            monster3Name = getDocs.get<string>("Monster_3", "name");
            monster3AD = getDocs.get<float>("Monster_3", "EnemyAverageAD");
            monster3HP = getDocs.get<float>("Monster_3", "EnemyHP");
            monster3DropGold = getDocs.get<ulong>("Monster_3", "EnemyDropGold");
            
            monster4Name = getDocs.get<string>("Monster_4", "name");
            monster4AD = getDocs.get<float>("Monster_4", "EnemyAverageAD");
            monster4HP = getDocs.get<float>("Monster_4", "EnemyHP");
            monster4DropGold = getDocs.get<ulong>("Monster_4", "EnemyDropGold");
            
            monster5Name = getDocs.get<string>("Monster_5", "name");
            monster5AD = getDocs.get<float>("Monster_5", "EnemyAverageAD");
            monster5HP = getDocs.get<float>("Monster_5", "EnemyHP");
            monster5DropGold = getDocs.get<ulong>("Monster_5", "EnemyDropGold");
            
            monster6Name = getDocs.get<string>("Monster_6", "name");
            monster6AD = getDocs.get<float>("Monster_6", "EnemyAverageAD");
            monster6HP = getDocs.get<float>("Monster_6", "EnemyHP");
            monster6DropGold = getDocs.get<ulong>("Monster_6", "EnemyDropGold");
            
            monster7Name = getDocs.get<string>("Monster_7", "name");
            monster7AD = getDocs.get<float>("Monster_7", "EnemyAverageAD");
            monster7HP = getDocs.get<float>("Monster_7", "EnemyHP");
            monster7DropGold = getDocs.get<ulong>("Monster_7", "EnemyDropGold");
            
            monster8Name = getDocs.get<string>("Monster_8", "name");
            monster8AD = getDocs.get<float>("Monster_8", "EnemyAverageAD");
            monster8HP = getDocs.get<float>("Monster_8", "EnemyHP");
            monster8DropGold = getDocs.get<ulong>("Monster_8", "EnemyDropGold");
            
            monster9Name = getDocs.get<string>("Monster_9", "name");
            monster9AD = getDocs.get<float>("Monster_9", "EnemyAverageAD");
            monster9HP = getDocs.get<float>("Monster_9", "EnemyHP");
            monster9DropGold = getDocs.get<ulong>("Monster_9", "EnemyDropGold");
            
            // The two-digit keys start here. Each key string is written out in full for all four
            // reads of its monster.
            monster10Name = getDocs.get<string>("Monster_10", "name");
            monster10AD = getDocs.get<float>("Monster_10", "EnemyAverageAD");
            monster10HP = getDocs.get<float>("Monster_10", "EnemyHP");
            monster10DropGold = getDocs.get<ulong>("Monster_10", "EnemyDropGold");
            
            monster11Name = getDocs.get<string>("Monster_11", "name");
            monster11AD = getDocs.get<float>("Monster_11", "EnemyAverageAD");
            monster11HP = getDocs.get<float>("Monster_11", "EnemyHP");
            monster11DropGold = getDocs.get<ulong>("Monster_11", "EnemyDropGold");
            
            monster12Name = getDocs.get<string>("Monster_12", "name");
            monster12AD = getDocs.get<float>("Monster_12", "EnemyAverageAD");
            monster12HP = getDocs.get<float>("Monster_12", "EnemyHP");
            monster12DropGold = getDocs.get<ulong>("Monster_12", "EnemyDropGold");
            
            monster13Name = getDocs.get<string>("Monster_13", "name");
            monster13AD = getDocs.get<float>("Monster_13", "EnemyAverageAD");
            monster13HP = getDocs.get<float>("Monster_13", "EnemyHP");
            monster13DropGold = getDocs.get<ulong>("Monster_13", "EnemyDropGold");
            
            monster14Name = getDocs.get<string>("Monster_14", "name");
            monster14AD = getDocs.get<float>("Monster_14", "EnemyAverageAD");
            monster14HP = getDocs.get<float>("Monster_14", "EnemyHP");
            monster14DropGold = getDocs.get<ulong>("Monster_14", "EnemyDropGold");
            
            monster15Name = getDocs.get<string>("Monster_15", "name");
            monster15AD = getDocs.get<float>("Monster_15", "EnemyAverageAD");
            monster15HP = getDocs.get<float>("Monster_15", "EnemyHP");
            monster15DropGold = getDocs.get<ulong>("Monster_15", "EnemyDropGold");
            
            monster16Name = getDocs.get<string>("Monster_16", "name");
            monster16AD = getDocs.get<float>("Monster_16", "EnemyAverageAD");
            monster16HP = getDocs.get<float>("Monster_16", "EnemyHP");
            monster16DropGold = getDocs.get<ulong>("Monster_16", "EnemyDropGold");
            
            monster17Name = getDocs.get<string>("Monster_17", "name");
            monster17AD = getDocs.get<float>("Monster_17", "EnemyAverageAD");
            monster17HP = getDocs.get<float>("Monster_17", "EnemyHP");
            monster17DropGold = getDocs.get<ulong>("Monster_17", "EnemyDropGold");
            
            monster18Name = getDocs.get<string>("Monster_18", "name");
            monster18AD = getDocs.get<float>("Monster_18", "EnemyAverageAD");
            monster18HP = getDocs.get<float>("Monster_18", "EnemyHP");
            monster18DropGold = getDocs.get<ulong>("Monster_18", "EnemyDropGold");
            
            monster19Name = getDocs.get<string>("Monster_19", "name");
            monster19AD = getDocs.get<float>("Monster_19", "EnemyAverageAD");
            monster19HP = getDocs.get<float>("Monster_19", "EnemyHP");
            monster19DropGold = getDocs.get<ulong>("Monster_19", "EnemyDropGold");
            
            // Index 20 block. It fills the group that the Monster20Text branch displays.
            monster20Name = getDocs.get<string>("Monster_20", "name");
            monster20AD = getDocs.get<float>("Monster_20", "EnemyAverageAD");
            monster20HP = getDocs.get<float>("Monster_20", "EnemyHP");
            monster20DropGold = getDocs.get<ulong>("Monster_20", "EnemyDropGold");
            
            monster21Name = getDocs.get<string>("Monster_21", "name");
            monster21AD = getDocs.get<float>("Monster_21", "EnemyAverageAD");
            monster21HP = getDocs.get<float>("Monster_21", "EnemyHP");
            monster21DropGold = getDocs.get<ulong>("Monster_21", "EnemyDropGold");
            
            monster22Name = getDocs.get<string>("Monster_22", "name");
            monster22AD = getDocs.get<float>("Monster_22", "EnemyAverageAD");
            monster22HP = getDocs.get<float>("Monster_22", "EnemyHP");
            monster22DropGold = getDocs.get<ulong>("Monster_22", "EnemyDropGold");
            
            monster23Name = getDocs.get<string>("Monster_23", "name");
            monster23AD = getDocs.get<float>("Monster_23", "EnemyAverageAD");
            monster23HP = getDocs.get<float>("Monster_23", "EnemyHP");
            monster23DropGold = getDocs.get<ulong>("Monster_23", "EnemyDropGold");
            
            monster24Name = getDocs.get<string>("Monster_24", "name");
            monster24AD = getDocs.get<float>("Monster_24", "EnemyAverageAD");
            monster24HP = getDocs.get<float>("Monster_24", "EnemyHP");
            monster24DropGold = getDocs.get<ulong>("Monster_24", "EnemyDropGold");
            
            monster25Name = getDocs.get<string>("Monster_25", "name");
            monster25AD = getDocs.get<float>("Monster_25", "EnemyAverageAD");
            monster25HP = getDocs.get<float>("Monster_25", "EnemyHP");
            monster25DropGold = getDocs.get<ulong>("Monster_25", "EnemyDropGold");
            
            monster26Name = getDocs.get<string>("Monster_26", "name");
            monster26AD = getDocs.get<float>("Monster_26", "EnemyAverageAD");
            monster26HP = getDocs.get<float>("Monster_26", "EnemyHP");
            monster26DropGold = getDocs.get<ulong>("Monster_26", "EnemyDropGold");
            
            monster27Name = getDocs.get<string>("Monster_27", "name");
            monster27AD = getDocs.get<float>("Monster_27", "EnemyAverageAD");
            monster27HP = getDocs.get<float>("Monster_27", "EnemyHP");
            monster27DropGold = getDocs.get<ulong>("Monster_27", "EnemyDropGold");
            
            monster28Name = getDocs.get<string>("Monster_28", "name");
            monster28AD = getDocs.get<float>("Monster_28", "EnemyAverageAD");
            monster28HP = getDocs.get<float>("Monster_28", "EnemyHP");
            monster28DropGold = getDocs.get<ulong>("Monster_28", "EnemyDropGold");
            
            monster29Name = getDocs.get<string>("Monster_29", "name");
            monster29AD = getDocs.get<float>("Monster_29", "EnemyAverageAD");
            monster29HP = getDocs.get<float>("Monster_29", "EnemyHP");
            monster29DropGold = getDocs.get<ulong>("Monster_29", "EnemyDropGold");
            
            monster30Name = getDocs.get<string>("Monster_30", "name");
            monster30AD = getDocs.get<float>("Monster_30", "EnemyAverageAD");
            monster30HP = getDocs.get<float>("Monster_30", "EnemyHP");
            monster30DropGold = getDocs.get<ulong>("Monster_30", "EnemyDropGold");
            
            monster31Name = getDocs.get<string>("Monster_31", "name");
            monster31AD = getDocs.get<float>("Monster_31", "EnemyAverageAD");
            monster31HP = getDocs.get<float>("Monster_31", "EnemyHP");
            monster31DropGold = getDocs.get<ulong>("Monster_31", "EnemyDropGold");
            
            monster32Name = getDocs.get<string>("Monster_32", "name");
            monster32AD = getDocs.get<float>("Monster_32", "EnemyAverageAD");
            monster32HP = getDocs.get<float>("Monster_32", "EnemyHP");
            monster32DropGold = getDocs.get<ulong>("Monster_32", "EnemyDropGold");
            
            monster33Name = getDocs.get<string>("Monster_33", "name");
            monster33AD = getDocs.get<float>("Monster_33", "EnemyAverageAD");
            monster33HP = getDocs.get<float>("Monster_33", "EnemyHP");
            monster33DropGold = getDocs.get<ulong>("Monster_33", "EnemyDropGold");
            
            monster34Name = getDocs.get<string>("Monster_34", "name");
            monster34AD = getDocs.get<float>("Monster_34", "EnemyAverageAD");
            monster34HP = getDocs.get<float>("Monster_34", "EnemyHP");
            monster34DropGold = getDocs.get<ulong>("Monster_34", "EnemyDropGold");
            
            monster35Name = getDocs.get<string>("Monster_35", "name");
            monster35AD = getDocs.get<float>("Monster_35", "EnemyAverageAD");
            monster35HP = getDocs.get<float>("Monster_35", "EnemyHP");
            monster35DropGold = getDocs.get<ulong>("Monster_35", "EnemyDropGold");
            
            // Final block, Monster_36. The index range 0 to 36 here matches the field groups and
            // the branches in MonsterText.
            monster36Name = getDocs.get<string>("Monster_36", "name");
            monster36AD = getDocs.get<float>("Monster_36", "EnemyAverageAD");
            monster36HP = getDocs.get<float>("Monster_36", "EnemyHP");
            // After this read every field is set, and the next Update rebuilds the text from them.
            monster36DropGold = getDocs.get<ulong>("Monster_36", "EnemyDropGold");


    }
}
