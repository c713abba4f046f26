/*
 * Declares the breadcrumb menu's configurable entries. The style set holds an icon image and three
 * colours. The data set has no entries of its own. Both classes point at VertikeasyBreadcrumb and
 * the Breadcrumb menu type, and they differ only in reporting Style or Data as their enumeration
 * type.
 */
using UnityEngine;
using UnityEngine.UI;

public class VertikeasyBreadcrumbStyle : InfosEnum
{
    public override EnumerationType GetEnumType()
    {
        return EnumerationType.Style;
    }

    public override string GetRefClassName()
    {
        return "VertikeasyBreadcrumb";
    }

    public  override MenuType GetMenuType()
    {
        return MenuType.Breadcrumb;
    }

    public  VertikeasyBreadcrumbStyle(string name, InfosType type, string desc) : base(name, type, desc)
    {

    }

    /// <summary>
    /// Each entry pairs a key with its kind, Image or Color, plus a description.
    /// VertikeasyBreadcrumb.Init reads all four of them through Style.GetSprite and GetColor.
    /// </summary>
    public static VertikeasyBreadcrumbStyle Icon = new VertikeasyBreadcrumbStyle("VertikeasyBreadcrumbStyle_icon", InfosType.Image, "Icone afficher sur le poi");
    public static VertikeasyBreadcrumbStyle IconColor = new VertikeasyBreadcrumbStyle("VertikeasyBreadcrumbStyle_iconColor", InfosType.Color, "Couleur de l'icone");
    public static VertikeasyBreadcrumbStyle BackgroundColor = new VertikeasyBreadcrumbStyle("VertikeasyBreadcrumbStyle_Background", InfosType.Color, "Couleur de fond");
    public static VertikeasyBreadcrumbStyle TextColor = new VertikeasyBreadcrumbStyle("VertikeasyBreadcrumbStyle_TextColor", InfosType.Color, "Couleur de texte");
}

public class VertikeasyBreadcrumbData : InfosEnum
{
    public override EnumerationType GetEnumType()
    {
        return EnumerationType.Data;
    }

    public override string GetRefClassName()
    {
        return "VertikeasyBreadcrumb";
    }

    public override MenuType GetMenuType()
    {
        return MenuType.Breadcrumb;
    }

    public  VertikeasyBreadcrumbData(string name, InfosType type, string desc) : base(name, type, desc)
    {

    }
}
