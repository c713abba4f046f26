/*
 * Reads style values from the style JSON by each key's Value: colors from HTML strings, and
 * sprites from image files in the given folder.
 */
using System.IO;
using SimpleJSON;
using UnityEngine;

public class Style
{
    JSONNode mNode;
    string mFolder;

    public Style(JSONNode pNode, string pFolder)
    {
        mNode = pNode;
        mFolder = pFolder;
    }

    public Color GetColor(InfosEnum pKey)
    {
        Color lColor;
        ColorUtility.TryParseHtmlString(mNode[pKey.Value], out lColor);
        return lColor;
    }

    public Sprite GetSprite(InfosEnum pKey)
    {
        string lFile = mNode[pKey.Value];
        // A missing or empty entry gives no sprite and reads no file; the 2x2 texture takes the
        // image's size once loaded.
        if (string.IsNullOrEmpty(lFile))
            return null;
        Texture2D lTexture = new Texture2D(2, 2);
        lTexture.LoadImage(File.ReadAllBytes(Path.Combine(mFolder, lFile)));
        return Sprite.Create(lTexture, new Rect(0, 0, lTexture.width, lTexture.height), new Vector2(0.5f, 0.5f));
    }
}
