/*
 * Fills a UI Text with a localized string read from spreadsheet-style row tables, picking a column
 * from a process-wide language. The language is resolved on the first OnEnable of any instance,
 * from a saved override or from the device setting. The static lookup methods read it, and until
 * that first OnEnable it holds the enum's default value. GetTextOnRow reads column 0 for the
 * default language. The level-dependent lookups choose among four sheet families by
 * RoomData.LevelID and shift the language columns up by one, leaving column 0 to GetTextOnNameBIO.
 */
using Google2u;
using UnityEngine;
using UnityEngine.UI;

public class LocalizeText : MonoBehaviour
{
    /// <summary>
    /// Shared by every instance and by the static lookups; OnEnable assigns it only the first time
    /// any instance is enabled in the process.
    /// </summary>
    public static SystemLanguage CurrentLenguage;

    public Sheet1.rowIds Row;

    public Text uiText;

    /// <summary>
    /// Static guard so the language is resolved once for all instances; both branches of OnEnable
    /// set it.
    /// </summary>
    private static bool UpdateSystemLenguage = false;

    private void OnEnable()
    {
        if (!UpdateSystemLenguage)
        {
            if (PlayerPrefs.HasKey("FORCEDLANGUAGE"))
            {
                // The saved integer is cast straight to SystemLanguage, so it must be a value that
                // was stored from that enum.
                CurrentLenguage = (SystemLanguage)PlayerPrefs.GetInt("FORCEDLANGUAGE");
                UpdateSystemLenguage = true;
            }
            else
            {
                CurrentLenguage = Application.systemLanguage;
                UpdateSystemLenguage = true;
            }
        }

        // Runs on every enable, so re-enabling the object refreshes its text after CurrentLenguage
        // changes.
        UpdateText();
    }

    private void UpdateText()
    {
        uiText.text = GetTextOnRow(Row);
    }

    public static string GetTextOnRow(Sheet1.rowIds ID)
    {
        Sheet1 instance = Sheet1.Instance;
        Sheet1Row row = instance.GetRow(ID);

        // Any language not matched below, English included, falls back to column 0; for example
        // Russian selects column 4.
        int LangIndex = 0;

        if (CurrentLenguage == SystemLanguage.Spanish)
        {
            LangIndex = 1;
        }
        else if (CurrentLenguage == SystemLanguage.French)
        {
            LangIndex = 2;
        }
        else if (CurrentLenguage == SystemLanguage.Portuguese)
        {
            LangIndex = 3;
        }
        else if (CurrentLenguage == SystemLanguage.Russian)
        {
            LangIndex = 4;
        }
        else if (CurrentLenguage == SystemLanguage.ChineseSimplified)
        {
            LangIndex = 5;
        }
        else if (CurrentLenguage == SystemLanguage.ChineseTraditional)
        {
            LangIndex = 6;
        }

        return row.GetStringDataByIndex(LangIndex);
    }

    public static string GetTextOnRowBIO(Cats.rowIds ID)
    {

        // Columns are one further right than in GetTextOnRow: here the default language is column
        // 1 and Chinese Traditional is column 7.
        int LangIndex = 1;

        if (CurrentLenguage == SystemLanguage.Spanish)
        {
            LangIndex = 2;
        }
        else if (CurrentLenguage == SystemLanguage.French)
        {
            LangIndex = 3;
        }
        else if (CurrentLenguage == SystemLanguage.Portuguese)
        {
            LangIndex = 4;
        }
        else if (CurrentLenguage == SystemLanguage.Russian)
        {
            LangIndex = 5;
        }
        else if (CurrentLenguage == SystemLanguage.ChineseSimplified)
        {
            LangIndex = 6;
        }
        else if (CurrentLenguage == SystemLanguage.ChineseTraditional)
        {
            LangIndex = 7;
        }

        // LevelID 0 to 2 picks the first three sheets, and any other value, negatives included,
        // falls to the fourth. The ID is cast by its numeric value into the other sheet's row
        // enum, so row order must line up across sheets. For example, Spanish at LevelID 1 reads
        // column 2 of the Cats2 row with the same number.
        if (RoomData.LevelID == 0)
        {

        Cats worksheet = Cats.Instance;
        CatsRow row = worksheet.GetRow(ID);

        return row.GetStringDataByIndex(LangIndex);

        }

        else if (RoomData.LevelID == 1)
        {

        Cats2 worksheet = Cats2.Instance;

        Cats2Row row = worksheet.GetRow((Cats2.rowIds)ID);

        return row.GetStringDataByIndex(LangIndex);

        }

        else if (RoomData.LevelID == 2)
        {

        Cats3 worksheet = Cats3.Instance;

        Cats3Row row = worksheet.GetRow((Cats3.rowIds)ID);

        return row.GetStringDataByIndex(LangIndex);

        } else {

        Cats4 worksheet = Cats4.Instance;

        Cats4Row row = worksheet.GetRow((Cats4.rowIds)ID);

        return row.GetStringDataByIndex(LangIndex);

        }

    }

    public static string GetTextOnRowBIOItem(Items.rowIds ID)
    {

        // Same column mapping and LevelID sheet choice as GetTextOnRowBIO, but over the item
        // sheets.
        int LangIndex = 1;

        if (CurrentLenguage == SystemLanguage.Spanish)
        {
            LangIndex = 2;
        }
        else if (CurrentLenguage == SystemLanguage.French)
        {
            LangIndex = 3;
        }
        else if (CurrentLenguage == SystemLanguage.Portuguese)
        {
            LangIndex = 4;
        }
        else if (CurrentLenguage == SystemLanguage.Russian)
        {
            LangIndex = 5;
        }
        else if (CurrentLenguage == SystemLanguage.ChineseSimplified)
        {
            LangIndex = 6;
        }
        else if (CurrentLenguage == SystemLanguage.ChineseTraditional)
        {
            LangIndex = 7;
        }

        if (RoomData.LevelID == 0)
        {

        Items worksheet = Items.Instance;
        ItemsRow row = worksheet.GetRow(ID);

        return row.GetStringDataByIndex(LangIndex);

        }

        else if (RoomData.LevelID == 1)
        {

        items2 worksheet = items2.Instance;

        items2Row row = worksheet.GetRow((items2.rowIds)ID);

        return row.GetStringDataByIndex(LangIndex);

        }

        else if (RoomData.LevelID == 2)
        {

        Items3 worksheet = Items3.Instance;

        Items3Row row = worksheet.GetRow((Items3.rowIds)ID);

        return row.GetStringDataByIndex(LangIndex);

        } else {

        Items4 worksheet = Items4.Instance;

        Items4Row row = worksheet.GetRow((Items4.rowIds)ID);

        return row.GetStringDataByIndex(LangIndex);

        }

    }

    public static string GetTextOnNameBIO(Cats.rowIds ID)
    {

        // Always column 0, whatever the language; only the sheet changes with LevelID.
        int LangIndex = 0;

        if (RoomData.LevelID == 0)
        {

        Cats worksheet = Cats.Instance;
        CatsRow row = worksheet.GetRow(ID);

        return row.GetStringDataByIndex(LangIndex);

        }

        else if (RoomData.LevelID == 1)
        {

        Cats2 worksheet = Cats2.Instance;

        Cats2Row row = worksheet.GetRow((Cats2.rowIds)ID);

        return row.GetStringDataByIndex(LangIndex);

        }

        else if (RoomData.LevelID == 2)
        {

        Cats3 worksheet = Cats3.Instance;

        Cats3Row row = worksheet.GetRow((Cats3.rowIds)ID);

        return row.GetStringDataByIndex(LangIndex);

        } else {

        Cats4 worksheet = Cats4.Instance;

        Cats4Row row = worksheet.GetRow((Cats4.rowIds)ID);

        return row.GetStringDataByIndex(LangIndex);

        }

    }

}
