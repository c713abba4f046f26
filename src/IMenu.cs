/*
 * Contract MenuManager drives: Init, then the OnOpen coroutine, and OnClose on leaving; covariance
 * lets any implementation be handled as IMenu<InfosEnum, InfosEnum>.
 */
using System.Collections;
using UnityEngine;

public interface IMenu<out TStyle, out TData> where TStyle : InfosEnum where TData : InfosEnum
{
    RectTransform RectTr { get; set; }
    DataNode CurrentData { get; set; }
    bool IsSelected { get; set; }
    bool IsPopup { get; }

    void Init(DataNode pDesc, Transform pParent, Style pStyle);
    IEnumerator OnOpen();
    IEnumerator OnClose();
    void Select(DataNode pNode);
    void Deselect(DataNode pNode);
}
