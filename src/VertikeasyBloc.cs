/*
 * Fills a block's Title, Dot and Content children, which must exist under those names.
 */
using UnityEngine;
using UnityEngine.UI;

public class VertikeasyBloc : MonoBehaviour
{
    public void SetValues(string pTitle, string[] pValues, Sprite pIcon, Color pDotColor, Color pTitleColor)
    {
        Text lTitle = transform.Find("Title").GetComponent<Text>();
        lTitle.text = pTitle;
        lTitle.color = pTitleColor;
        Image lDot = transform.Find("Dot").GetComponent<Image>();
        lDot.color = pDotColor;
        // A null icon keeps the dot's current sprite.
        if (pIcon != null)
            lDot.sprite = pIcon;
        // Values are joined one per line, e.g. [a, b] gives a and b on two lines.
        transform.Find("Content").GetComponent<Text>().text = string.Join("\n", pValues);
    }
}
