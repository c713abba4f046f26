/// <summary>
/// Kinds of value a keyed descriptor can hold, plus InfosEnum, the base of those descriptors. Value
/// is the key Style looks up in the style JSON, and each subclass states its enumeration type,
/// reference class name and menu type.
/// </summary>
public enum InfosType { String, Integer, Float, Color, Image, Node, StringArray, ImageArray }

public enum EnumerationType { Style, Data }

public enum MenuType { Main, Breadcrumb, Template }

public abstract class InfosEnum
{
    public string Value { get; private set; }
    public InfosType Type { get; private set; }
    public string Description { get; private set; }
    public InfosEnum Parent { get; private set; }

    public InfosEnum(string pName, InfosType pType, string pDescription, InfosEnum pParent = null)
    {
        Value = pName;
        Type = pType;
        Description = pDescription;
        Parent = pParent;
    }

    public abstract EnumerationType GetEnumType();

    public abstract string GetRefClassName();

    public abstract MenuType GetMenuType();
}
