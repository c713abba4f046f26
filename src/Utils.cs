/*
 * Encodes text as a QR code with ZXing and paints it into a square sprite of the given size.
 */
using UnityEngine;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

public static class Utils
{
    public static Sprite StringToQRCode(string pText, Color pBackground, Color pForeground, int pSize)
    {
        BitMatrix lMatrix = new QRCodeWriter().encode(pText, BarcodeFormat.QR_CODE, pSize, pSize);
        Color[] lPixels = new Color[pSize * pSize];
        // Matrix rows run top-down and texture rows bottom-up, so row y goes to row pSize-1-y,
        // e.g. with size 4, row 0 fills indices 12 to 15.
        for (int y = 0; y < pSize; y++)
            for (int x = 0; x < pSize; x++)
                lPixels[(pSize - 1 - y) * pSize + x] = lMatrix[x, y] ? pForeground : pBackground;
        Texture2D lTexture = new Texture2D(pSize, pSize);
        lTexture.SetPixels(lPixels);
        lTexture.Apply();
        return Sprite.Create(lTexture, new Rect(0, 0, pSize, pSize), new Vector2(0.5f, 0.5f));
    }
}
