/*
 * Defines ten progress strings for each of eighteen logo sets, held in static fields and mirrored
 * in PlayerPrefs under keys spelled like the fields, such as "usLvl3". The constructor runs when
 * CompletedLOGOsManager starts. It sets every static field to a string of twenty '0' characters.
 * It also writes that string to the ten keys of any set whose level-1 key is absent, so saved
 * progress is seeded once and then left alone. Character i of a stored string becomes '1' once
 * CompletedLOGOsManager.OnLogoIdentified marks logo i of that level.
 */
using UnityEngine;

/// <summary>
/// Instances carry no state because every field is static. Constructing one serves only to run the
/// initialisation below, and each construction reassigns all 180 fields.
/// </summary>
public class Level
{
    // INdia logo
    public static string inLvl1;
    public static string inLvl2;
    public static string inLvl3;
    public static string inLvl4;
    public static string inLvl5;
    public static string inLvl6;
    public static string inLvl7;
    public static string inLvl8;
    public static string inLvl9;
    public static string inLvl10;

    // USA logo
    public static string usLvl1;
    public static string usLvl2;
    public static string usLvl3;
    public static string usLvl4;
    public static string usLvl5;
    public static string usLvl6;
    public static string usLvl7;
    public static string usLvl8;
    public static string usLvl9;
    public static string usLvl10;

    // UK logo
    public static string ukLvl1;
    public static string ukLvl2;
    public static string ukLvl3;
    public static string ukLvl4;
    public static string ukLvl5;
    public static string ukLvl6;
    public static string ukLvl7;
    public static string ukLvl8;
    public static string ukLvl9;
    public static string ukLvl10;

    // Australia logo
    public static string auLvl1;
    public static string auLvl2;
    public static string auLvl3;
    public static string auLvl4;
    public static string auLvl5;
    public static string auLvl6;
    public static string auLvl7;
    public static string auLvl8;
    public static string auLvl9;
    public static string auLvl10;

    // Canada logo
    public static string caLvl1;
    public static string caLvl2;
    public static string caLvl3;
    public static string caLvl4;
    public static string caLvl5;
    public static string caLvl6;
    public static string caLvl7;
    public static string caLvl8;
    public static string caLvl9;
    public static string caLvl10;

    // Intialize Level 
    public static string initLvl1;
    public static string initLvl2;
    public static string initLvl3;
    public static string initLvl4;
    public static string initLvl5;
    public static string initLvl6;
    public static string initLvl7;
    public static string initLvl8;
    public static string initLvl9;
    public static string initLvl10;

    // Fam Level
    public static string famLvl1;
    public static string famLvl2;
    public static string famLvl3;
    public static string famLvl4;
    public static string famLvl5;
    public static string famLvl6;
    public static string famLvl7;
    public static string famLvl8;
    public static string famLvl9;
    public static string famLvl10;

    // auto Level
    public static string autoLvl1;
    public static string autoLvl2;
    public static string autoLvl3;
    public static string autoLvl4;
    public static string autoLvl5;
    public static string autoLvl6;
    public static string autoLvl7;
    public static string autoLvl8;
    public static string autoLvl9;
    public static string autoLvl10;

    // China Level
    public static string chinaLvl1;
    public static string chinaLvl2;
    public static string chinaLvl3;
    public static string chinaLvl4;
    public static string chinaLvl5;
    public static string chinaLvl6;
    public static string chinaLvl7;
    public static string chinaLvl8;
    public static string chinaLvl9;
    public static string chinaLvl10;

    // Japan Level
    public static string japanLvl1;
    public static string japanLvl2;
    public static string japanLvl3;
    public static string japanLvl4;
    public static string japanLvl5;
    public static string japanLvl6;
    public static string japanLvl7;
    public static string japanLvl8;
    public static string japanLvl9;
    public static string japanLvl10;

    // Sea Level
    public static string seaLvl1;
    public static string seaLvl2;
    public static string seaLvl3;
    public static string seaLvl4;
    public static string seaLvl5;
    public static string seaLvl6;
    public static string seaLvl7;
    public static string seaLvl8;
    public static string seaLvl9;
    public static string seaLvl10;

    // SouthEastAmerica Level
    public static string southeastamericaLvl1;
    public static string southeastamericaLvl2;
    public static string southeastamericaLvl3;
    public static string southeastamericaLvl4;
    public static string southeastamericaLvl5;
    public static string southeastamericaLvl6;
    public static string southeastamericaLvl7;
    public static string southeastamericaLvl8;
    public static string southeastamericaLvl9;
    public static string southeastamericaLvl10;

    // Sports Level
    public static string sportsLvl1;
    public static string sportsLvl2;
    public static string sportsLvl3;
    public static string sportsLvl4;
    public static string sportsLvl5;
    public static string sportsLvl6;
    public static string sportsLvl7;
    public static string sportsLvl8;
    public static string sportsLvl9;
    public static string sportsLvl10;

    // Airlines Level
    public static string airlinesLvl1;
    public static string airlinesLvl2;
    public static string airlinesLvl3;
    public static string airlinesLvl4;
    public static string airlinesLvl5;
    public static string airlinesLvl6;
    public static string airlinesLvl7;
    public static string airlinesLvl8;
    public static string airlinesLvl9;
    public static string airlinesLvl10;

    // LuxuryBrands Level
    public static string lxbrandsLvl1;
    public static string lxbrandsLvl2;
    public static string lxbrandsLvl3;
    public static string lxbrandsLvl4;
    public static string lxbrandsLvl5;
    public static string lxbrandsLvl6;
    public static string lxbrandsLvl7;
    public static string lxbrandsLvl8;
    public static string lxbrandsLvl9;
    public static string lxbrandsLvl10;

    // Restaurant Level
    public static string restaurantLvl1;
    public static string restaurantLvl2;
    public static string restaurantLvl3;
    public static string restaurantLvl4;
    public static string restaurantLvl5;
    public static string restaurantLvl6;
    public static string restaurantLvl7;
    public static string restaurantLvl8;
    public static string restaurantLvl9;
    public static string restaurantLvl10;

    // food Level
    public static string foodLvl1;
    public static string foodLvl2;
    public static string foodLvl3;
    public static string foodLvl4;
    public static string foodLvl5;
    public static string foodLvl6;
    public static string foodLvl7;
    public static string foodLvl8;
    public static string foodLvl9;
    public static string foodLvl10;

    // Financial Level
    public static string financialLvl1;
    public static string financialLvl2;
    public static string financialLvl3;
    public static string financialLvl4;
    public static string financialLvl5;
    public static string financialLvl6;
    public static string financialLvl7;
    public static string financialLvl8;
    public static string financialLvl9;
    public static string financialLvl10;


    /// <summary>
    /// Two independent steps run here. First the static fields are reset, then PlayerPrefs is
    /// filled only where a set is missing. The static fields end at zeros regardless of what
    /// PlayerPrefs holds.
    /// </summary>
    public Level()
    {
        // Twenty positions allow at most twenty logos per level to be marked. OnLogoIdentified
        // only replaces existing characters, so a logo index of 20 or higher changes nothing.
        string binaryData = "00000000000000000000";

        // Assigning from 10 down to 1 has no effect on the result. Strings are immutable, so the
        // ten fields sharing one instance cannot influence each other.
        inLvl10 = binaryData;
        inLvl9 = binaryData;
        inLvl8 = binaryData;
        inLvl7 = binaryData;
        inLvl6 = binaryData;
        inLvl5 = binaryData;
        inLvl4 = binaryData;
        inLvl3 = binaryData;
        inLvl2 = binaryData;
        inLvl1 = binaryData;

        // Changing this local alters only the us static fields; the PlayerPrefs seeding for the
        // usLvl keys below writes binaryData instead.
        string binaryData1 = "00000000000000000000";
        usLvl10 = binaryData1;
        usLvl9 = binaryData1;
        usLvl8 = binaryData1;
        usLvl7 = binaryData1;
        usLvl6 = binaryData1;
        usLvl5 = binaryData1;
        usLvl4 = binaryData1;
        usLvl3 = binaryData1;
        usLvl2 = binaryData1;
        usLvl1 = binaryData1;

        // The uk fields take a local of identical content; like the others, it is not the value
        // written to the ukLvl keys.
        string binaryData2 = "00000000000000000000";

        ukLvl10 = binaryData2;
        ukLvl9 = binaryData2;
        ukLvl8 = binaryData2;
        ukLvl7 = binaryData2;
        ukLvl6 = binaryData2;
        ukLvl5 = binaryData2;
        ukLvl4 = binaryData2;
        ukLvl3 = binaryData2;
        ukLvl2 = binaryData2;
        ukLvl1 = binaryData2;

        // After this block, auLvl1 through auLvl10 all start with no logo marked.
        string binaryData3 = "00000000000000000000";

        auLvl10 = binaryData3;
        auLvl9 = binaryData3;
        auLvl8 = binaryData3;
        auLvl7 = binaryData3;
        auLvl6 = binaryData3;
        auLvl5 = binaryData3;
        auLvl4 = binaryData3;
        auLvl3 = binaryData3;
        auLvl2 = binaryData3;
        auLvl1 = binaryData3;

        // After this block, caLvl1 to caLvl10 each hold twenty '0' characters.
        string binaryData4 = "00000000000000000000";

        caLvl10 = binaryData4;
        caLvl9 = binaryData4;
        caLvl8 = binaryData4;
        caLvl7 = binaryData4;
        caLvl6 = binaryData4;
        caLvl5 = binaryData4;
        caLvl4 = binaryData4;
        caLvl3 = binaryData4;
        caLvl2 = binaryData4;
        caLvl1 = binaryData4;

        // The init fields are reset on every construction, even when their PlayerPrefs
        // counterparts already show progress.
        string binaryData5 = "00000000000000000000";

        initLvl10 = binaryData5;
        initLvl9 = binaryData5;
        initLvl8 = binaryData5;
        initLvl7 = binaryData5;
        initLvl6 = binaryData5;
        initLvl5 = binaryData5;
        initLvl4 = binaryData5;
        initLvl3 = binaryData5;
        initLvl2 = binaryData5;
        initLvl1 = binaryData5;

        // The fam local is twenty characters long, matching the length of the seeded PlayerPrefs
        // strings.
        string binaryData6 = "00000000000000000000";

        famLvl10 = binaryData6;
        famLvl9 = binaryData6;
        famLvl8 = binaryData6;
        famLvl7 = binaryData6;
        famLvl6 = binaryData6;
        famLvl5 = binaryData6;
        famLvl4 = binaryData6;
        famLvl3 = binaryData6;
        famLvl2 = binaryData6;
        famLvl1 = binaryData6;

        // A '1' never appears in the auto fields here, because this constructor writes only zeros
        // to the static fields.
        string binaryData7 = "00000000000000000000";

        autoLvl10 = binaryData7;
        autoLvl9 = binaryData7;
        autoLvl8 = binaryData7;
        autoLvl7 = binaryData7;
        autoLvl6 = binaryData7;
        autoLvl5 = binaryData7;
        autoLvl4 = binaryData7;
        autoLvl3 = binaryData7;
        autoLvl2 = binaryData7;
        autoLvl1 = binaryData7;

        // The china fields are assigned in the same descending order, which has no effect on the
        // result.
        string binaryData8 = "00000000000000000000";

        chinaLvl10 = binaryData8;
        chinaLvl9 = binaryData8;
        chinaLvl8 = binaryData8;
        chinaLvl7 = binaryData8;
        chinaLvl6 = binaryData8;
        chinaLvl5 = binaryData8;
        chinaLvl4 = binaryData8;
        chinaLvl3 = binaryData8;
        chinaLvl2 = binaryData8;
        chinaLvl1 = binaryData8;

        // Afterwards the japan fields and this local all refer to the same string instance.
        string binaryData9 = "00000000000000000000";

        japanLvl10 = binaryData9;
        japanLvl9 = binaryData9;
        japanLvl8 = binaryData9;
        japanLvl7 = binaryData9;
        japanLvl6 = binaryData9;
        japanLvl5 = binaryData9;
        japanLvl4 = binaryData9;
        japanLvl3 = binaryData9;
        japanLvl2 = binaryData9;
        japanLvl1 = binaryData9;

        // The sea fields are reset each time a Level is constructed, not only when PlayerPrefs is
        // empty.
        string binaryData10 = "00000000000000000000";

        seaLvl10 = binaryData10;
        seaLvl9 = binaryData10;
        seaLvl8 = binaryData10;
        seaLvl7 = binaryData10;
        seaLvl6 = binaryData10;
        seaLvl5 = binaryData10;
        seaLvl4 = binaryData10;
        seaLvl3 = binaryData10;
        seaLvl2 = binaryData10;
        seaLvl1 = binaryData10;

        // The matching PlayerPrefs keys use the same spelling as these fields, such as
        // southeastamericaLvl10.
        string binaryData11 = "00000000000000000000";

        southeastamericaLvl10 = binaryData11;
        southeastamericaLvl9 = binaryData11;
        southeastamericaLvl8 = binaryData11;
        southeastamericaLvl7 = binaryData11;
        southeastamericaLvl6 = binaryData11;
        southeastamericaLvl5 = binaryData11;
        southeastamericaLvl4 = binaryData11;
        southeastamericaLvl3 = binaryData11;
        southeastamericaLvl2 = binaryData11;
        southeastamericaLvl1 = binaryData11;

        // The sports fields get twenty zeros, like every other set.
        string binaryData12 = "00000000000000000000";

        sportsLvl10 = binaryData12;
        sportsLvl9 = binaryData12;
        sportsLvl8 = binaryData12;
        sportsLvl7 = binaryData12;
        sportsLvl6 = binaryData12;
        sportsLvl5 = binaryData12;
        sportsLvl4 = binaryData12;
        sportsLvl3 = binaryData12;
        sportsLvl2 = binaryData12;
        sportsLvl1 = binaryData12;

        // The airlines fields get the same reset as the other sets.
        string binaryData13 = "00000000000000000000";

        airlinesLvl10 = binaryData13;
        airlinesLvl9 = binaryData13;
        airlinesLvl8 = binaryData13;
        airlinesLvl7 = binaryData13;
        airlinesLvl6 = binaryData13;
        airlinesLvl5 = binaryData13;
        airlinesLvl4 = binaryData13;
        airlinesLvl3 = binaryData13;
        airlinesLvl2 = binaryData13;
        airlinesLvl1 = binaryData13;

        // The field and key prefix is lxbrands, exactly as written.
        string binaryData14 = "00000000000000000000";

        lxbrandsLvl10 = binaryData14;
        lxbrandsLvl9 = binaryData14;
        lxbrandsLvl8 = binaryData14;
        lxbrandsLvl7 = binaryData14;
        lxbrandsLvl6 = binaryData14;
        lxbrandsLvl5 = binaryData14;
        lxbrandsLvl4 = binaryData14;
        lxbrandsLvl3 = binaryData14;
        lxbrandsLvl2 = binaryData14;
        lxbrandsLvl1 = binaryData14;

        // The restaurant fields get the same reset as the other sets.
        string binaryData15 = "00000000000000000000";

        restaurantLvl10 = binaryData15;
        restaurantLvl9 = binaryData15;
        restaurantLvl8 = binaryData15;
        restaurantLvl7 = binaryData15;
        restaurantLvl6 = binaryData15;
        restaurantLvl5 = binaryData15;
        restaurantLvl4 = binaryData15;
        restaurantLvl3 = binaryData15;
        restaurantLvl2 = binaryData15;
        restaurantLvl1 = binaryData15;

        // The food fields get the same reset as the other sets.
        string binaryData16 = "00000000000000000000";

        foodLvl10 = binaryData16;
        foodLvl9 = binaryData16;
        foodLvl8 = binaryData16;
        foodLvl7 = binaryData16;
        foodLvl6 = binaryData16;
        foodLvl5 = binaryData16;
        foodLvl4 = binaryData16;
        foodLvl3 = binaryData16;
        foodLvl2 = binaryData16;
        foodLvl1 = binaryData16;

        // The financial fields are the last of the eighteen sets reset here.
        string binaryData17 = "00000000000000000000";

        financialLvl10 = binaryData17;
        financialLvl9 = binaryData17;
        financialLvl8 = binaryData17;
        financialLvl7 = binaryData17;
        financialLvl6 = binaryData17;
        financialLvl5 = binaryData17;
        financialLvl4 = binaryData17;
        financialLvl3 = binaryData17;
        financialLvl2 = binaryData17;
        financialLvl1 = binaryData17;

        // Only the level-1 key is tested. If inLvl1 exists, none of the ten in keys is rewritten,
        // even when inLvl5, say, was deleted. If inLvl1 is missing, all ten are overwritten with
        // zeros, wiping any progress stored under inLvl2 to inLvl10.
        if (!PlayerPrefs.HasKey("inLvl1")) {

            for (int i = 0; i < 10; i++) {
                // i + 1 is appended to the string as a number, so i = 0 gives "inLvl1" and i = 9
                // gives "inLvl10".
                PlayerPrefs.SetString("inLvl" + (i + 1), binaryData);
            }
        }
        // Seeds usLvl1 to usLvl10 only when usLvl1 is absent; later constructions find usLvl1 and
        // keep the stored progress.
        if (!PlayerPrefs.HasKey("usLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("usLvl" + (i + 1), binaryData);
            }
        }
        // The uk keys follow the same rule, keyed on ukLvl1.
        if (!PlayerPrefs.HasKey("ukLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("ukLvl" + (i + 1), binaryData);
            }
        }
        // The au keys are seeded only when auLvl1 is absent.
        if (!PlayerPrefs.HasKey("auLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("auLvl" + (i + 1), binaryData);
            }
        }
        // The ca keys are seeded only when caLvl1 is absent.
        if (!PlayerPrefs.HasKey("caLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("caLvl" + (i + 1), binaryData);
            }
        }

        // A stored initLvl1 of any content, even an empty string, counts as present and blocks
        // seeding.
        if (!PlayerPrefs.HasKey("initLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("initLvl" + (i + 1), binaryData);
            }
        }
        // Writes ten strings, famLvl1 to famLvl10, only when famLvl1 is missing.
        if (!PlayerPrefs.HasKey("famLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("famLvl" + (i + 1), binaryData);
            }
        }
        // The auto keys follow the same level-1 test.
        if (!PlayerPrefs.HasKey("autoLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("autoLvl" + (i + 1), binaryData);
            }
        }
        // The test and the loop use the same prefix. With different prefixes, a set would never be
        // seeded, or it would be reseeded and wiped on every construction.
        if (!PlayerPrefs.HasKey("chinaLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("chinaLvl" + (i + 1), binaryData);
            }
        }
        // The japan keys follow the same level-1 test.
        if (!PlayerPrefs.HasKey("japanLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("japanLvl" + (i + 1), binaryData);
            }
        }
        // The sea keys follow the same level-1 test.
        if (!PlayerPrefs.HasKey("seaLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("seaLvl" + (i + 1), binaryData);
            }
        }
        // The southeastamerica keys are seeded when southeastamericaLvl1 is missing.
        if (!PlayerPrefs.HasKey("southeastamericaLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("southeastamericaLvl" + (i + 1), binaryData);
            }
        }

        // The sports keys follow the same level-1 test.
        if (!PlayerPrefs.HasKey("sportsLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("sportsLvl" + (i + 1), binaryData);
            }
        }
        // The airlines keys follow the same level-1 test.
        if (!PlayerPrefs.HasKey("airlinesLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("airlinesLvl" + (i + 1), binaryData);
            }
        }
        // The lxbrands keys follow the same level-1 test.
        if (!PlayerPrefs.HasKey("lxbrandsLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("lxbrandsLvl" + (i + 1), binaryData);
            }
        }
        // The restaurant keys follow the same level-1 test.
        if (!PlayerPrefs.HasKey("restaurantLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("restaurantLvl" + (i + 1), binaryData);
            }
        }
        // The food keys follow the same level-1 test.
        if (!PlayerPrefs.HasKey("foodLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("foodLvl" + (i + 1), binaryData);
            }
        }
        // The financial keys are the last set. That makes eighteen checks in all, writing up to
        // 180 keys when none exist.
        if (!PlayerPrefs.HasKey("financialLvl1"))
        {

            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetString("financialLvl" + (i + 1), binaryData);
            }
        }

    }

    
}
