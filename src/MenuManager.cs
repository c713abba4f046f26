/*
 * NavigateTo finds the node for a URL and closes every open menu. It then opens a breadcrumb item
 * for each node from the root to the target, plus the prefab named by the target's menu field, and
 * tracks them all for the next navigation.
 */
using System.Collections.Generic;
using UnityEngine;

public class MenuManager
{
    DataNode mRoot;
    Style mStyle;
    DataNode mCurrent;
    List<IMenu<InfosEnum, InfosEnum>> mOpenMenus = new List<IMenu<InfosEnum, InfosEnum>>();

    public MenuManager(DataNode pRoot, Style pStyle)
    {
        mRoot = pRoot;
        mStyle = pStyle;
    }

    public void NavigateTo(string pUrl)
    {
        DataNode lNode = mRoot.Find(pUrl);
        if (lNode == null || lNode == mCurrent)
            return;
        BaseApplication lApp = BaseApplication.GetInstance();
        foreach (IMenu<InfosEnum, InfosEnum> lMenu in mOpenMenus)
            lApp.StartCoroutine(lMenu.OnClose());
        // The list is cleared before the closing coroutines finish, so closed menus are no longer
        // tracked.
        mOpenMenus.Clear();
        mCurrent = lNode;
        List<DataNode> lTrail = new List<DataNode>();
        // Walks up the parents and inserts at the front, so root > Hikes > A yields [root, Hikes,
        // A], the order in which the items are added.
        for (DataNode lStep = lNode; lStep != null; lStep = lStep.Parent)
            lTrail.Insert(0, lStep);
        foreach (DataNode lStep in lTrail)
            Open(lApp.BreadcrumbPrefab, lStep, lApp.BreadcrumbBar);
        foreach (GameObject lPrefab in lApp.MenuPrefabs)
            if (lPrefab.name == lNode.Menu)
                Open(lPrefab, lNode, lApp.MainCanvas.transform.Find("MainMenu/DynamicMenu"));
    }

    void Open(GameObject pPrefab, DataNode pNode, Transform pParent)
    {
        // The copy must carry a component implementing IMenu; Init runs before OnOpen's first
        // step.
        IMenu<InfosEnum, InfosEnum> lMenu = Object.Instantiate(pPrefab).GetComponent<IMenu<InfosEnum, InfosEnum>>();
        lMenu.Init(pNode, pParent, mStyle);
        ((MonoBehaviour)lMenu).StartCoroutine(lMenu.OnOpen());
        mOpenMenus.Add(lMenu);
    }
}
