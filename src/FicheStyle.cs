/*
 * Lists the style and data entries that VertikeasyRandoFiche reads. The style class holds icons
 * and colours fetched from a Style object. The data class holds keys looked up in a route node's
 * JSON content, each tagged with the kind of value expected there. Entries built with a parent,
 * such as MarkupTitle under Markup, are read nested: the sheet indexes the parent's key first and
 * then the child's. Both classes report the Main menu type and the same reference class, and
 * differ only in Style versus Data.
 */
using UnityEngine;

public class VertikeasyRandoFicheStyle : InfosEnum
{
    public override EnumerationType GetEnumType()
    {
        return EnumerationType.Style;
    }

    public override string GetRefClassName()
    {
        return "VertikeasyRandoFiche";
    }

    public  override MenuType GetMenuType()
    {
        return MenuType.Main;
    }

    public  VertikeasyRandoFicheStyle(string name, InfosType type, string desc) : base(name, type, desc)
    {
        
    }

    public static VertikeasyRandoFicheStyle TimeIcon = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_TimeIcon", InfosType.Image, "Icone pour la durée");
    public static VertikeasyRandoFicheStyle TripTypeIcon = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_TripTypeIcon", InfosType.Image, "Icone pour le type de trajet");
    public static VertikeasyRandoFicheStyle MarkupIcon = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_MarkupIcon", InfosType.Image, "Icone pour le balisage");
    public static VertikeasyRandoFicheStyle ElevationIcon = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_ElevationIcon", InfosType.Image, "Icone pour le dénivelé");
    public static VertikeasyRandoFicheStyle DistanceIcon = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_DistanceIcon", InfosType.Image, "Icone pour la distance");
    public static VertikeasyRandoFicheStyle DifficultyIcon = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_DifficultyIcon", InfosType.Image, "Icone pour la difficulté");
    public static VertikeasyRandoFicheStyle PDFIcon = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_PDFIcon", InfosType.Image, "Icone pdf");
    public static VertikeasyRandoFicheStyle GPXIcon = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_GPXIcon", InfosType.Image, "Icone gpx");
    public static VertikeasyRandoFicheStyle BackgroundColor = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_BackgroundColor", InfosType.Color, "Couleur du fond de fiche");
    public static VertikeasyRandoFicheStyle LeftBackgroundColor = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_LeftBackgroundColor", InfosType.Color, "Couleur de fond du bandeau gauche");
    public static VertikeasyRandoFicheStyle LeftForegroundColor = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_LeftForegroundColor", InfosType.Color, "Couleur des titres et icones sur la partie de gauche");

    /// <summary>
    /// Per its description the QR background image is meant to be 155x155. VertikeasyRandoFiche
    /// puts it behind both the PDF and GPX codes, and it passes QrBackground and QrForeground as
    /// the two colours for the generated code.
    /// </summary>
    public static VertikeasyRandoFicheStyle QrBackgroundIcon = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_QRIcon", InfosType.Image, "Image en fond du QRCode (155x155)");
    public static VertikeasyRandoFicheStyle QrForeground = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_QRColorFg", InfosType.Color, "Couleur des 'carrés' du QRCode");
    public static VertikeasyRandoFicheStyle QrBackground = new VertikeasyRandoFicheStyle("VertikeasyRandoFiche_QRColorBg", InfosType.Color, "Couleur du fond du QRCode");
}

/// <summary>
/// Each data key carries a value kind so a reader knows whether to expect a string, a number, an
/// array or a nested node.
/// </summary>
public class VertikeasyRandoFicheData : InfosEnum
{
    public override EnumerationType GetEnumType()
    {
        return EnumerationType.Data;
    }

    public override string GetRefClassName()
    {
        return "VertikeasyRandoFiche";
    }

    public  override MenuType GetMenuType()
    {
        return MenuType.Main;
    }

    /// <summary>
    /// The optional parent ties a child key to the node it lives under; top-level keys leave it
    /// null.
    /// </summary>
    public  VertikeasyRandoFicheData(string name, InfosType type, string desc, InfosEnum pParent = null) : base(name, type, desc, pParent)
    {

    }

    public static VertikeasyRandoFicheData DescriptionTrack = new VertikeasyRandoFicheData("description", InfosType.String, "Description du parcours");
    /// <summary>
    /// Markup and Difficulty are Node entries: they name an object in the content rather than a
    /// value. The sheet reads a child from each, MarkupTitle under Markup and DifficultyTitle under
    /// Difficulty.
    /// </summary>
    public static VertikeasyRandoFicheData Markup = new VertikeasyRandoFicheData("balisage", InfosType.Node, "Noeud contenant les information de balisage");
    public static VertikeasyRandoFicheData MarkupTitle = new VertikeasyRandoFicheData("title", InfosType.String, "Nom du balisage (ex : Jaune, Vert, Bleu n°5, Papillon)", Markup);
    /// <summary>
    /// MarkupColor holds a keyword rather than a colour value; its description says an icon is
    /// fetched or built from it.
    /// </summary>
    public static VertikeasyRandoFicheData MarkupColor = new VertikeasyRandoFicheData("color", InfosType.String, "Couleur de balisage. Il s'agit d'un mot clé qui permet de récupérer une icône ou de créé l'icone à la volée.", Markup);
    public static VertikeasyRandoFicheData Images = new VertikeasyRandoFicheData("images", InfosType.ImageArray, "Urls des images");
    public static VertikeasyRandoFicheData Departure = new VertikeasyRandoFicheData("departure", InfosType.String, "Texte du bloc \"Lieu de départ\", descriptif d'accès au lieu de départ de la randonnée");
    public static VertikeasyRandoFicheData City = new VertikeasyRandoFicheData("city", InfosType.String, "Commune de départ");
    public static VertikeasyRandoFicheData Topo = new VertikeasyRandoFicheData("ref_topoguide", InfosType.String, "Référence  des topoguides liés à la randonnée");
    /// <summary>
    /// Labels is a string array, and per its description each item is tied to a style that gives a
    /// text and an icon.
    /// </summary>
    public static VertikeasyRandoFicheData Labels = new VertikeasyRandoFicheData("labels", InfosType.StringArray, "Liste des labels liés à la rando, chaque item de la liste est lié à un style qui permet d'afficher un texte et une icône pour chaque label");
    public static VertikeasyRandoFicheData BikeType = new VertikeasyRandoFicheData("type_velo", InfosType.String, "Valeurs gérées : Cyclo | VTT. Affiche le type de trajet pour les parcours vélo");
    /// <summary>
    /// Distance is in kilometres as a float. The sheet appends " km" to the raw string, so a value
    /// of 12.5 shows as "12.5 km".
    /// </summary>
    public static VertikeasyRandoFicheData Distance = new VertikeasyRandoFicheData("distance", InfosType.Float, "Distance du parcours, en kilomètres");
    public static VertikeasyRandoFicheData Elevation = new VertikeasyRandoFicheData("denivele", InfosType.Integer, "Dénivelé de la randonnée, en mètres");
    /// <summary>
    /// Duration is already a display string such as 2h30, so the sheet shows it as is, with no
    /// formatting.
    /// </summary>
    public static VertikeasyRandoFicheData Duration = new VertikeasyRandoFicheData("duree_chaine", InfosType.String, "Durée de randonnée au format d'affichage. (ex : 2h30, 1jour, 30min, 6h)");
    /// <summary>
    /// TripType and BikeType hold keywords from the fixed sets named in their descriptions; the
    /// sheet shows TripType's raw text.
    /// </summary>
    public static VertikeasyRandoFicheData TripType = new VertikeasyRandoFicheData("type_trajet", InfosType.String, "type du trajet : boucle | aller_simple | aller_retour");
    public static VertikeasyRandoFicheData Difficulty = new VertikeasyRandoFicheData("difficulty", InfosType.Node, "Difficulté du parcours");
    public static VertikeasyRandoFicheData DifficultyTitle = new VertikeasyRandoFicheData("text", InfosType.String, "Difficulté du parcours", Difficulty);
    public static VertikeasyRandoFicheData DifficultyValue = new VertikeasyRandoFicheData("value", InfosType.Integer, "Valeur de difficulté", Difficulty);
    /// <summary>
    /// DifficultyValue and DifficultyMaxValue are integers under the Difficulty node; of that node,
    /// the sheet only displays DifficultyTitle.
    /// </summary>
    public static VertikeasyRandoFicheData DifficultyMaxValue = new VertikeasyRandoFicheData("max_value", InfosType.Integer, "Valeur de difficulté maximale possible", Difficulty);
    /// <summary>
    /// PDF and GPX hold URLs that the sheet turns into QR codes, hiding the row when the URL is
    /// empty.
    /// </summary>
    public static VertikeasyRandoFicheData PDF = new VertikeasyRandoFicheData("pdf", InfosType.String, "url vers le pdf associé à la rando");
    public static VertikeasyRandoFicheData GPX = new VertikeasyRandoFicheData("gpx", InfosType.String, "url de téléchargement de la trace gpx");
}
