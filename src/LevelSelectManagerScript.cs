/*
 * Drives a level-select screen of 45 levels. When the scene starts, it finds each level's button
 * by its scene name and copies that level's unlocked and passed flags from the shared
 * DataScript.data object. It then tints each button's Image from those flags: yellow for unlocked
 * and not passed, red for locked, and black for passed levels 41 to 45. The public levelNStart
 * methods are meant to be wired to the buttons. Each one re-reads the unlock flag straight from
 * DataScript.data, stores the level number in DataScript.data.levelSelected, plays the click sound
 * on other and starts DelaySceneLoad. That coroutine waits a quarter second and then loads
 * whatever scene name loadSceneString holds at that moment, so that field is the one piece of
 * state the click methods and the coroutine share.
 */
using UnityEngine;
using UnityEngine.SceneManagement;					//Allows for scene managment to load scenes
using UnityEngine.UI;
using UnityEngine.Advertisements;

using System.Collections;

public class LevelSelectManagerScript : MonoBehaviour
{

    /// <summary>
    /// Holds the AudioSource used as the click sound for every level button. Nothing in this class
    /// assigns it, so it has to be set in the Inspector. If it is left empty, or the object has no
    /// AudioSource, GetComponent returns null and the click methods throw at Play() before the
    /// scene load is scheduled.
    /// </summary>
    public GameObject other;

    /// <summary>
    /// Each level has a button object and its Image. These are public, so Unity shows them in the
    /// Inspector, but Start overwrites all 90 references with GameObject.Find results. Anything
    /// dragged in by hand is replaced as soon as the scene starts.
    /// </summary>
    public GameObject level1Button;
    /// <summary>
    /// The Image is the only part of each button that this class changes. Start sets its color. The
    /// button GameObject itself is only used to reach the Image.
    /// </summary>
    public Image level1Image;
    public GameObject level2Button;
    public Image level2Image;
    public GameObject level3Button;
    public Image level3Image;
    public GameObject level4Button;
    public Image level4Image;
    public GameObject level5Button;
    public Image level5Image;
    public GameObject level6Button;
    public Image level6Image;
    public GameObject level7Button;
    public Image level7Image;
    public GameObject level8Button;
    public Image level8Image;
    public GameObject level9Button;
    public Image level9Image;
    public GameObject level10Button;
    public Image level10Image;
    public GameObject level11Button;
    public Image level11Image;
    public GameObject level12Button;
    public Image level12Image;
    public GameObject level13Button;
    public Image level13Image;
    public GameObject level14Button;
    /// <summary>
    /// Level 41 to 45 Images are the ones that can also be set to black in Start. Level 1 to 40
    /// Images are only ever set to yellow or red here.
    /// </summary>
    public Image level14Image;
    public GameObject level15Button;
    public Image level15Image;
    public GameObject level16Button;
    public Image level16Image;
    public GameObject level17Button;
    public Image level17Image;
    public GameObject level18Button;
    public Image level18Image;
    public GameObject level19Button;
    public Image level19Image;
    public GameObject level20Button;
    public Image level20Image;
    public GameObject level21Button;
    public Image level21Image;
    public GameObject level22Button;
    public Image level22Image;
    public GameObject level23Button;
    public Image level23Image;
    public GameObject level24Button;
    public Image level24Image;
    public GameObject level25Button;
    public Image level25Image;
    public GameObject level26Button;
    public Image level26Image;
    public GameObject level27Button;
    public Image level27Image;
    public GameObject level28Button;
    public Image level28Image;
    public GameObject level29Button;
    public Image level29Image;
    public GameObject level30Button;
    public Image level30Image;
    public GameObject level31Button;
    public Image level31Image;
    public GameObject level32Button;
    public Image level32Image;
    public GameObject level33Button;
    public Image level33Image;
    public GameObject level34Button;
    public Image level34Image;
    public GameObject level35Button;
    public Image level35Image;
    public GameObject level36Button;
    public Image level36Image;
    public GameObject level37Button;
    public Image level37Image;
    public GameObject level38Button;
    public Image level38Image;
    public GameObject level39Button;
    public Image level39Image;
    public GameObject level40Button;
    public Image level40Image;
    public GameObject level41Button;
    public Image level41Image;
    public GameObject level42Button;
    public Image level42Image;
    public GameObject level43Button;
    public Image level43Image;
    public GameObject level44Button;
    public Image level44Image;
    public GameObject level45Button;
    public Image level45Image;

    //Determine if levels have been unlocked - 45 levels
    public bool level1Unlocked;
    /// <summary>
    /// These bools are snapshots taken once in Start, and only the colouring code reads them. The
    /// click methods test DataScript.data instead. So a flag changed in DataScript.data after Start
    /// changes what a click does but not the colour on screen. Setting these fields in the
    /// Inspector has no lasting effect, because Start replaces them.
    /// </summary>
    public bool level2Unlocked;
    public bool level3Unlocked;
    public bool level4Unlocked;
    public bool level5Unlocked;
    public bool level6Unlocked;
    public bool level7Unlocked;
    public bool level8Unlocked;
    public bool level9Unlocked;
    public bool level10Unlocked;
    public bool level11Unlocked;
    public bool level12Unlocked;
    public bool level13Unlocked;
    public bool level14Unlocked;
    public bool level15Unlocked;
    public bool level16Unlocked;
    public bool level17Unlocked;
    public bool level18Unlocked;
    public bool level19Unlocked;
    public bool level20Unlocked;
    public bool level21Unlocked;
    public bool level22Unlocked;
    public bool level23Unlocked;
    public bool level24Unlocked;
    public bool level25Unlocked;
    public bool level26Unlocked;
    public bool level27Unlocked;
    public bool level28Unlocked;
    public bool level29Unlocked;
    public bool level30Unlocked;
    public bool level31Unlocked;
    public bool level32Unlocked;
    public bool level33Unlocked;
    public bool level34Unlocked;
    public bool level35Unlocked;
    public bool level36Unlocked;
    public bool level37Unlocked;
    public bool level38Unlocked;
    public bool level39Unlocked;
    public bool level40Unlocked;
    public bool level41Unlocked;
    public bool level42Unlocked;
    public bool level43Unlocked;
    public bool level44Unlocked;
    public bool level45Unlocked;
    //Determine if levels have been passed - 45 levels
    public bool level1Passed;
    /// <summary>
    /// A Passed flag only matters when the matching Unlocked flag is true. The exception is level
    /// 1, whose colour depends on level1Passed alone. None of the click methods read a Passed
    /// value.
    /// </summary>
    public bool level2Passed;
    public bool level3Passed;
    public bool level4Passed;
    public bool level5Passed;
    public bool level6Passed;
    public bool level7Passed;
    public bool level8Passed;
    public bool level9Passed;
    public bool level10Passed;
    public bool level11Passed;
    public bool level12Passed;
    public bool level13Passed;
    public bool level14Passed;
    public bool level15Passed;
    public bool level16Passed;
    public bool level17Passed;
    public bool level18Passed;
    public bool level19Passed;
    public bool level20Passed;
    public bool level21Passed;
    public bool level22Passed;
    public bool level23Passed;
    public bool level24Passed;
    public bool level25Passed;
    public bool level26Passed;
    public bool level27Passed;
    public bool level28Passed;
    public bool level29Passed;
    public bool level30Passed;
    public bool level31Passed;
    public bool level32Passed;
    public bool level33Passed;
    public bool level34Passed;
    public bool level35Passed;
    public bool level36Passed;
    public bool level37Passed;
    public bool level38Passed;
    public bool level39Passed;
    public bool level40Passed;
    public bool level41Passed;
    public bool level42Passed;
    public bool level43Passed;
    public bool level44Passed;
    public bool level45Passed;

    /// <summary>
    /// Scene name that DelaySceneLoad loads, shared by all 45 click methods. Each method writes its
    /// own name here just before starting the coroutine. The coroutine reads the field only after
    /// its wait. If two unlocked buttons are pressed within 0.25 s, say level 3 then level 5, both
    /// coroutines find "BtBLevel5" here, and levelSelected ends at 5. The starting value is only
    /// what the field holds before any button is pressed, since every caller overwrites it first.
    /// </summary>
    string loadSceneString = "MenuScene";

    /// <summary>
    /// Unity calls this once, before the first Update, while the component is enabled. The order
    /// inside matters: the Images must be found before the colour blocks use them, and the flags
    /// must be copied before they are tested. A failure early in the method skips everything after
    /// it.
    /// </summary>
    void Start()
    {
        //Assign all the buttons by name
        level1Button = GameObject.Find("Level 1");
        // GameObject.Find matches the exact object name and returns only active objects. If "Level
        // 1" is missing, renamed or inactive, it returns null and calling GetComponent on it
        // throws. The rest of Start, including all flag copies and colouring, then never runs. The
        // same holds for each following pair.
        level1Image = level1Button.GetComponent<Image>();
        // Names have the form "Level" plus one space plus the plain number. "Level 2" and "Level
        // 20" are separate exact-name searches, so each call finds only its own button.
        level2Button = GameObject.Find("Level 2");
        // If the object exists but has no Image, GetComponent returns null. Start then fails
        // later, when the colour block assigns to that Image, rather than here.
        level2Image = level2Button.GetComponent<Image>();
        level3Button = GameObject.Find("Level 3");
        level3Image = level3Button.GetComponent<Image>();
        level4Button = GameObject.Find("Level 4");
        level4Image = level4Button.GetComponent<Image>();
        level5Button = GameObject.Find("Level 5");
        level5Image = level5Button.GetComponent<Image>();
        level6Button = GameObject.Find("Level 6");
        level6Image = level6Button.GetComponent<Image>();
        level7Button = GameObject.Find("Level 7");
        level7Image = level7Button.GetComponent<Image>();
        level8Button = GameObject.Find("Level 8");
        level8Image = level8Button.GetComponent<Image>();
        level9Button = GameObject.Find("Level 9");
        level9Image = level9Button.GetComponent<Image>();
        // The two-digit levels follow the same naming, with no leading zero. For example, "Level
        // 10" is looked up, not "Level 010".
        level10Button = GameObject.Find("Level 10");
        level10Image = level10Button.GetComponent<Image>();
        level11Button = GameObject.Find("Level 11");
        level11Image = level11Button.GetComponent<Image>();
        level12Button = GameObject.Find("Level 12");
        level12Image = level12Button.GetComponent<Image>();
        level13Button = GameObject.Find("Level 13");
        level13Image = level13Button.GetComponent<Image>();
        level14Button = GameObject.Find("Level 14");
        level14Image = level14Button.GetComponent<Image>();
        level15Button = GameObject.Find("Level 15");
        level15Image = level15Button.GetComponent<Image>();
        level16Button = GameObject.Find("Level 16");
        level16Image = level16Button.GetComponent<Image>();
        level17Button = GameObject.Find("Level 17");
        level17Image = level17Button.GetComponent<Image>();
        level18Button = GameObject.Find("Level 18");
        level18Image = level18Button.GetComponent<Image>();
        level19Button = GameObject.Find("Level 19");
        level19Image = level19Button.GetComponent<Image>();
        level20Button = GameObject.Find("Level 20");
        level20Image = level20Button.GetComponent<Image>();
        level21Button = GameObject.Find("Level 21");
        level21Image = level21Button.GetComponent<Image>();
        level22Button = GameObject.Find("Level 22");
        level22Image = level22Button.GetComponent<Image>();
        level23Button = GameObject.Find("Level 23");
        level23Image = level23Button.GetComponent<Image>();
        level24Button = GameObject.Find("Level 24");
        level24Image = level24Button.GetComponent<Image>();
        level25Button = GameObject.Find("Level 25");
        level25Image = level25Button.GetComponent<Image>();
        level26Button = GameObject.Find("Level 26");
        level26Image = level26Button.GetComponent<Image>();
        level27Button = GameObject.Find("Level 27");
        level27Image = level27Button.GetComponent<Image>();
        level28Button = GameObject.Find("Level 28");
        level28Image = level28Button.GetComponent<Image>();
        level29Button = GameObject.Find("Level 29");
        level29Image = level29Button.GetComponent<Image>();
        level30Button = GameObject.Find("Level 30");
        level30Image = level30Button.GetComponent<Image>();
        level31Button = GameObject.Find("Level 31");
        level31Image = level31Button.GetComponent<Image>();
        level32Button = GameObject.Find("Level 32");
        level32Image = level32Button.GetComponent<Image>();
        level33Button = GameObject.Find("Level 33");
        level33Image = level33Button.GetComponent<Image>();
        level34Button = GameObject.Find("Level 34");
        level34Image = level34Button.GetComponent<Image>();
        level35Button = GameObject.Find("Level 35");
        level35Image = level35Button.GetComponent<Image>();
        level36Button = GameObject.Find("Level 36");
        level36Image = level36Button.GetComponent<Image>();
        level37Button = GameObject.Find("Level 37");
        level37Image = level37Button.GetComponent<Image>();
        level38Button = GameObject.Find("Level 38");
        level38Image = level38Button.GetComponent<Image>();
        level39Button = GameObject.Find("Level 39");
        level39Image = level39Button.GetComponent<Image>();
        level40Button = GameObject.Find("Level 40");
        level40Image = level40Button.GetComponent<Image>();
        level41Button = GameObject.Find("Level 41");
        level41Image = level41Button.GetComponent<Image>();
        level42Button = GameObject.Find("Level 42");
        level42Image = level42Button.GetComponent<Image>();
        level43Button = GameObject.Find("Level 43");
        level43Image = level43Button.GetComponent<Image>();
        level44Button = GameObject.Find("Level 44");
        level44Image = level44Button.GetComponent<Image>();
        // After this pair all 45 button and Image references are set. Every later step in Start
        // relies on them.
        level45Button = GameObject.Find("Level 45");
        level45Image = level45Button.GetComponent<Image>();

        //Gets the variable bools inside of the data script
        level1Unlocked = DataScript.data.level1Unlocked;
        // Each copy reads the shared DataScript.data object, which must already be set when this
        // Start runs; otherwise this first read throws. Copying bools takes their current values,
        // so later changes in DataScript.data do not flow back into these fields.
        level2Unlocked = DataScript.data.level2Unlocked;
        level3Unlocked = DataScript.data.level3Unlocked;
        level4Unlocked = DataScript.data.level4Unlocked;
        level5Unlocked = DataScript.data.level5Unlocked;
        level6Unlocked = DataScript.data.level6Unlocked;
        level7Unlocked = DataScript.data.level7Unlocked;
        level8Unlocked = DataScript.data.level8Unlocked;
        level9Unlocked = DataScript.data.level9Unlocked;
        level10Unlocked = DataScript.data.level10Unlocked;
        level11Unlocked = DataScript.data.level11Unlocked;
        level12Unlocked = DataScript.data.level12Unlocked;
        level13Unlocked = DataScript.data.level13Unlocked;
        level14Unlocked = DataScript.data.level14Unlocked;
        level15Unlocked = DataScript.data.level15Unlocked;
        level16Unlocked = DataScript.data.level16Unlocked;
        level17Unlocked = DataScript.data.level17Unlocked;
        level18Unlocked = DataScript.data.level18Unlocked;
        level19Unlocked = DataScript.data.level19Unlocked;
        level20Unlocked = DataScript.data.level20Unlocked;
        level21Unlocked = DataScript.data.level21Unlocked;
        level22Unlocked = DataScript.data.level22Unlocked;
        level23Unlocked = DataScript.data.level23Unlocked;
        level24Unlocked = DataScript.data.level24Unlocked;
        level25Unlocked = DataScript.data.level25Unlocked;
        level26Unlocked = DataScript.data.level26Unlocked;
        level27Unlocked = DataScript.data.level27Unlocked;
        level28Unlocked = DataScript.data.level28Unlocked;
        level29Unlocked = DataScript.data.level29Unlocked;
        level30Unlocked = DataScript.data.level30Unlocked;
        level31Unlocked = DataScript.data.level31Unlocked;
        level32Unlocked = DataScript.data.level32Unlocked;
        level33Unlocked = DataScript.data.level33Unlocked;
        level34Unlocked = DataScript.data.level34Unlocked;
        level35Unlocked = DataScript.data.level35Unlocked;
        level36Unlocked = DataScript.data.level36Unlocked;
        level37Unlocked = DataScript.data.level37Unlocked;
        level38Unlocked = DataScript.data.level38Unlocked;
        level39Unlocked = DataScript.data.level39Unlocked;
        level40Unlocked = DataScript.data.level40Unlocked;
        level41Unlocked = DataScript.data.level41Unlocked;
        level42Unlocked = DataScript.data.level42Unlocked;
        level43Unlocked = DataScript.data.level43Unlocked;
        level44Unlocked = DataScript.data.level44Unlocked;
        level45Unlocked = DataScript.data.level45Unlocked;

        // For example, with level41Unlocked and level41Passed both true, level 41 turns black.
        // With Unlocked true and Passed false, it turns yellow. With Unlocked false, it turns red
        // whatever Passed holds.
        level1Passed = DataScript.data.level1Passed;
        level2Passed = DataScript.data.level2Passed;
        level3Passed = DataScript.data.level3Passed;
        level4Passed = DataScript.data.level4Passed;
        level5Passed = DataScript.data.level5Passed;
        level6Passed = DataScript.data.level6Passed;
        level7Passed = DataScript.data.level7Passed;
        level8Passed = DataScript.data.level8Passed;
        level9Passed = DataScript.data.level9Passed;
        level10Passed = DataScript.data.level10Passed;
        level11Passed = DataScript.data.level11Passed;
        level12Passed = DataScript.data.level12Passed;
        level13Passed = DataScript.data.level13Passed;
        level14Passed = DataScript.data.level14Passed;
        level15Passed = DataScript.data.level15Passed;
        level16Passed = DataScript.data.level16Passed;
        level17Passed = DataScript.data.level17Passed;
        level18Passed = DataScript.data.level18Passed;
        level19Passed = DataScript.data.level19Passed;
        level20Passed = DataScript.data.level20Passed;
        level21Passed = DataScript.data.level21Passed;
        level22Passed = DataScript.data.level22Passed;
        level23Passed = DataScript.data.level23Passed;
        level24Passed = DataScript.data.level24Passed;
        level25Passed = DataScript.data.level25Passed;
        level26Passed = DataScript.data.level26Passed;
        level27Passed = DataScript.data.level27Passed;
        level28Passed = DataScript.data.level28Passed;
        level29Passed = DataScript.data.level29Passed;
        level30Passed = DataScript.data.level30Passed;
        level31Passed = DataScript.data.level31Passed;
        level32Passed = DataScript.data.level32Passed;
        level33Passed = DataScript.data.level33Passed;
        level34Passed = DataScript.data.level34Passed;
        level35Passed = DataScript.data.level35Passed;
        level36Passed = DataScript.data.level36Passed;
        level37Passed = DataScript.data.level37Passed;
        level38Passed = DataScript.data.level38Passed;
        level39Passed = DataScript.data.level39Passed;
        level40Passed = DataScript.data.level40Passed;
        level41Passed = DataScript.data.level41Passed;
        level42Passed = DataScript.data.level42Passed;
        level43Passed = DataScript.data.level43Passed;
        level44Passed = DataScript.data.level44Passed;
        level45Passed = DataScript.data.level45Passed;

        // These log lines read DataScript.data directly, not the copies above. They show the
        // shared values at this moment and have no effect on the colours.
        Debug.Log("Level 1 Unlocked: " + DataScript.data.level1Unlocked);
        Debug.Log("Level 18 Unlocked: " + DataScript.data.level18Unlocked);
        //Determine if the level has been passed - if false then the level is unlocked, but not passed

        if (level1Passed) //Passed
        {

        }
        else //Unlocked - not passed (level = yellow)
        {
            // Level 1 is not checked for being unlocked here. Its button turns yellow when
            // level1Passed is false. Otherwise its Image keeps whatever colour it already had in
            // the scene, because this method assigns none.
            level1Image.color = Color.yellow;
        }

        /////Level 2-9
        if (level2Unlocked)
        {
            // Levels 2 to 40 share this three-way pattern. Unlocked and passed leaves the Image
            // colour untouched. Unlocked but not passed sets yellow. Locked sets red. For example,
            // level2Unlocked true and level2Passed false gives yellow.
            if (level2Passed)
            {

            }
            else
            {
                // Yellow marks a level that can be played but has not been passed yet.
                level2Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            // Red only changes the look of the button. Its click can still reach level2Start,
            // which is where a locked level is actually refused.
            level2Image.color = Color.red;
        }

        // Level 3 with level3Unlocked false takes the outer else and turns red. level3Passed is
        // never looked at in that case.
        if (level3Unlocked)
        {
            if (level3Passed)
            {

            }
            else
            {
                level3Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level3Image.color = Color.red;
        }


        // Level 4 with level4Unlocked true and level4Passed true leaves the Image as the scene set
        // it.
        if (level4Unlocked)
        {
            if (level4Passed)
            {

            }
            else
            {
                level4Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level4Image.color = Color.red;
        }


        // Each level's block reads only its own pair of copied flags. One level's state never
        // affects another level's colour here.
        if (level5Unlocked)
        {
            if (level5Passed)
            {

            }
            else
            {
                level5Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level5Image.color = Color.red;
        }


        if (level6Unlocked)
        {
            if (level6Passed)
            {

            }
            else
            {
                level6Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level6Image.color = Color.red;
        }


        if (level7Unlocked)
        {
            if (level7Passed)
            {

            }
            else
            {
                level7Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level7Image.color = Color.red;
        }


        if (level8Unlocked)
        {
            if (level8Passed)
            {

            }
            else
            {
                level8Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level8Image.color = Color.red;
        }


        // Last block of the 2 to 9 group. The grouping in the comments is only layout, since every
        // block in the group runs the same test.
        if (level9Unlocked)
        {
            if (level9Passed)
            {

            }
            else
            {
                level9Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level9Image.color = Color.red;
        }


        ////////Level 10-17
        if (level10Unlocked)
        {
            if (level10Passed)
            {

            }
            else
            {
                level10Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level10Image.color = Color.red;
        }


        if (level11Unlocked)
        {
            if (level11Passed)
            {

            }
            else
            {
                level11Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level11Image.color = Color.red;
        }


        if (level12Unlocked)
        {
            if (level12Passed)
            {

            }
            else
            {
                level12Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level12Image.color = Color.red;
        }


        if (level13Unlocked)
        {
            if (level13Passed)
            {

            }
            else
            {
                level13Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level13Image.color = Color.red;
        }


        // Because the colours come from the Start snapshot, unlocking level 14 while this scene is
        // open does not recolour its button. Its click, however, reads the live flag and does
        // start the level.
        if (level14Unlocked)
        {
            if (level14Passed)
            {

            }
            else
            {
                level14Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level14Image.color = Color.red;
        }


        if (level15Unlocked)
        {
            if (level15Passed)
            {

            }
            else
            {
                level15Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level15Image.color = Color.red;
        }


        if (level16Unlocked)
        {
            if (level16Passed)
            {

            }
            else
            {
                level16Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level16Image.color = Color.red;
        }


        if (level17Unlocked)
        {
            if (level17Passed)
            {

            }
            else
            {
                level17Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level17Image.color = Color.red;
        }


        //////////Level 18-27

        if (level18Unlocked)
        {
            if (level18Passed)
            {

            }
            else
            {
                level18Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level18Image.color = Color.red;
        }


        if (level19Unlocked)
        {
            if (level19Passed)
            {

            }
            else
            {
                level19Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level19Image.color = Color.red;
        }


        if (level20Unlocked)
        {
            if (level20Passed)
            {

            }
            else
            {
                level20Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level20Image.color = Color.red;
        }


        if (level21Unlocked)
        {
            if (level21Passed)
            {

            }
            else
            {
                level21Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level21Image.color = Color.red;
        }


        if (level22Unlocked)
        {
            if (level22Passed)
            {

            }
            else
            {
                level22Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level22Image.color = Color.red;
        }


        if (level23Unlocked)
        {
            if (level23Passed)
            {

            }
            else
            {
                level23Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level23Image.color = Color.red;
        }


        // A passed level in this range keeps its scene colour. A button that started yellow in the
        // scene would therefore stay yellow after being passed.
        if (level24Unlocked)
        {
            if (level24Passed)
            {

            }
            else
            {
                level24Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level24Image.color = Color.red;
        }


        if (level25Unlocked)
        {
            if (level25Passed)
            {

            }
            else
            {
                level25Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level25Image.color = Color.red;
        }


        if (level26Unlocked)
        {
            if (level26Passed)
            {

            }
            else
            {
                level26Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level26Image.color = Color.red;
        }


        if (level27Unlocked)
        {
            if (level27Passed)
            {

            }
            else
            {
                level27Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level27Image.color = Color.red;
        }


        //////////Levels 28-36
        if (level28Unlocked)
        {
            if (level28Passed)
            {

            }
            else
            {
                level28Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level28Image.color = Color.red;
        }


        if (level29Unlocked)
        {
            if (level29Passed)
            {

            }
            else
            {
                level29Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level29Image.color = Color.red;
        }


        if (level30Unlocked)
        {
            if (level30Passed)
            {

            }
            else
            {
                level30Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level30Image.color = Color.red;
        }


        if (level31Unlocked)
        {
            if (level31Passed)
            {

            }
            else
            {
                level31Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level31Image.color = Color.red;
        }


        if (level32Unlocked)
        {
            if (level32Passed)
            {

            }
            else
            {
                level32Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level32Image.color = Color.red;
        }


        if (level33Unlocked)
        {
            if (level33Passed)
            {

            }
            else
            {
                level33Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level33Image.color = Color.red;
        }


        if (level34Unlocked)
        {
            if (level34Passed)
            {

            }
            else
            {
                level34Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level34Image.color = Color.red;
        }


        if (level35Unlocked)
        {
            if (level35Passed)
            {

            }
            else
            {
                level35Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level35Image.color = Color.red;
        }


        // Last block of the 28 to 36 group, the same pattern as the blocks above it.
        if (level36Unlocked)
        {
            if (level36Passed)
            {

            }
            else
            {
                level36Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level36Image.color = Color.red;
        }


        //Level 37-45

        if (level37Unlocked)
        {
            if (level37Passed)
            {

            }
            else
            {
                level37Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level37Image.color = Color.red;
        }


        if (level38Unlocked)
        {
            if (level38Passed)
            {

            }
            else
            {
                level38Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level38Image.color = Color.red;
        }


        if (level39Unlocked)
        {
            if (level39Passed)
            {

            }
            else
            {
                level39Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level39Image.color = Color.red;
        }


        if (level40Unlocked)
        {
            if (level40Passed)
            {

            }
            else
            {
                level40Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level40Image.color = Color.red;
        }


        if (level41Unlocked)
        {
            if (level41Passed)
            {
                // From level 41 on, a passed level turns black rather than keeping its scene
                // colour. For levels 41 to 45, every combination of flags assigns some colour.
                level41Image.color = Color.black;
            }
            else
            {
                level41Image.color = Color.yellow;
            }
        }
        else //Not Unlocked
        {
            level41Image.color = Color.red;
        }


        if (level42Unlocked)
        {
            if (level42Passed)
            {
                // Black here reflects only level42Passed. Clicking the level still depends solely
                // on the live level42Unlocked flag.
                level42Image.color = Color.black;
            }
            else
            {
                level42Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level42Image.color = Color.red;
        }


        if (level43Unlocked)
        {
            if (level43Passed)
            {
                level43Image.color = Color.black;
            }
            else
            {
                level43Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level43Image.color = Color.red;
        }


        if (level44Unlocked)
        {
            if (level44Passed)
            {
                level44Image.color = Color.black;
            }
            else
            {
                level44Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level44Image.color = Color.red;
        }


        if (level45Unlocked)
        {
            if (level45Passed)
            {
                // Level 45 is the last block. After it, Start has set a colour for every Image
                // that the rules above call for.
                level45Image.color = Color.black;
            }
            else
            {
                level45Image.color = Color.yellow;
            }

        }
        else //Not Unlocked
        {
            level45Image.color = Color.red;
        }
    }//End of the start

    //Level Buttons
    public void level1Start()
    {
        // Level 1 starts without any unlock check, unlike levels 2 to 45, so its button loads its
        // scene whatever level1Unlocked holds. The order is: store the number in
        // DataScript.data.levelSelected, set the scene name, play the click sound, then schedule
        // the load.
        DataScript.data.levelSelected = 1;
        loadSceneString = "BtBLevel1";
        // The AudioSource is looked up on other at every click rather than stored. Adding or
        // removing that component at run time therefore takes effect on the next click.
        other.GetComponent<AudioSource>().Play();
        // StartCoroutine returns at once, so this method ends before the scene changes. The wait
        // runs on this MonoBehaviour. Deactivating or destroying its GameObject during the 0.25 s
        // stops the coroutine, and no scene loads.
        StartCoroutine(DelaySceneLoad());
    }

    public void level2Start()
    {
        // This check reads DataScript.data live, not the level2Unlocked copy made in Start. When
        // the flag is false, nothing happens at all: no sound, no change to levelSelected and no
        // change to loadSceneString.
        if (DataScript.data.level2Unlocked == true)
        {
            DataScript.data.levelSelected = 2;
            // Scene names are "BtBLevel" followed by the level number with no padding.
            // SceneManager.LoadScene finds a scene by name only if it is in the build's scene
            // list.
            loadSceneString = "BtBLevel2";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level3Start()
    {
        if (DataScript.data.level3Unlocked == true)
        {
            // Pressing level 3 while it is unlocked sets levelSelected to 3 and loadSceneString to
            // "BtBLevel3". The sound plays, and that scene loads 0.25 s later.
            DataScript.data.levelSelected = 3;
            loadSceneString = "BtBLevel3";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level4Start()
    {
        // Same shape as the level 2 method. Only the number written to levelSelected and the scene
        // name differ.
        if (DataScript.data.level4Unlocked == true)
        {
            DataScript.data.levelSelected = 4;
            loadSceneString = "BtBLevel4";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }
    }
    public void level5Start()
    {
        if (DataScript.data.level5Unlocked == true)
        {
            DataScript.data.levelSelected = 5;
            loadSceneString = "BtBLevel5";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level6Start()
    {
        if (DataScript.data.level6Unlocked == true)
        {
            DataScript.data.levelSelected = 6;
            loadSceneString = "BtBLevel6";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level7Start()
    {
        if (DataScript.data.level7Unlocked == true)
        {
            DataScript.data.levelSelected = 7;
            loadSceneString = "BtBLevel7";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level8Start()
    {
        if (DataScript.data.level8Unlocked == true)
        {
            DataScript.data.levelSelected = 8;
            loadSceneString = "BtBLevel8";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level9Start()
    {
        if (DataScript.data.level9Unlocked == true)
        {
            DataScript.data.levelSelected = 9;
            loadSceneString = "BtBLevel9";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level10Start()
    {
        if (DataScript.data.level10Unlocked == true)
        {
            // levelSelected is overwritten, not added to. Pressing level 10 after level 4 leaves
            // 10, and the scene loaded is the one named last.
            DataScript.data.levelSelected = 10;
            loadSceneString = "BtBLevel10";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level11Start()
    {
        if (DataScript.data.level11Unlocked == true)
        {
            DataScript.data.levelSelected = 11;
            loadSceneString = "BtBLevel11";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level12Start()
    {
        if (DataScript.data.level12Unlocked == true)
        {
            DataScript.data.levelSelected = 12;
            loadSceneString = "BtBLevel12";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level13Start()
    {
        if (DataScript.data.level13Unlocked == true)
        {
            DataScript.data.levelSelected = 13;
            loadSceneString = "BtBLevel13";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level14Start()
    {
        if (DataScript.data.level14Unlocked == true)
        {
            DataScript.data.levelSelected = 14;
            loadSceneString = "BtBLevel14";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level15Start()
    {
        if (DataScript.data.level15Unlocked == true)
        {
            DataScript.data.levelSelected = 15;
            loadSceneString = "BtBLevel15";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level16Start()
    {
        if (DataScript.data.level16Unlocked == true)
        {
            DataScript.data.levelSelected = 16;
            loadSceneString = "BtBLevel16";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level17Start()
    {
        if (DataScript.data.level17Unlocked == true)
        {
            DataScript.data.levelSelected = 17;
            loadSceneString = "BtBLevel17";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level18Start()
    {
        if (DataScript.data.level18Unlocked == true)
        {
            // Level 18's unlock flag is read here at click time. It can differ from the value
            // logged and used for colouring in Start if DataScript.data changed in between.
            DataScript.data.levelSelected = 18;
            loadSceneString = "BtBLevel18";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level19Start()
    {
        if (DataScript.data.level19Unlocked == true)
        {
            DataScript.data.levelSelected = 19;
            loadSceneString = "BtBLevel19";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level20Start()
    {
        if (DataScript.data.level20Unlocked == true)
        {
            DataScript.data.levelSelected = 20;
            loadSceneString = "BtBLevel20";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level21Start()
    {
        if (DataScript.data.level21Unlocked == true)
        {
            DataScript.data.levelSelected = 21;
            loadSceneString = "BtBLevel21";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level22Start()
    {
        if (DataScript.data.level22Unlocked == true)
        {
            DataScript.data.levelSelected = 22;
            loadSceneString = "BtBLevel22";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level23Start()
    {
        if (DataScript.data.level23Unlocked == true)
        {
            DataScript.data.levelSelected = 23;
            loadSceneString = "BtBLevel23";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level24Start()
    {
        if (DataScript.data.level24Unlocked == true)
        {
            DataScript.data.levelSelected = 24;
            loadSceneString = "BtBLevel24";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level25Start()
    {
        if (DataScript.data.level25Unlocked == true)
        {
            DataScript.data.levelSelected = 25;
            loadSceneString = "BtBLevel25";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level26Start()
    {
        if (DataScript.data.level26Unlocked == true)
        {
            DataScript.data.levelSelected = 26;
            loadSceneString = "BtBLevel26";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level27Start()
    {
        if (DataScript.data.level27Unlocked == true)
        {
            DataScript.data.levelSelected = 27;
            loadSceneString = "BtBLevel27";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level28Start()
    {
        // The number stored for level 28 is the plain int 28, which matches the digits in
        // "BtBLevel28". The level number and the scene name stay in step.
        if (DataScript.data.level28Unlocked == true)
        {
            DataScript.data.levelSelected = 28;
            loadSceneString = "BtBLevel28";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level29Start()
    {
        if (DataScript.data.level29Unlocked == true)
        {
            DataScript.data.levelSelected = 29;
            loadSceneString = "BtBLevel29";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level30Start()
    {
        if (DataScript.data.level30Unlocked == true)
        {
            DataScript.data.levelSelected = 30;
            loadSceneString = "BtBLevel30";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level31Start()
    {
        if (DataScript.data.level31Unlocked == true)
        {
            DataScript.data.levelSelected = 31;
            loadSceneString = "BtBLevel31";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level32Start()
    {
        if (DataScript.data.level32Unlocked == true)
        {
            DataScript.data.levelSelected = 32;
            loadSceneString = "BtBLevel32";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level33Start()
    {
        if (DataScript.data.level33Unlocked == true)
        {
            DataScript.data.levelSelected = 33;
            loadSceneString = "BtBLevel33";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level34Start()
    {
        if (DataScript.data.level34Unlocked == true)
        {
            DataScript.data.levelSelected = 34;
            loadSceneString = "BtBLevel34";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level35Start()
    {
        if (DataScript.data.level35Unlocked == true)
        {
            DataScript.data.levelSelected = 35;
            loadSceneString = "BtBLevel35";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level36Start()
    {
        if (DataScript.data.level36Unlocked == true)
        {
            DataScript.data.levelSelected = 36;
            loadSceneString = "BtBLevel36";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level37Start()
    {
        if (DataScript.data.level37Unlocked == true)
        {
            DataScript.data.levelSelected = 37;
            loadSceneString = "BtBLevel37";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level38Start()
    {
        if (DataScript.data.level38Unlocked == true)
        {
            DataScript.data.levelSelected = 38;
            loadSceneString = "BtBLevel38";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level39Start()
    {
        if (DataScript.data.level39Unlocked == true)
        {
            DataScript.data.levelSelected = 39;
            loadSceneString = "BtBLevel39";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level40Start()
    {
        if (DataScript.data.level40Unlocked == true)
        {
            DataScript.data.levelSelected = 40;
            loadSceneString = "BtBLevel40";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level41Start()
    {
        if (DataScript.data.level41Unlocked == true)
        {
            // For levels 41 to 45, black is only a display of the passed state. A passed level is
            // still started here as long as it is unlocked.
            DataScript.data.levelSelected = 41;
            loadSceneString = "BtBLevel41";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level42Start()
    {
        if (DataScript.data.level42Unlocked == true)
        {
            DataScript.data.levelSelected = 42;
            loadSceneString = "BtBLevel42";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level43Start()
    {
        if (DataScript.data.level43Unlocked == true)
        {
            DataScript.data.levelSelected = 43;
            loadSceneString = "BtBLevel43";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }
    public void level44Start()
    {
        if (DataScript.data.level44Unlocked == true)
        {
            DataScript.data.levelSelected = 44;
            loadSceneString = "BtBLevel44";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }

    public void level45Start()
    {
        // Adding a 46th level would take a button and Image field, a Find pair in Start, two flag
        // copies, a colour block and a method of this shape. DataScript.data would also have to
        // provide the matching unlocked and passed flags for those copies to compile.
        if (DataScript.data.level45Unlocked == true)
        {
            DataScript.data.levelSelected = 45;
            loadSceneString = "BtBLevel45";
            other.GetComponent<AudioSource>().Play();
            StartCoroutine(DelaySceneLoad());
        }
        else
        {
            //Level not unlocked.
        }

    }


    //Script to delay the loading of another scene
    IEnumerator DelaySceneLoad()
    {
        //Delays the scene load so the button audio can play
        Debug.Log("Level Mode On LevelSelect Manager Load: " + DataScript.levelSelectOn);
        // WaitForSeconds counts scaled time. With Time.timeScale at 0 this wait does not end, and
        // the scene never loads. The 0.25 s is the gap between the click sound starting and the
        // scene change.
        yield return new WaitForSeconds(0.25f);

        // The name is read now, after the wait, not when the coroutine started, so a later click
        // within the wait changes which scene loads. LoadScene in its default mode replaces the
        // loaded scenes, so this level-select object goes away with them.
        SceneManager.LoadScene(loadSceneString);
    }


    private void Update()
    {
    }
} //END OF SCRIPT
