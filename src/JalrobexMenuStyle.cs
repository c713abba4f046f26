/*
 * Declares the style entries of the JalrobexMenu template. They cover colours, images and one
 * pixel size for the home page, header, partner and start buttons, home and back icons, and a
 * summer/winter switch. Each entry is a key, a value kind and a description. The class reports
 * Style as its enumeration type and Template as its menu type, so a Style object can resolve these
 * entries to sprites, colours or numbers.
 */
using UnityEngine;

public class JalrobexMenuStyle : InfosEnum
{
    public JalrobexMenuStyle(string name, InfosType type, string description) : base(name, type, description)
    {
    }

    public override EnumerationType GetEnumType()
    {
        return EnumerationType.Style;
    }

    public override string GetRefClassName()
    {
        return "JalrobexMenu";
    }

    public override MenuType GetMenuType()
    {
        return MenuType.Template;
    }

    /// <summary>
    /// Keys share the JalrobexMenu_ prefix but mix separators, for example home-color next to
    /// homBgColor, so any lookup must use the exact string.
    /// </summary>
    public static JalrobexMenuStyle HomeBackgroundColor = new JalrobexMenuStyle("JalrobexMenu_homBgColor", InfosType.Color, "Couleur de fond de la page d'accueil");

    public static JalrobexMenuStyle ButtonsBackgroundColor = new JalrobexMenuStyle("JalrobexMenu_ButtonsBgColor", InfosType.Color, "Couleur de fond des boutons accueil et retoure");

    public static JalrobexMenuStyle ButtonsTextColor = new JalrobexMenuStyle("JalrobexMenu_ButtonsTxtColor", InfosType.Color, "Couleur de text des boutons accueil et retoure");

    public static JalrobexMenuStyle header = new JalrobexMenuStyle("JalrobexMenu_header", InfosType.Image, "Image d'en tête présente sur tous les menus de navigation");
    /// <summary>
    /// headerHeight is the only Integer entry here, a height in pixels; every other entry is an
    /// Image or a Color.
    /// </summary>
    public static JalrobexMenuStyle headerHeight = new JalrobexMenuStyle("JalrobexMenu_headerHeight", InfosType.Integer, "Hauteur du header, en pixel");

    public static JalrobexMenuStyle logo = new JalrobexMenuStyle("JalrobexMenu_logo", InfosType.Image, "Image affichée sur la page d'accueil");

    /// <summary>
    /// The partners image must be 500px wide and either 145 or 530 tall. Per the description, the
    /// taller one shows its top 100px until clicked, after which the rest overlays the start
    /// buttons.
    /// </summary>
    public static JalrobexMenuStyle partners = new JalrobexMenuStyle("JalrobexMenu_partners", InfosType.Image, "Image des partenaires doit respectés les règles : 500px de large et soit 145 de hauteur, soit 530px, dans ce cas on affichera les 100px du haut de base, et on devra cliquer pour afficher le reste de l'image qui se superposera sur les boutons de démarrage");
    public static JalrobexMenuStyle partnersColor = new JalrobexMenuStyle("JalrobexMenu_partners-color", InfosType.Color, "Couleur du bouton partenaire");
    /// <summary>
    /// byEvlarel expects a footer image 500px wide by 40px high.
    /// </summary>
    public static JalrobexMenuStyle byEvlarel = new JalrobexMenuStyle("JalrobexMenu_byEvlarel", InfosType.Image, "Image du bas de l'accueil avec logo Evlarel en général (500px de large par 40px de haut)");
    public static JalrobexMenuStyle partners_fgColor = new JalrobexMenuStyle("JalrobexMenu_partners_fg-color", InfosType.Color, "Couleur du texte du bouton partenaire");
    public static JalrobexMenuStyle startArrow = new JalrobexMenuStyle("JalrobexMenu_startArrow", InfosType.Image, "Flèche sur le bouton démarrer");
    public static JalrobexMenuStyle startColor = new JalrobexMenuStyle("JalrobexMenu_start-color", InfosType.Color, "Couleur du bouton démarrer");


    /// <summary>
    /// Icons come paired with a colour entry, home with homeColor and back with backColor.
    /// </summary>
    public static JalrobexMenuStyle home = new JalrobexMenuStyle("JalrobexMenu_home-icon", InfosType.Image, "Icone Accueil");
    public static JalrobexMenuStyle homeColor = new JalrobexMenuStyle("JalrobexMenu_home-color", InfosType.Color, "Couleur icon accueil");
    public static JalrobexMenuStyle back = new JalrobexMenuStyle("JalrobexMenu_back-icon", InfosType.Image, "Icone retour");
    public static JalrobexMenuStyle backColor = new JalrobexMenuStyle("JalrobexMenu_back-color", InfosType.Color, "Couleur Icone retour");

    /// <summary>
    /// header_winter and logo_winter are the winter variants of header and logo, per their
    /// descriptions; this class only declares both sets.
    /// </summary>
    public static JalrobexMenuStyle header_winter = new JalrobexMenuStyle("JalrobexMenu_header_winter", InfosType.Image, "header utilisé en hiver");
    public static JalrobexMenuStyle header_bgColor = new JalrobexMenuStyle("JalrobexMenu_header_bgColor", InfosType.Color, "Couleur de fond du header");
    public static JalrobexMenuStyle logo_winter = new JalrobexMenuStyle("JalrobexMenu_logo_winter", InfosType.Image, "Image d'accueil utilisée en hiver");

    public static JalrobexMenuStyle navigationButtonBorderColor = new JalrobexMenuStyle("JalrobexMenu_navigationButtonBorderColor", InfosType.Color, "Couleur des bordures des boutons de navigations");

    /// <summary>
    /// The toggle entries come in selected/unselected and winter/summer pairs covering the switch's
    /// text colour, icon, diamond colour and background. The descriptions tie selected text to
    /// winter and unselected text to summer.
    /// </summary>
    public static JalrobexMenuStyle toggleTextColor_selected = new JalrobexMenuStyle("JalrobexMenu_toggleText_selected", InfosType.Color, "Couleur text hiver du switch été/hiver");
    public static JalrobexMenuStyle toggleTextColor_unselected = new JalrobexMenuStyle("JalrobexMenu_toggleText_unselected", InfosType.Color, "Couleur text été switch été/hiver");
    public static JalrobexMenuStyle toggleImage_winter = new JalrobexMenuStyle("JalrobexMenu_toggleImage_winter", InfosType.Image, "Icone hiver du switch été/hiver");
    public static JalrobexMenuStyle toggleImage_summer = new JalrobexMenuStyle("JalrobexMenu_toggleImage_summer", InfosType.Image, "Icone été switch été/hiver");
    public static JalrobexMenuStyle toggleColor_winter = new JalrobexMenuStyle("JalrobexMenu_toggleColor_winter", InfosType.Color, "Couleur hiver du losange du switch été/hiver");
    public static JalrobexMenuStyle toggleColor_summer = new JalrobexMenuStyle("JalrobexMenu_toggleColor_summer", InfosType.Color, "Couleur été du losange du switch été/hiver");
    public static JalrobexMenuStyle toggleBgColor_winter = new JalrobexMenuStyle("JalrobexMenu_toggleBgColor_winter", InfosType.Color, "Couleur hiver du fond switch été/hiver");
    public static JalrobexMenuStyle toggleBgColor_summer = new JalrobexMenuStyle("JalrobexMenu_toggleBgColor_summer", InfosType.Color, "Couleur été du fond switch été/hiver");

}
