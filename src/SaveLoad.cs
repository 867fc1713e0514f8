/*
 * Copies game progress between the shared DataScript.data object and a binary file named
 * btbGameData.dat under Application.persistentDataPath. Save builds a SaveManager, copies each
 * setting and per-level value into it, serializes it with BinaryFormatter to a temporary file, and
 * then moves that file over the real one. Load does the reverse. If the file exists, Load
 * deserializes a SaveManager, with SaveManagerBinder refusing any other type name, and copies each
 * value back onto DataScript.data. SaveManager is a flat carrier of four setting flags, three
 * flags and one score for each of 45 levels, and a rank, and its field names are what the file
 * stores. Both methods need DataScript.data to be set before they run.
 */
using System;
using UnityEngine;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;


/// <summary>
/// Keeps no state of its own. Each call reads or writes DataScript.data and the file directly, so
/// calls made on different instances of this component behave the same.
/// </summary>
public class SaveLoad : MonoBehaviour
{

    /// <summary>
    /// Empty, so nothing is loaded when the component starts. Load runs only when some other code
    /// calls it.
    /// </summary>
    private void Start()
    {
    }

    /// <summary>
    /// Writes a full snapshot of the values DataScript.data holds at the moment of the call, so
    /// changes made afterwards need another Save. The file is replaced as a whole, never patched. A
    /// value left out of the copying below is written as its default, false or 0, and comes back
    /// that way on the next Load.
    /// </summary>
    public void Save()
    {
        
        // No binder is set here. SaveManagerBinder only overrides BindToType, which is used when
        // reading in Load.
        BinaryFormatter bf = new BinaryFormatter();
        // The snapshot is written to a temporary file first. If serialization throws, the old save
        // is left as it was and only the temporary file is partial.
        FileStream fileStream = File.Create(Application.persistentDataPath
            + "/btbGameData.dat.tmp");
        // Starts with every bool false and every int 0, and each assignment below overwrites one
        // of them.
        SaveManager save = new SaveManager();

        // Names differ between the two sides: progressionModeOn is stored as progressionOn, and
        // levelNUnlocked and levelNPassed are stored as levelNUnlock and levelNPass. Load uses the
        // same pairs in reverse.
        save.progressionOn = DataScript.data.progressionModeOn;

        // The stored sound setting is DataScript.data.soundOn, not SoundOnManagerScript.musicOn.
        save.soundOn = DataScript.data.soundOn;

        save.grandMasterAchieved = DataScript.data.grandMasterAchieved;

        // removeAds survives a restart only if Save ran after it was set. ShowAd reads the same
        // DataScript.data.removeAds.
        save.removeAds = DataScript.data.removeAds;

        // Unlock flags for levels 1 to 45, one assignment per level. Adding a level 46 means a new
        // SaveManager field, a line here and a matching line in Load, and the same again for the
        // pass, skip and score groups. A value missing from Save is stored as false or 0, and one
        // missing from Load is read but never applied.
        save.level1Unlock = DataScript.data.level1Unlocked;
        save.level2Unlock = DataScript.data.level2Unlocked;
        save.level3Unlock = DataScript.data.level3Unlocked;
        save.level4Unlock = DataScript.data.level4Unlocked;
        save.level5Unlock = DataScript.data.level5Unlocked;
        save.level6Unlock = DataScript.data.level6Unlocked;
        save.level7Unlock = DataScript.data.level7Unlocked;
        save.level8Unlock = DataScript.data.level8Unlocked;
        save.level9Unlock = DataScript.data.level9Unlocked;
        save.level10Unlock = DataScript.data.level10Unlocked;
        save.level11Unlock = DataScript.data.level11Unlocked;
        save.level12Unlock = DataScript.data.level12Unlocked;
        save.level13Unlock = DataScript.data.level13Unlocked;
        save.level14Unlock = DataScript.data.level14Unlocked;
        save.level15Unlock = DataScript.data.level15Unlocked;
        save.level16Unlock = DataScript.data.level16Unlocked;
        save.level17Unlock = DataScript.data.level17Unlocked;
        save.level18Unlock = DataScript.data.level18Unlocked;
        save.level19Unlock = DataScript.data.level19Unlocked;
        save.level20Unlock = DataScript.data.level20Unlocked;
        save.level21Unlock = DataScript.data.level21Unlocked;
        save.level22Unlock = DataScript.data.level22Unlocked;
        save.level23Unlock = DataScript.data.level23Unlocked;
        save.level24Unlock = DataScript.data.level24Unlocked;
        save.level25Unlock = DataScript.data.level25Unlocked;
        save.level26Unlock = DataScript.data.level26Unlocked;
        save.level27Unlock = DataScript.data.level27Unlocked;
        save.level28Unlock = DataScript.data.level28Unlocked;
        save.level29Unlock = DataScript.data.level29Unlocked;
        save.level30Unlock = DataScript.data.level30Unlocked;
        save.level31Unlock = DataScript.data.level31Unlocked;
        save.level32Unlock = DataScript.data.level32Unlocked;
        save.level33Unlock = DataScript.data.level33Unlocked;
        save.level34Unlock = DataScript.data.level34Unlocked;
        save.level35Unlock = DataScript.data.level35Unlocked;
        save.level36Unlock = DataScript.data.level36Unlocked;
        save.level37Unlock = DataScript.data.level37Unlocked;
        save.level38Unlock = DataScript.data.level38Unlocked;
        save.level39Unlock = DataScript.data.level39Unlocked;
        save.level40Unlock = DataScript.data.level40Unlocked;
        save.level41Unlock = DataScript.data.level41Unlocked;
        save.level42Unlock = DataScript.data.level42Unlocked;
        save.level43Unlock = DataScript.data.level43Unlocked;
        save.level44Unlock = DataScript.data.level44Unlocked;
        save.level45Unlock = DataScript.data.level45Unlocked;

        // Pass flags are kept apart from unlock flags and copied independently. A level can be
        // stored as unlocked and not passed, and nothing here checks that the two agree.
        save.level1Pass = DataScript.data.level1Passed;
        save.level2Pass = DataScript.data.level2Passed;
        save.level3Pass = DataScript.data.level3Passed;
        save.level4Pass = DataScript.data.level4Passed;
        save.level5Pass = DataScript.data.level5Passed;
        save.level6Pass = DataScript.data.level6Passed;
        save.level7Pass = DataScript.data.level7Passed;
        save.level8Pass = DataScript.data.level8Passed;
        save.level9Pass = DataScript.data.level9Passed;
        save.level10Pass = DataScript.data.level10Passed;
        save.level11Pass = DataScript.data.level11Passed;
        save.level12Pass = DataScript.data.level12Passed;
        save.level13Pass = DataScript.data.level13Passed;
        save.level14Pass = DataScript.data.level14Passed;
        save.level15Pass = DataScript.data.level15Passed;
        save.level16Pass = DataScript.data.level16Passed;
        save.level17Pass = DataScript.data.level17Passed;
        save.level18Pass = DataScript.data.level18Passed;
        save.level19Pass = DataScript.data.level19Passed;
        save.level20Pass = DataScript.data.level20Passed;
        save.level21Pass = DataScript.data.level21Passed;
        save.level22Pass = DataScript.data.level22Passed;
        save.level23Pass = DataScript.data.level23Passed;
        save.level24Pass = DataScript.data.level24Passed;
        save.level25Pass = DataScript.data.level25Passed;
        save.level26Pass = DataScript.data.level26Passed;
        save.level27Pass = DataScript.data.level27Passed;
        save.level28Pass = DataScript.data.level28Passed;
        save.level29Pass = DataScript.data.level29Passed;
        save.level30Pass = DataScript.data.level30Passed;
        save.level31Pass = DataScript.data.level31Passed;
        save.level32Pass = DataScript.data.level32Passed;
        save.level33Pass = DataScript.data.level33Passed;
        save.level34Pass = DataScript.data.level34Passed;
        save.level35Pass = DataScript.data.level35Passed;
        save.level36Pass = DataScript.data.level36Passed;
        save.level37Pass = DataScript.data.level37Passed;
        save.level38Pass = DataScript.data.level38Passed;
        save.level39Pass = DataScript.data.level39Passed;
        save.level40Pass = DataScript.data.level40Passed;
        save.level41Pass = DataScript.data.level41Passed;
        save.level42Pass = DataScript.data.level42Passed;
        save.level43Pass = DataScript.data.level43Passed;
        save.level44Pass = DataScript.data.level44Passed;
        save.level45Pass = DataScript.data.level45Passed;

        // Skip flags, one per level, copied as they are, with no link to that level's pass or
        // unlock flag.
        save.level1Skipped = DataScript.data.level1Skipped;
        save.level2Skipped = DataScript.data.level2Skipped;
        save.level3Skipped = DataScript.data.level3Skipped;
        save.level4Skipped = DataScript.data.level4Skipped;
        save.level5Skipped = DataScript.data.level5Skipped;
        save.level6Skipped = DataScript.data.level6Skipped;
        save.level7Skipped = DataScript.data.level7Skipped;
        save.level8Skipped = DataScript.data.level8Skipped;
        save.level9Skipped = DataScript.data.level9Skipped;
        save.level10Skipped = DataScript.data.level10Skipped;

        // The blank lines between groups of ten only mirror the field declarations in SaveManager.
        // The order of these assignments does not affect the file, because the formatter writes
        // from the object's fields, not from this sequence.
        save.level11Skipped = DataScript.data.level11Skipped;
        save.level12Skipped = DataScript.data.level12Skipped;
        save.level13Skipped = DataScript.data.level13Skipped;
        save.level14Skipped = DataScript.data.level14Skipped;
        save.level15Skipped = DataScript.data.level15Skipped;
        save.level16Skipped = DataScript.data.level16Skipped;
        save.level17Skipped = DataScript.data.level17Skipped;
        save.level18Skipped = DataScript.data.level18Skipped;
        save.level19Skipped = DataScript.data.level19Skipped;
        save.level20Skipped = DataScript.data.level20Skipped;

        save.level21Skipped = DataScript.data.level21Skipped;
        save.level22Skipped = DataScript.data.level22Skipped;
        save.level23Skipped = DataScript.data.level23Skipped;
        save.level24Skipped = DataScript.data.level24Skipped;
        save.level25Skipped = DataScript.data.level25Skipped;
        save.level26Skipped = DataScript.data.level26Skipped;
        save.level27Skipped = DataScript.data.level27Skipped;
        save.level28Skipped = DataScript.data.level28Skipped;
        save.level29Skipped = DataScript.data.level29Skipped;
        save.level30Skipped = DataScript.data.level30Skipped;

        save.level31Skipped = DataScript.data.level31Skipped;
        save.level32Skipped = DataScript.data.level32Skipped;
        save.level33Skipped = DataScript.data.level33Skipped;
        save.level34Skipped = DataScript.data.level34Skipped;
        save.level35Skipped = DataScript.data.level35Skipped;
        save.level36Skipped = DataScript.data.level36Skipped;
        save.level37Skipped = DataScript.data.level37Skipped;
        save.level38Skipped = DataScript.data.level38Skipped;
        save.level39Skipped = DataScript.data.level39Skipped;
        save.level40Skipped = DataScript.data.level40Skipped;

        save.level41Skipped = DataScript.data.level41Skipped;
        save.level42Skipped = DataScript.data.level42Skipped;
        save.level43Skipped = DataScript.data.level43Skipped;
        save.level44Skipped = DataScript.data.level44Skipped;
        save.level45Skipped = DataScript.data.level45Skipped;

        // High scores are ints copied as they are, with no comparison to the score already in the
        // file. Whatever DataScript.data holds, including 0 for a level with no score, replaces
        // the saved value.
        save.level1HighScore = DataScript.data.level1HighScore;
        save.level2HighScore = DataScript.data.level2HighScore;
        save.level3HighScore = DataScript.data.level3HighScore;
        save.level4HighScore = DataScript.data.level4HighScore;
        save.level5HighScore = DataScript.data.level5HighScore;
        save.level6HighScore = DataScript.data.level6HighScore;
        save.level7HighScore = DataScript.data.level7HighScore;
        save.level8HighScore = DataScript.data.level8HighScore;
        save.level9HighScore = DataScript.data.level9HighScore;
        save.level10HighScore = DataScript.data.level10HighScore;

        save.level11HighScore = DataScript.data.level11HighScore;
        save.level12HighScore = DataScript.data.level12HighScore;
        save.level13HighScore = DataScript.data.level13HighScore;
        save.level14HighScore = DataScript.data.level14HighScore;
        save.level15HighScore = DataScript.data.level15HighScore;
        save.level16HighScore = DataScript.data.level16HighScore;
        save.level17HighScore = DataScript.data.level17HighScore;
        save.level18HighScore = DataScript.data.level18HighScore;
        save.level19HighScore = DataScript.data.level19HighScore;
        save.level20HighScore = DataScript.data.level20HighScore;

        save.level21HighScore = DataScript.data.level21HighScore;
        save.level22HighScore = DataScript.data.level22HighScore;
        save.level23HighScore = DataScript.data.level23HighScore;
        save.level24HighScore = DataScript.data.level24HighScore;
        save.level25HighScore = DataScript.data.level25HighScore;
        save.level26HighScore = DataScript.data.level26HighScore;
        save.level27HighScore = DataScript.data.level27HighScore;
        save.level28HighScore = DataScript.data.level28HighScore;
        save.level29HighScore = DataScript.data.level29HighScore;
        save.level30HighScore = DataScript.data.level30HighScore;

        save.level31HighScore = DataScript.data.level31HighScore;
        save.level32HighScore = DataScript.data.level32HighScore;
        save.level33HighScore = DataScript.data.level33HighScore;
        save.level34HighScore = DataScript.data.level34HighScore;
        save.level35HighScore = DataScript.data.level35HighScore;
        save.level36HighScore = DataScript.data.level36HighScore;
        save.level37HighScore = DataScript.data.level37HighScore;
        save.level38HighScore = DataScript.data.level38HighScore;
        save.level39HighScore = DataScript.data.level39HighScore;
        save.level40HighScore = DataScript.data.level40HighScore;

        save.level41HighScore = DataScript.data.level41HighScore;
        save.level42HighScore = DataScript.data.level42HighScore;
        save.level43HighScore = DataScript.data.level43HighScore;
        save.level44HighScore = DataScript.data.level44HighScore;
        save.level45HighScore = DataScript.data.level45HighScore;

        // rankAchieved is the last of the 185 values copied: 4 settings, 45 each of unlock, pass
        // and skip flags, 45 high scores, and this rank.
        save.rankAchieved = DataScript.data.rankAchieved;

        // Serialize writes the whole object graph in one call. The stream is closed whether or not
        // it throws.
        try
        {
            // The stream records SaveManager's full type name along with its fields, and
            // SaveManagerBinder compares against that name on Load. Renaming the class or moving
            // it into a namespace changes the name, so files written before the change would no
            // longer bind.
            bf.Serialize(fileStream, save);
        }
        finally
        {
            // Closing flushes FileStream's buffer, so all bytes are in the temporary file before
            // File.Move renames it. On Windows, an open handle on the file would also block the
            // move.
            fileStream.Close();
        }

        // Only a complete snapshot replaces the save file.
        File.Move(Application.persistentDataPath + "/btbGameData.dat.tmp",
            Application.persistentDataPath + "/btbGameData.dat", true);
    }

    /// <summary>
    /// Restores DataScript.data from the file. If the file is absent, Load returns without touching
    /// anything, so the values already in DataScript.data stay. On any read failure the exception
    /// leaves Load before the first field is copied, so DataScript.data is never left half updated.
    /// </summary>
    public void Load()
    {
        // Only the final file counts, and a leftover btbGameData.dat.tmp is never read. Only
        // presence is checked: an empty or foreign file passes this test and fails later in
        // Deserialize or in the binder.
        if (File.Exists(Application.persistentDataPath + "/btbGameData.dat"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            // The binder limits which type the formatter will create from the stream to
            // SaveManager, matched by full type name.
            bf.Binder = new SaveManagerBinder();
            // FileMode.Open reads the existing file without creating or truncating it. This
            // overload asks for read and write access with no sharing, so no other handle can open
            // the file until Close.
            FileStream fileStream = File.Open(Application.persistentDataPath
                + "/btbGameData.dat", FileMode.Open);

            // The cast assumes the root object is a SaveManager. The binder already rejects any
            // other type name, so a wrong root fails before the cast. A truncated or corrupt file
            // throws from Deserialize, and the stream is closed all the same.
            SaveManager save;
            try
            {
                // Deserialize builds a fresh SaveManager from the stream. Field values come from
                // the file, not from a constructor.
                save = (SaveManager)bf.Deserialize(fileStream);
            }
            finally
            {
                // The stream is closed before any field is copied. A failure while reading or
                // applying values cannot keep the file locked.
                fileStream.Close();
            }

            // Mirror of the copying in Save with source and target swapped. Each pair must match
            // the one there, or a value saved under one field is applied to another.
            DataScript.data.progressionModeOn = save.progressionOn;

            DataScript.data.soundOn = save.soundOn;

            DataScript.data.grandMasterAchieved = save.grandMasterAchieved;

            DataScript.data.removeAds = save.removeAds;

            // For each level from 1 to 45, the stored unlock flag replaces the one in memory,
            // including false. So a Load can lock levels that were unlocked in memory before it
            // ran.
            DataScript.data.level1Unlocked = save.level1Unlock;
            DataScript.data.level2Unlocked = save.level2Unlock;
            DataScript.data.level3Unlocked = save.level3Unlock;
            DataScript.data.level4Unlocked = save.level4Unlock;
            DataScript.data.level5Unlocked = save.level5Unlock;
            DataScript.data.level6Unlocked = save.level6Unlock;
            DataScript.data.level7Unlocked = save.level7Unlock;
            DataScript.data.level8Unlocked = save.level8Unlock;
            DataScript.data.level9Unlocked = save.level9Unlock;
            DataScript.data.level10Unlocked = save.level10Unlock;
            DataScript.data.level11Unlocked = save.level11Unlock;
            DataScript.data.level12Unlocked = save.level12Unlock;
            DataScript.data.level13Unlocked = save.level13Unlock;
            DataScript.data.level14Unlocked = save.level14Unlock;
            DataScript.data.level15Unlocked = save.level15Unlock;
            DataScript.data.level16Unlocked = save.level16Unlock;
            DataScript.data.level17Unlocked = save.level17Unlock;
            DataScript.data.level18Unlocked = save.level18Unlock;
            DataScript.data.level19Unlocked = save.level19Unlock;
            DataScript.data.level20Unlocked = save.level20Unlock;
            DataScript.data.level21Unlocked = save.level21Unlock;
            DataScript.data.level22Unlocked = save.level22Unlock;
            DataScript.data.level23Unlocked = save.level23Unlock;
            DataScript.data.level24Unlocked = save.level24Unlock;
            DataScript.data.level25Unlocked = save.level25Unlock;
            DataScript.data.level26Unlocked = save.level26Unlock;
            DataScript.data.level27Unlocked = save.level27Unlock;
            DataScript.data.level28Unlocked = save.level28Unlock;
            DataScript.data.level29Unlocked = save.level29Unlock;
            DataScript.data.level30Unlocked = save.level30Unlock;
            DataScript.data.level31Unlocked = save.level31Unlock;
            DataScript.data.level32Unlocked = save.level32Unlock;
            DataScript.data.level33Unlocked = save.level33Unlock;
            DataScript.data.level34Unlocked = save.level34Unlock;
            DataScript.data.level35Unlocked = save.level35Unlock;
            DataScript.data.level36Unlocked = save.level36Unlock;
            DataScript.data.level37Unlocked = save.level37Unlock;
            DataScript.data.level38Unlocked = save.level38Unlock;
            DataScript.data.level39Unlocked = save.level39Unlock;
            DataScript.data.level40Unlocked = save.level40Unlock;
            DataScript.data.level41Unlocked = save.level41Unlock;
            DataScript.data.level42Unlocked = save.level42Unlock;
            DataScript.data.level43Unlocked = save.level43Unlock;
            DataScript.data.level44Unlocked = save.level44Unlock;
            DataScript.data.level45Unlocked = save.level45Unlock;

            // Pass flags are restored the same way. None of these assignments reads another, so
            // their order has no effect on the result.
            DataScript.data.level1Passed = save.level1Pass;
            DataScript.data.level2Passed = save.level2Pass;
            DataScript.data.level3Passed = save.level3Pass;
            DataScript.data.level4Passed = save.level4Pass;
            DataScript.data.level5Passed = save.level5Pass;
            DataScript.data.level6Passed = save.level6Pass;
            DataScript.data.level7Passed = save.level7Pass;
            DataScript.data.level8Passed = save.level8Pass;
            DataScript.data.level9Passed = save.level9Pass;
            DataScript.data.level10Passed = save.level10Pass;
            DataScript.data.level11Passed = save.level11Pass;
            DataScript.data.level12Passed = save.level12Pass;
            DataScript.data.level13Passed = save.level13Pass;
            DataScript.data.level14Passed = save.level14Pass;
            DataScript.data.level15Passed = save.level15Pass;
            DataScript.data.level16Passed = save.level16Pass;
            DataScript.data.level17Passed = save.level17Pass;
            DataScript.data.level18Passed = save.level18Pass;
            DataScript.data.level19Passed = save.level19Pass;
            DataScript.data.level20Passed = save.level20Pass;
            DataScript.data.level21Passed = save.level21Pass;
            DataScript.data.level22Passed = save.level22Pass;
            DataScript.data.level23Passed = save.level23Pass;
            DataScript.data.level24Passed = save.level24Pass;
            DataScript.data.level25Passed = save.level25Pass;
            DataScript.data.level26Passed = save.level26Pass;
            DataScript.data.level27Passed = save.level27Pass;
            DataScript.data.level28Passed = save.level28Pass;
            DataScript.data.level29Passed = save.level29Pass;
            DataScript.data.level30Passed = save.level30Pass;
            DataScript.data.level31Passed = save.level31Pass;
            DataScript.data.level32Passed = save.level32Pass;
            DataScript.data.level33Passed = save.level33Pass;
            DataScript.data.level34Passed = save.level34Pass;
            DataScript.data.level35Passed = save.level35Pass;
            DataScript.data.level36Passed = save.level36Pass;
            DataScript.data.level37Passed = save.level37Pass;
            DataScript.data.level38Passed = save.level38Pass;
            DataScript.data.level39Passed = save.level39Pass;
            DataScript.data.level40Passed = save.level40Pass;
            DataScript.data.level41Passed = save.level41Pass;
            DataScript.data.level42Passed = save.level42Pass;
            DataScript.data.level43Passed = save.level43Pass;
            DataScript.data.level44Passed = save.level44Pass;
            DataScript.data.level45Passed = save.level45Pass;

            // Skip flags follow, again one to one with Save.
            DataScript.data.level1Skipped = save.level1Skipped;
            DataScript.data.level2Skipped = save.level2Skipped;
            DataScript.data.level3Skipped = save.level3Skipped;
            DataScript.data.level4Skipped = save.level4Skipped;
            DataScript.data.level5Skipped = save.level5Skipped;
            DataScript.data.level6Skipped = save.level6Skipped;
            DataScript.data.level7Skipped = save.level7Skipped;
            DataScript.data.level8Skipped = save.level8Skipped;
            DataScript.data.level9Skipped = save.level9Skipped;
            DataScript.data.level10Skipped = save.level10Skipped;

            DataScript.data.level11Skipped = save.level11Skipped;
            DataScript.data.level12Skipped = save.level12Skipped;
            DataScript.data.level13Skipped = save.level13Skipped;
            DataScript.data.level14Skipped = save.level14Skipped;
            DataScript.data.level15Skipped = save.level15Skipped;
            DataScript.data.level16Skipped = save.level16Skipped;
            DataScript.data.level17Skipped = save.level17Skipped;
            DataScript.data.level18Skipped = save.level18Skipped;
            DataScript.data.level19Skipped = save.level19Skipped;
            DataScript.data.level20Skipped = save.level20Skipped;

            DataScript.data.level21Skipped = save.level21Skipped;
            DataScript.data.level22Skipped = save.level22Skipped;
            DataScript.data.level23Skipped = save.level23Skipped;
            DataScript.data.level24Skipped = save.level24Skipped;
            DataScript.data.level25Skipped = save.level25Skipped;
            DataScript.data.level26Skipped = save.level26Skipped;
            DataScript.data.level27Skipped = save.level27Skipped;
            DataScript.data.level28Skipped = save.level28Skipped;
            DataScript.data.level29Skipped = save.level29Skipped;
            DataScript.data.level30Skipped = save.level30Skipped;

            DataScript.data.level31Skipped = save.level31Skipped;
            DataScript.data.level32Skipped = save.level32Skipped;
            DataScript.data.level33Skipped = save.level33Skipped;
            DataScript.data.level34Skipped = save.level34Skipped;
            DataScript.data.level35Skipped = save.level35Skipped;
            DataScript.data.level36Skipped = save.level36Skipped;
            DataScript.data.level37Skipped = save.level37Skipped;
            DataScript.data.level38Skipped = save.level38Skipped;
            DataScript.data.level39Skipped = save.level39Skipped;
            DataScript.data.level40Skipped = save.level40Skipped;

            DataScript.data.level41Skipped = save.level41Skipped;
            DataScript.data.level42Skipped = save.level42Skipped;
            DataScript.data.level43Skipped = save.level43Skipped;
            DataScript.data.level44Skipped = save.level44Skipped;
            DataScript.data.level45Skipped = save.level45Skipped;

            // High scores overwrite the in-memory ones outright, so a score set in memory before
            // Load and never saved is lost.
            DataScript.data.level1HighScore = save.level1HighScore;
            DataScript.data.level2HighScore = save.level2HighScore;
            DataScript.data.level3HighScore = save.level3HighScore;
            DataScript.data.level4HighScore = save.level4HighScore;
            DataScript.data.level5HighScore = save.level5HighScore;
            DataScript.data.level6HighScore = save.level6HighScore;
            DataScript.data.level7HighScore = save.level7HighScore;
            DataScript.data.level8HighScore = save.level8HighScore;
            DataScript.data.level9HighScore = save.level9HighScore;
            DataScript.data.level10HighScore = save.level10HighScore;

            DataScript.data.level11HighScore = save.level11HighScore;
            DataScript.data.level12HighScore = save.level12HighScore;
            DataScript.data.level13HighScore = save.level13HighScore;
            DataScript.data.level14HighScore = save.level14HighScore;
            DataScript.data.level15HighScore = save.level15HighScore;
            DataScript.data.level16HighScore = save.level16HighScore;
            DataScript.data.level17HighScore = save.level17HighScore;
            DataScript.data.level18HighScore = save.level18HighScore;
            DataScript.data.level19HighScore = save.level19HighScore;
            DataScript.data.level20HighScore = save.level20HighScore;

            DataScript.data.level21HighScore = save.level21HighScore;
            DataScript.data.level22HighScore = save.level22HighScore;
            DataScript.data.level23HighScore = save.level23HighScore;
            DataScript.data.level24HighScore = save.level24HighScore;
            DataScript.data.level25HighScore = save.level25HighScore;
            DataScript.data.level26HighScore = save.level26HighScore;
            DataScript.data.level27HighScore = save.level27HighScore;
            DataScript.data.level28HighScore = save.level28HighScore;
            DataScript.data.level29HighScore = save.level29HighScore;
            DataScript.data.level30HighScore = save.level30HighScore;

            DataScript.data.level31HighScore = save.level31HighScore;
            DataScript.data.level32HighScore = save.level32HighScore;
            DataScript.data.level33HighScore = save.level33HighScore;
            DataScript.data.level34HighScore = save.level34HighScore;
            DataScript.data.level35HighScore = save.level35HighScore;
            DataScript.data.level36HighScore = save.level36HighScore;
            DataScript.data.level37HighScore = save.level37HighScore;
            DataScript.data.level38HighScore = save.level38HighScore;
            DataScript.data.level39HighScore = save.level39HighScore;
            DataScript.data.level40HighScore = save.level40HighScore;

            DataScript.data.level41HighScore = save.level41HighScore;
            DataScript.data.level42HighScore = save.level42HighScore;
            DataScript.data.level43HighScore = save.level43HighScore;
            DataScript.data.level44HighScore = save.level44HighScore;
            DataScript.data.level45HighScore = save.level45HighScore;

            // rankAchieved is restored last, as a plain int with no range check.
            DataScript.data.rankAchieved = save.rankAchieved;
        }
    }
}

/// <summary>
/// Restricts deserialization to a single type. BindToType receives each type name read from the
/// stream and either returns SaveManager or throws, so Deserialize stops at the first other name.
/// </summary>
sealed class SaveManagerBinder : SerializationBinder
{
    /// <summary>
    /// assemblyName is not checked. A SaveManager written by a build whose assembly has a different
    /// name or version still binds, because only typeName must match.
    /// </summary>
    public override Type BindToType(string assemblyName, string typeName)
    {
        // FullName includes any namespace. SaveManager is declared here without one, so the
        // expected string is just the class name.
        if (typeName == typeof(SaveManager).FullName)
        {
            return typeof(SaveManager);
        }

        // Returning null would let the formatter resolve the name itself. Throwing instead makes
        // any other type end the read, and Load lets that exception propagate after closing the
        // file.
        throw new SerializationException("Unexpected type in save data: " + typeName);
    }
}

/// <summary>
/// Marked Serializable so BinaryFormatter accepts it. Its class name and its field names and types
/// form the on-disk format, so renaming a field or changing a bool to an int changes what the
/// formatter expects from files written earlier.
/// </summary>
[System.Serializable]
class SaveManager
{
    /// <summary>
    /// Four global flags, kept in the same object as the per-level data so that one Serialize call
    /// writes everything.
    /// </summary>
    public bool progressionOn, soundOn, grandMasterAchieved, removeAds;

    /// <summary>
    /// Unlock flags for levels 1 to 45, declared ten per statement. The grouping has no effect on
    /// the file.
    /// </summary>
    public bool level1Unlock, level2Unlock,
        level3Unlock, level4Unlock,
        level5Unlock, level6Unlock,
        level7Unlock, level8Unlock,
        level9Unlock, level10Unlock;

    public bool level11Unlock, level12Unlock,
        level13Unlock, level14Unlock,
        level15Unlock, level16Unlock,
        level17Unlock, level18Unlock,
        level19Unlock, level20Unlock;

    public bool level21Unlock, level22Unlock,
        level23Unlock, level24Unlock,
        level25Unlock, level26Unlock,
        level27Unlock, level28Unlock,
        level29Unlock, level30Unlock;

    public bool level31Unlock, level32Unlock,
        level33Unlock, level34Unlock,
        level35Unlock, level36Unlock,
        level37Unlock, level38Unlock,
        level39Unlock, level40Unlock;

    public bool level41Unlock, level42Unlock,
        level43Unlock, level44Unlock,
        level45Unlock;

    /// <summary>
    /// Pass flags, one per level, filled from DataScript.data.levelNPassed.
    /// </summary>
    public bool level1Pass, level2Pass, level3Pass, level4Pass, level5Pass,
        level6Pass, level7Pass, level8Pass, level9Pass, level10Pass;

    public bool level11Pass, level12Pass, level13Pass, level14Pass, level15Pass,
        level16Pass, level17Pass, level18Pass, level19Pass, level20Pass;

    public bool level21Pass, level22Pass, level23Pass, level24Pass, level25Pass,
        level26Pass, level27Pass, level28Pass, level29Pass, level30Pass;

    public bool level31Pass, level32Pass, level33Pass, level34Pass, level35Pass,
        level36Pass, level37Pass, level38Pass, level39Pass, level40Pass;

    public bool level41Pass, level42Pass, level43Pass, level44Pass,
        level45Pass;

    /// <summary>
    /// Skip flags, one per level, with the same names on both sides of the copy.
    /// </summary>
    public bool level1Skipped, level2Skipped, level3Skipped, level4Skipped,
        level5Skipped, level6Skipped, level7Skipped, level8Skipped,
        level9Skipped, level10Skipped;

    public bool level11Skipped, level12Skipped, level13Skipped,
        level14Skipped, level15Skipped, level16Skipped, level17Skipped,
        level18Skipped, level19Skipped, level20Skipped;

    public bool level21Skipped, level22Skipped, level23Skipped,
        level24Skipped, level25Skipped, level26Skipped, level27Skipped,
        level28Skipped, level29Skipped, level30Skipped;

    public bool level31Skipped, level32Skipped, level33Skipped,
        level34Skipped, level35Skipped, level36Skipped, level37Skipped,
        level38Skipped, level39Skipped, level40Skipped;

    public bool level41Skipped, level42Skipped, level43Skipped, level44Skipped,
        level45Skipped;

    /// <summary>
    /// High scores are ints, so each is limited to the range -2,147,483,648 to 2,147,483,647.
    /// </summary>
    public int level1HighScore, level2HighScore,
        level3HighScore, level4HighScore,
        level5HighScore, level6HighScore,
        level7HighScore, level8HighScore,
        level9HighScore, level10HighScore;

    public int level11HighScore, level12HighScore,
        level13HighScore, level14HighScore,
        level15HighScore, level16HighScore,
        level17HighScore, level18HighScore,
        level19HighScore, level20HighScore;

    public int level21HighScore, level22HighScore,
        level23HighScore, level24HighScore,
        level25HighScore, level26HighScore,
        level27HighScore, level28HighScore,
        level29HighScore, level30HighScore;

    public int level31HighScore, level32HighScore,
        level33HighScore, level34HighScore,
        level35HighScore, level36HighScore,
        level37HighScore, level38HighScore,
        level39HighScore, level40HighScore;

    public int level41HighScore, level42HighScore,
        level43HighScore, level44HighScore,
        level45HighScore;

    /// <summary>
    /// A single int rank, written and read as it is.
    /// </summary>
    public int rankAchieved;
}
