/*
 * Holds the language JSON node; Load must run before GetValue looks keys up.
 */
using SimpleJSON;

public static class LanguageManager
{
    static JSONNode mTexts;

    public static void Load(JSONNode pTexts)
    {
        mTexts = pTexts;
    }

    public static string GetValue(string pKey)
    {
        return mTexts[pKey];
    }
}
