/// <summary>
/// Style keys for the VertikeasySimpleFiche sheet: two color entries whose Value strings are what
/// Style.GetColor looks up in the style JSON, tagged as Style enumeration for a main menu.
/// </summary>
public class VertikeasySimpleFicheStyle : InfosEnum
{
    public override EnumerationType GetEnumType()
    {
        return EnumerationType.Style;
    }

    public override string GetRefClassName()
    {
        return "VertikeasySimpleFiche";
    }

    public override MenuType GetMenuType()
    {
        return MenuType.Main;
    }

    public VertikeasySimpleFicheStyle(string name, InfosType type, string desc) : base(name, type, desc)
    {
    }

    public static VertikeasySimpleFicheStyle DotColor = new VertikeasySimpleFicheStyle("VertikeasySimpleFiche_DotColor", InfosType.Color, "Couleur de la puce des blocs");
    public static VertikeasySimpleFicheStyle TitleColor = new VertikeasySimpleFicheStyle("VertikeasySimpleFiche_TitleColor", InfosType.Color, "Couleur des titres des blocs");
}
