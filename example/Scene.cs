/*
 * Builds in code the objects the app expects: a canvas with MainMenu/DynamicMenu and
 * BreadcrumbBar, a breadcrumb prefab, a sheet prefab whose child paths match those Program.Print
 * reads, and a BaseApplication wired to them. Wait advances time by ticking the engine in 0.02 s
 * frames.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// What the Unity scene and the two menu prefabs would hold, and the frames that Unity would tick.
public static class Scene
{
    /// <summary>
    /// Each name becomes a child of BgLeft/VerticalLayout holding an Image and a Text child; Print
    /// walks the same lists, so both must stay in step.
    /// </summary>
    public static readonly string[] InfoLines = { "Duration", "Distance", "Difficulty", "Markup", "TripType", "Elevation" };
    public static readonly string[] QrCodeBlocks = { "PDF", "GPX" };

    public static BaseApplication Build(string pContentPath)
    {
        GameObject lCanvas = new GameObject("MainCanvas", typeof(Canvas), typeof(Image));
        RectTransform lDynamicMenu = (RectTransform)Child(Child(lCanvas, "MainMenu"), "DynamicMenu").transform;
        lDynamicMenu.anchoredPosition3D = new Vector3(0, -80, 0);
        lDynamicMenu.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 1920);
        lDynamicMenu.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 1000);

        // Both prefabs stay parentless roots and are never shown themselves; MenuManager builds
        // menus from copies of them.
        GameObject lBreadcrumb = new GameObject("VertikeasyBreadcrumb", typeof(Image), typeof(Button), typeof(VertikeasyBreadcrumb));
        Child(Child(lBreadcrumb, "Icon", typeof(Image)), "Label", typeof(Text));

        GameObject lFiche = new GameObject("VertikeasyRandoFiche", typeof(Image), typeof(VertikeasyRandoFiche));
        GameObject lLeft = Child(lFiche, "BgLeft", typeof(Image));
        Child(lLeft, "Title", typeof(Text));
        GameObject lDescription = Child(Child(lFiche, "RightPart"), "Description", typeof(VertikeasyBloc));
        Child(lDescription, "Title", typeof(Text));
        Child(lDescription, "Dot", typeof(Image));
        Child(lDescription, "Content", typeof(Text));
        GameObject lLayout = Child(lLeft, "VerticalLayout");
        foreach (string lInfo in InfoLines)
            Child(Child(lLayout, lInfo, typeof(Image)), "Text", typeof(Text));
        foreach (string lQrCode in QrCodeBlocks)
        {
            GameObject lBlock = Child(lLayout, lQrCode);
            Child(lBlock, "Icon", typeof(Image));
            Child(lBlock, "QRCode", typeof(Image));
            Child(lBlock, "QRCode_Bg", typeof(Image));
        }

        // AddComponent runs Awake at once but leaves Start for the next tick, so the fields set
        // below are in place when Start reads ContentPath.
        BaseApplication lApp = new GameObject("Application").AddComponent<BaseApplication>();
        lApp.MainCanvas = lCanvas.GetComponent<Canvas>();
        lApp.MainCamera = new GameObject("MainCamera", typeof(Camera)).GetComponent<Camera>();
        lApp.BreadcrumbBar = Child(lCanvas, "BreadcrumbBar").transform;
        lApp.BreadcrumbPrefab = lBreadcrumb;
        // Only the sheet is listed, so a node opens a main menu only when its "menu" value is
        // VertikeasyRandoFiche.
        lApp.MenuPrefabs = new GameObject[] { lFiche };
        lApp.ContentPath = pContentPath;
        return lApp;
    }

    public static void Wait(float pSeconds)
    {
        // A pSeconds of 1 gives about 50 ticks; float rounding of the running sum can add one
        // more.
        for (float lTime = 0; lTime < pSeconds; lTime += 0.02f)
            Engine.Tick(0.02f);
    }

    static GameObject Child(GameObject pParent, string pName, params Type[] pComponents)
    {
        GameObject lChild = new GameObject(pName, pComponents);
        lChild.transform.SetParent(pParent.transform);
        return lChild;
    }
}
