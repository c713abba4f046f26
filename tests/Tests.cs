/*
 * Exercises the app's theming, navigation, breadcrumb bar and hiking sheet through a simulated
 * engine whose time only moves when a test advances it. Each navigation test builds a fresh
 * application from the content file beside the test binaries. It then alternates NavigateTo calls
 * or button clicks with Engine.Tick or Scene.Wait, so it can check both mid-animation and settled
 * states. The helpers read visible label text, so assertions compare what the user would see.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SimpleJSON;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

// One class: the engine stand-in's state is static, so these tests must not run in parallel.
public class Tests
{
    /// <summary>
    /// Builds the scene from content.json and waits one second of scene time so the opening
    /// animations have settled before a test looks at the trail.
    /// </summary>
    static BaseApplication Start()
    {
        BaseApplication lApp = Scene.Build(Path.Combine(AppContext.BaseDirectory, "content.json"));
        Scene.Wait(1);
        return lApp;
    }

    /// <summary>
    /// Collects the first Text found under each breadcrumb child, in child order, so index 0 is the
    /// root crumb.
    /// </summary>
    static List<string> Trail(BaseApplication pApp)
    {
        List<string> lTrail = new List<string>();
        for (int i = 0; i < pApp.BreadcrumbBar.childCount; i++)
            lTrail.Add(pApp.BreadcrumbBar.GetChild(i).GetComponentInChildren<Text>().text);
        return lTrail;
    }

    /// <summary>
    /// Finds a descendant by slash-separated path and returns its first nested Text; an unknown
    /// path makes Find return null and the call throws.
    /// </summary>
    static string Text(Transform pRoot, string pPath)
    {
        return pRoot.Find(pPath).GetComponentInChildren<Text>().text;
    }

    [Fact]
    public void ThemeKeysResolveThroughStyle()
    {
        // The last value has only five hex digits; the test expects it to leave the background at
        // the default color.
        Style lStyle = new Style(JSON.Parse("{\"JalrobexMenu_homBgColor\": \"#FF800040\", \"JalrobexMenu_logo\": \"blank.png\", "
            + "\"VertikeasyBreadcrumbStyle_TextColor\": \"#00FF00\", \"VertikeasyBreadcrumbStyle_Background\": \"#00FF0\"}"), AppContext.BaseDirectory);
        // An eight-digit value carries alpha last: FF,80,00,40 gives 1, 128/255, 0 and 64/255.
        Assert.Equal(new Color(1, 128 / 255f, 0, 64 / 255f), lStyle.GetColor(JalrobexMenuStyle.HomeBackgroundColor));
        Assert.Equal(new Color(0, 1, 0, 1), lStyle.GetColor(VertikeasyBreadcrumbStyle.TextColor));
        Assert.Equal(default(Color), lStyle.GetColor(VertikeasyBreadcrumbStyle.BackgroundColor));
        Sprite lLogo = lStyle.GetSprite(JalrobexMenuStyle.logo);
        Assert.Equal(8, lLogo.texture.width);
        Assert.Equal(4, lLogo.texture.height);
        // A key with no entry in the JSON yields a null sprite rather than an exception.
        Assert.Null(lStyle.GetSprite(VertikeasyBreadcrumbStyle.Icon));
    }

    [Fact]
    public void StartShowsRootAndNavigationOpensTrailAndSheet()
    {
        BaseApplication lApp = Start();
        Assert.Equal(new[] { "Vertikeasy" }, Trail(lApp));
        Assert.Null(lApp.MainCanvas.GetComponentInChildren<VertikeasyRandoFiche>());

        // An unknown path leaves the trail as it was and opens no sheet.
        lApp.MenuMgr.NavigateTo("home/nowhere");
        Scene.Wait(1);
        Assert.Equal(new[] { "Vertikeasy" }, Trail(lApp));

        lApp.MenuMgr.NavigateTo("home/lac");
        Scene.Wait(1);
        VertikeasyRandoFiche lFiche = lApp.MainCanvas.GetComponentInChildren<VertikeasyRandoFiche>();
        Assert.Equal(new[] { "Vertikeasy", "Le tour du lac" }, Trail(lApp));
        Assert.Equal("Le tour du lac", Text(lFiche.transform, "BgLeft/Title"));

        // Navigating again to the open page reuses the same sheet, keeps its map object shown and
        // adds no second crumb.
        lApp.MenuMgr.NavigateTo("home/lac");
        Scene.Wait(1);
        Assert.Same(lFiche, lApp.MainCanvas.GetComponentInChildren<VertikeasyRandoFiche>());
        Assert.True(lFiche.CurrentData.MapObject.GameObject.activeSelf);
        Assert.Equal(2, lApp.BreadcrumbBar.childCount);
    }

    [Fact]
    public void BreadcrumbItemShowsGrowsNavigatesAndCloses()
    {
        BaseApplication lApp = Start();
        lApp.MenuMgr.NavigateTo("home/lac");
        // The crumb exists as soon as NavigateTo returns, but at zero scale; a 0.05 s tick must
        // leave it partly grown.
        Transform lItem = lApp.BreadcrumbBar.GetChild(1);
        Assert.Equal(Vector3.zero, lItem.localScale);
        Engine.Tick(0.05f);
        Assert.InRange(lItem.localScale.x, 0.01f, 0.99f);
        Scene.Wait(0.3f);
        Assert.Equal(Vector3.one, lItem.localScale);
        Image lIcon = lItem.Find("Icon").GetComponent<Image>();
        Assert.Equal(8, lIcon.sprite.texture.width);
        Assert.Equal(Color.white, lIcon.color);
        Assert.Equal(Color.white, lItem.Find("Icon/Label").GetComponent<Text>().color);
        Assert.Equal(new Color(0x2E / 255f, 0x7D / 255f, 0x32 / 255f, 1), lItem.GetComponent<Image>().color);

        // Clicking the root crumb shrinks the later crumb, then detaches it and closes the sheet
        // once the animation ends.
        lApp.BreadcrumbBar.GetChild(0).GetComponent<Button>().onClick.Invoke();
        Engine.Tick(0.05f);
        Assert.InRange(lItem.localScale.x, 0.01f, 0.99f);
        Scene.Wait(1);
        Assert.Null(lItem.parent);
        Assert.Equal(new[] { "Vertikeasy" }, Trail(lApp));
        Assert.Null(lApp.MainCanvas.GetComponentInChildren<VertikeasyRandoFiche>());
    }

    [Fact]
    public void HikingSheetFillsSlidesAndCloses()
    {
        BaseApplication lApp = Start();
        lApp.MenuMgr.NavigateTo("home/lac");
        VertikeasyRandoFiche lFiche = lApp.MainCanvas.GetComponentInChildren<VertikeasyRandoFiche>();
        Transform lLayout = lFiche.transform.Find("BgLeft/VerticalLayout");
        // The sheet starts one screen width (1920) to the right and slides in to x = 0.
        Assert.Equal(new Vector3(1920, -80, 0), lFiche.RectTr.anchoredPosition3D);
        Assert.Equal(1000, lFiche.RectTr.rect.height);
        Assert.Equal(new Color(0x1B / 255f, 0x5E / 255f, 0x20 / 255f, 1), lFiche.transform.Find("BgLeft").GetComponent<Image>().color);
        Assert.Equal("Description", Text(lFiche.transform, "RightPart/Description/Title"));
        Assert.Equal("Une boucle facile autour du lac, à l'ombre des pins.", Text(lFiche.transform, "RightPart/Description/Content"));
        Assert.Equal(new Color(1, 0x8F / 255f, 0, 1), lFiche.transform.Find("RightPart/Description/Dot").GetComponent<Image>().color);
        Assert.Equal(new[] { "2h30", "8.5 km", "Facile", "Jaune", "boucle", "320" },
            new[] { "Duration", "Distance", "Difficulty", "Markup", "TripType", "Elevation" }.Select(lLine => Text(lLayout, lLine)));
        // Each key is looked up under its parent section; the marking title and its color are
        // stored separately, so they can differ in case.
        Assert.Equal(new[] { "Facile", "Jaune", "jaune" }, new[] { VertikeasyRandoFicheData.DifficultyTitle, VertikeasyRandoFicheData.MarkupTitle, VertikeasyRandoFicheData.MarkupColor }
            .Select(lKey => lFiche.CurrentData.ContentNode[lKey.Parent.Value][lKey.Value].Value));
        Assert.Equal(new Rect(0.425f, 0.430f, 0.5f, 0.25f), lApp.MainCamera.rect);
        Assert.Equal(new Vector3(120, 44, -14.5f), lApp.MainCamera.transform.position);
        Assert.True(lFiche.CurrentData.MapObject.GameObject.activeSelf);

        Texture2D lQrCode = lLayout.Find("PDF/QRCode").GetComponent<Image>().sprite.texture;
        byte[] lLuminance = new byte[512 * 512];
        for (int i = 0; i < lLuminance.Length; i++)
            lLuminance[i] = (byte)(lQrCode.GetPixel(i % 512, 511 - i / 512).r * 255);
        Result lRead = new QRCodeReader().decode(new BinaryBitmap(new HybridBinarizer(new RGBLuminanceSource(lLuminance, 512, 512, RGBLuminanceSource.BitmapFormat.Gray8))));
        Assert.Equal("https://example.org/rando/lac.pdf", lRead.Text);
        // ZXing puts the top-left finder pattern at index 1, so its position in the upper-left
        // quadrant shows the code is not mirrored or flipped.
        Assert.True(lRead.ResultPoints[1].X < 256 && lRead.ResultPoints[1].Y < 256);

        Engine.Tick(0.1f);
        Assert.InRange(lFiche.RectTr.anchoredPosition3D.x, 1, 1919);
        Scene.Wait(0.3f);
        Assert.Equal(new Vector3(0, -80, 0), lFiche.RectTr.anchoredPosition3D);
        // Once the slide-in ends, the canvas background drops to 0.01 alpha; navigating away sets
        // it back to opaque white at once.
        Assert.Equal(new Color(1, 1, 1, 0.01f), lApp.MainCanvas.GetComponent<Image>().color);

        lApp.MenuMgr.NavigateTo("home/crete");
        Assert.Equal(Color.white, lApp.MainCanvas.GetComponent<Image>().color);
        Engine.Tick(0.1f);
        Assert.InRange(lFiche.RectTr.anchoredPosition3D.x, 1, 1919);
        Scene.Wait(1);
        // The old sheet slides out, is detached and hides its map object, and a new sheet for the
        // other page takes its place.
        Assert.Null(lFiche.RectTr.parent);
        Assert.False(lFiche.CurrentData.MapObject.GameObject.activeSelf);
        Transform lEmpty = lApp.MainCanvas.GetComponentInChildren<VertikeasyRandoFiche>().transform;
        // For this page, only the duration, trip type and GPX lines are expected to be active; the
        // description, the other lines and PDF are hidden.
        Assert.Equal(new[] { false, true, false, false, false, true, false, true },
            new[] { "RightPart/Description", "BgLeft/VerticalLayout/Duration", "BgLeft/VerticalLayout/Distance", "BgLeft/VerticalLayout/Difficulty",
                "BgLeft/VerticalLayout/Markup", "BgLeft/VerticalLayout/TripType", "BgLeft/VerticalLayout/PDF", "BgLeft/VerticalLayout/GPX" }
            .Select(lPath => lEmpty.Find(lPath).gameObject.activeSelf));
    }
}
