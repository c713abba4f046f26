/*
 * Implements one breadcrumb entry. Init styles the prefab, parents it, labels it with the node's
 * name, wires its button to navigate to the node's URL and leaves it at zero scale. OnOpen then
 * grows it to full size over 0.15s. The explicit interface OnClose shrinks it over 0.1s and
 * destroys it, while the public void OnClose does nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class VertikeasyBreadcrumb : MonoBehaviour, IMenu<VertikeasyBreadcrumbStyle, VertikeasyBreadcrumbData>
{
    public RectTransform RectTr { get; set; }
    public DataNode CurrentData { get; set; }
    public bool IsSelected { get; set; }
    public bool IsPopup { get { return false; } }

    public void Init(DataNode pDesc, Transform pParent, Style pStyle)
    {
        CurrentData = pDesc;
        RectTr = GetComponent<RectTransform>();
        RectTr.Find("Icon").GetComponent<Image>().sprite = pStyle.GetSprite(VertikeasyBreadcrumbStyle.Icon);
        RectTr.Find("Icon").GetComponent<Image>().color = pStyle.GetColor(VertikeasyBreadcrumbStyle.IconColor);
        RectTr.Find("Icon").GetComponentInChildren<Text>().text = CurrentData.Name;
        RectTr.Find("Icon").GetComponentInChildren<Text>().color = pStyle.GetColor(VertikeasyBreadcrumbStyle.TextColor);
        RectTr.SetParent(pParent);
        RectTr.anchoredPosition = Vector3.zero;
        // Zero scale keeps the entry invisible until OnOpen animates it in.
        RectTr.localScale = Vector3.zero;
        GetComponentInChildren<Button>().onClick.AddListener(() => { BaseApplication.GetInstance().MenuMgr.NavigateTo(CurrentData.Url); });
        GetComponent<Image>().color = pStyle.GetColor(VertikeasyBreadcrumbStyle.BackgroundColor);
    }

    public void OnClose()
    {
        
    }

    public IEnumerator OnOpen()
    {
        RectTr.localScale = Vector3.zero;
        float lStartTime = Time.time;
        float lTime = 0;
        float duration = 0.15f;
        // lTime is elapsed time over duration, so 0.075s in gives 0.5. The loop runs one frame
        // past 1, and the line after it snaps the scale to exactly one.
        while (lTime <= 1)
        {
            lTime = (Time.time - lStartTime) / duration;
            RectTr.localScale = Mathfx.Hermite(Vector3.zero, Vector3.one, lTime);
            yield return null;
        }
        RectTr.localScale = Vector3.one;
    }

    /// <summary>
    /// Only a caller holding the IMenu interface reaches this coroutine; a call on the class type
    /// binds to the empty void OnClose instead.
    /// </summary>
    IEnumerator IMenu<VertikeasyBreadcrumbStyle, VertikeasyBreadcrumbData>.OnClose()
    {
        float lStartTime = Time.time;
        float lTime = 0;
        float duration = 0.1f;
        while (lTime <= 1)
        {
            lTime = (Time.time - lStartTime) / duration;
            RectTr.localScale = Mathfx.Hermite(Vector3.one, Vector3.zero, lTime);
            yield return null;
        }
        RectTr.localScale = Vector3.zero;
        if (gameObject != null)
            Destroy(gameObject);
    }

    public void Select(DataNode pNode)
    {
        
    }

    public void Deselect(DataNode pNode)
    {
        
    }
}
