/*
 * Drives a console run of the app from the content file given as first argument. It lets simulated
 * frames pass after every action, because Start and the menu coroutines only advance inside engine
 * ticks. It then visits each child of the root "data" node and clicks the first breadcrumb item,
 * printing the breadcrumb trail and the sheet's visible fields after each step.
 */
using System;
using System.IO;
using SimpleJSON;
using UnityEngine;
using UnityEngine.UI;

// Starts the app from the content file given as argument, visits each hike, then clicks the root's breadcrumb item.
public static class Program
{
    public static void Main(string[] pArgs)
    {
        BaseApplication lApp = Scene.Build(pArgs[0]);
        // Start runs on the first tick of this wait and is what creates MenuMgr and opens the
        // root, so MenuMgr is null before it.
        Scene.Wait(1);
        Print(lApp);
        JSONNode lHikes = JSON.Parse(File.ReadAllText(pArgs[0]))["data"]["children"];
        for (int i = 0; i < lHikes.Count; i++)
        {
            lApp.MenuMgr.NavigateTo(lHikes[i]["url"]);
            Scene.Wait(1);
            Print(lApp);
        }
        Console.WriteLine("(click on the first breadcrumb item)");
        lApp.BreadcrumbBar.GetChild(0).GetComponent<Button>().onClick.Invoke();
        Scene.Wait(1);
        Print(lApp);
    }

    static void Print(BaseApplication pApp)
    {
        string lTrail = "";
        // Each item adds " > " plus the first Text found under it, e.g. items Home and Hike A
        // print "Breadcrumb: > Home > Hike A".
        for (int i = 0; i < pApp.BreadcrumbBar.childCount; i++)
            lTrail += " > " + pApp.BreadcrumbBar.GetChild(i).GetComponentInChildren<Text>().text;
        Console.WriteLine("Breadcrumb:" + lTrail);
        VertikeasyRandoFiche lFiche = pApp.MainCanvas.GetComponentInChildren<VertikeasyRandoFiche>();
        if (lFiche == null)
        {
            Console.WriteLine("No sheet\n");
            return;
        }
        Console.WriteLine("Sheet: " + lFiche.transform.Find("BgLeft/Title").GetComponent<Text>().text);
        Transform lDescription = lFiche.transform.Find("RightPart/Description");
        Console.WriteLine("  " + lDescription.Find("Title").GetComponent<Text>().text + ": " + Shown(lDescription, lDescription.Find("Content").GetComponent<Text>().text));
        foreach (string lInfo in Scene.InfoLines)
        {
            Transform lLine = lFiche.transform.Find("BgLeft/VerticalLayout/" + lInfo);
            Console.WriteLine("  " + lInfo + ": " + Shown(lLine, lLine.GetComponentInChildren<Text>().text));
        }
        foreach (string lQrCode in Scene.QrCodeBlocks)
            Console.WriteLine("  " + lQrCode + " QR code: " + Shown(lFiche.transform.Find("BgLeft/VerticalLayout/" + lQrCode), "shown"));
        Console.WriteLine("  Map object: " + (lFiche.CurrentData.MapObject.GameObject.activeSelf ? "shown" : "hidden") + "\n");
    }

    static string Shown(Transform pTransform, string pText)
    {
        // Only the object's own active flag counts; an inactive parent does not hide the text
        // here.
        return pTransform.gameObject.activeSelf ? pText : "(hidden)";
    }
}
