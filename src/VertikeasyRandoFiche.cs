/*
 * Shows a route sheet as a full-panel popup that slides in from the right over the dynamic menu
 * area. Init must run first. It records the style and node, sizes the panel like
 * MainMenu/DynamicMenu one screen width to the right, and fills the title, description, info rows
 * and QR codes from the node's JSON content. It then shows the node's map object and moves the
 * camera to view it. OnOpen slides the panel into place and makes the canvas image nearly
 * transparent. OnClose restores the canvas colour, slides the panel back out, hides the map object
 * and destroys the panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class VertikeasyRandoFiche : MonoBehaviour, IMenu<VertikeasyRandoFicheStyle, VertikeasyRandoFicheData>
{
    RawImage mImage;
    RawImage mImage2;

    #region IMenu implementation

    public DataNode CurrentData { get; set; }

    public RectTransform RectTr { get; set; }

    public bool IsSelected { get; set; }

    public bool IsPopup { get { return true; } }

    /// <summary>
    /// Kept from Init so SetInfos, SetBloc and SetQrCode can resolve sprites and colours.
    /// </summary>
    Style mCurrentStyle;

    public void Init(DataNode pDesc, Transform pParent, Style pStyle)
    {
        mCurrentStyle = pStyle;
        CurrentData = pDesc;

        RectTr = GetComponent<RectTransform>();
        
        // The panel goes under the main canvas, so the MainMenu/DynamicMenu lookups through
        // RectTr.parent, here and in OnOpen, need that path under the canvas.
        RectTr.SetParent(BaseApplication.GetInstance().MainCanvas.transform);
        RectTransform lBaseTransform = RectTr.parent.Find("MainMenu/DynamicMenu").GetComponent<RectTransform>();
        RectTr.anchorMin = lBaseTransform.anchorMin;
        RectTr.anchorMax = lBaseTransform.anchorMax;
        RectTr.pivot = lBaseTransform.pivot;
        RectTr.offsetMin = Vector2.zero;
        RectTr.offsetMax = Vector2.zero;
        // Adding Screen.width places the panel one screen width right of the menu area, out of
        // view until OnOpen slides it back.
        RectTr.anchoredPosition3D = lBaseTransform.anchoredPosition3D + new Vector3(Screen.width, 0,0);
        RectTr.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, lBaseTransform.rect.width);
        RectTr.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, lBaseTransform.rect.height);

        Color lLeftForegroundColor = mCurrentStyle.GetColor(VertikeasyRandoFicheStyle.LeftForegroundColor);
        GetComponent<Image>().color = mCurrentStyle.GetColor(VertikeasyRandoFicheStyle.BackgroundColor);
        transform.Find("BgLeft").GetComponent<Image>().color = mCurrentStyle.GetColor(VertikeasyRandoFicheStyle.LeftBackgroundColor);

        transform.Find("BgLeft/Title").GetComponent<Text>().text = CurrentData.Name;

        //Description
        SetBloc(LanguageManager.GetValue("Fiche_Description"), "RightPart/Description", VertikeasyRandoFicheData.DescriptionTrack, true);

        SetInfos("BgLeft/VerticalLayout/Duration", VertikeasyRandoFicheStyle.TimeIcon, CurrentData.ContentNode[VertikeasyRandoFicheData.Duration.Value].Value);

        // An empty value stays empty so SetInfos hides the row; otherwise 8 becomes "8 km".
        string lDistance = CurrentData.ContentNode[VertikeasyRandoFicheData.Distance.Value].Value;
        if (!string.IsNullOrEmpty(lDistance))
            lDistance += " km";
        SetInfos("BgLeft/VerticalLayout/Distance", VertikeasyRandoFicheStyle.DistanceIcon, lDistance);

        // The Difficulty, TripType and Elevation lookups pass JSON nodes where a string is
        // expected, relying on the node's implicit conversion to string.
        SetInfos("BgLeft/VerticalLayout/Difficulty", VertikeasyRandoFicheStyle.DifficultyIcon, CurrentData.ContentNode[VertikeasyRandoFicheData.Difficulty.Value][VertikeasyRandoFicheData.DifficultyTitle.Value]);
        SetInfos("BgLeft/VerticalLayout/Markup", VertikeasyRandoFicheStyle.MarkupIcon, CurrentData.ContentNode[VertikeasyRandoFicheData.Markup.Value][VertikeasyRandoFicheData.MarkupTitle.Value].Value);
        SetInfos("BgLeft/VerticalLayout/TripType", VertikeasyRandoFicheStyle.TripTypeIcon, CurrentData.ContentNode[VertikeasyRandoFicheData.TripType.Value]);
        SetInfos("BgLeft/VerticalLayout/Elevation", VertikeasyRandoFicheStyle.ElevationIcon, CurrentData.ContentNode[VertikeasyRandoFicheData.Elevation.Value]);

        SetQrCode("BgLeft/VerticalLayout/PDF", VertikeasyRandoFicheStyle.PDFIcon, VertikeasyRandoFicheData.PDF);
        SetQrCode("BgLeft/VerticalLayout/GPX", VertikeasyRandoFicheStyle.GPXIcon, VertikeasyRandoFicheData.GPX);

        //Set captor position
        BaseApplication.GetInstance().CameraMgr.SetRectView(new Rect(0.425f, 0.430f, 0.5f, 0.25f), new Rect(0, 0, 1,1));
        pDesc.MapObject.Show();
        BaseApplication.GetInstance().CameraMgr.SetPos(pDesc.MapObject.GetCamPositionToViewObject());
    }

    /// <summary>
    /// Shows the row at pTrGrpPath with the given icon and text, or hides the row when the text is
    /// null or empty.
    /// </summary>
    void SetInfos(string pTrGrpPath, VertikeasyRandoFicheStyle pIcon, string text)
    {
       Transform lTrGrp = transform.Find(pTrGrpPath);

        if(!string.IsNullOrEmpty(text))
        {
            lTrGrp.gameObject.SetActive(true);
            lTrGrp.GetComponent<Image>().sprite = mCurrentStyle.GetSprite(pIcon);
            lTrGrp.GetComponentInChildren<Text>().text = text;
        }else
        {
            lTrGrp.gameObject.SetActive(false);  
        }
    }

    /// <summary>
    /// With pIsSimpleText the node's value becomes a one-item array; otherwise each child of the
    /// node becomes one item. The bloc is hidden when the node is null, has no children, or holds a
    /// single empty string.
    /// </summary>
    void SetBloc(string pTitle, string pGoPath, VertikeasyRandoFicheData data, bool pIsSimpleText=false)
    {
        VertikeasyBloc lComponent = transform.Find(pGoPath).GetComponent<VertikeasyBloc>();
        SimpleJSON.JSONNode lNode = CurrentData.ContentNode[data.Value];

        if(lNode!=null)
        {

            string[] lArray = new string[] { lNode.Value };

            if(!pIsSimpleText)
            {
                lArray = new string[lNode.Count];
                for (int i = 0; i < lNode.Count; i++)
                {
                    lArray[i] = lNode[i].Value;
                }
                }

            // The dot and title colours come from VertikeasySimpleFicheStyle entries, not from
            // this sheet's own style class.
            lComponent.SetValues(pTitle, lArray, null, 
                                mCurrentStyle.GetColor(VertikeasySimpleFicheStyle.DotColor), 
                                mCurrentStyle.GetColor(VertikeasySimpleFicheStyle.TitleColor));

            if(lArray.Length==0 || (lArray.Length == 1 && string.IsNullOrEmpty(lArray[0])))
            {
                lComponent.gameObject.SetActive(false);
            }
            LayoutRebuilder.ForceRebuildLayoutImmediate(lComponent.transform as RectTransform);
        }
        else
        {
            lComponent.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The icon and QR background are styled even when the row ends up hidden; the row is shown
    /// only when the URL string is non-empty.
    /// </summary>
    void SetQrCode(string refPath, VertikeasyRandoFicheStyle icon, VertikeasyRandoFicheData data)
    {
        Transform lTrGrp = transform.Find(refPath);
        lTrGrp.Find("Icon").GetComponent<Image>().sprite = mCurrentStyle.GetSprite(icon);

        Image lQrCode = lTrGrp.Find("QRCode").GetComponent<Image>();
        Image lQrCodeBg = lTrGrp.Find("QRCode_Bg").GetComponent<Image>();
        lQrCodeBg.sprite = mCurrentStyle.GetSprite(VertikeasyRandoFicheStyle.QrBackgroundIcon);
        lQrCodeBg.color = mCurrentStyle.GetColor(VertikeasyRandoFicheStyle.QrBackground);

        if (!string.IsNullOrEmpty(CurrentData.ContentNode[data.Value]))
        {
            string lStringData = CurrentData.ContentNode[data.Value];
            // The sprite is built from the URL, with QrBackground passed before QrForeground and a
            // size of 512.
            lQrCode.sprite = Utils.StringToQRCode(lStringData, mCurrentStyle.GetColor(VertikeasyRandoFicheStyle.QrBackground), mCurrentStyle.GetColor(VertikeasyRandoFicheStyle.QrForeground), 512);
            lTrGrp.gameObject.SetActive(true);
        }else
        {
            lTrGrp.gameObject.SetActive(false);
        }
    }

    public IEnumerator OnOpen()
    {
        Vector3 lOriginPosition = RectTr.parent.Find("MainMenu/DynamicMenu").GetComponent<RectTransform>().anchoredPosition3D;

        UIAnim_GoToPosition lAnimation = new UIAnim_GoToPosition(0.2f, RectTr, lOriginPosition, InterpolationType.Lerp, 0f);
        yield return lAnimation.DoAnimation();

        // Once the panel is in place, the canvas image is set to white at 0.01 alpha; OnClose puts
        // it back to opaque white before sliding out.
        BaseApplication.GetInstance().MainCanvas.GetComponent<Image>().color = new Color(1, 1, 1, 0.01f);
    }

    public IEnumerator OnClose()
    {
        // Stops any coroutines started on this component before the closing slide begins.
        StopAllCoroutines();
        BaseApplication.GetInstance().MainCanvas.GetComponent<Image>().color = Color.white;


        // The target is one screen width right of the panel's current position, mirroring the
        // offset used in Init.
        UIAnim_GoToPosition lAnimation = new UIAnim_GoToPosition(0.2f, RectTr, RectTr.anchoredPosition3D + new Vector3(Screen.width, 0,0), InterpolationType.Lerp, 0f);
        yield return lAnimation.DoAnimation();
        CurrentData.MapObject.Hide();
        Destroy(this.gameObject);
    }

    public void Select(DataNode pNode)
    {

    }

    public void Deselect(DataNode pNode)
    {

    }
    #endregion

}
