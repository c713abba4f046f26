/*
 * Builds the content tree from JSON recursively, each node linked to its parent and owning a
 * hidden MapObject; Find searches the tree for a URL.
 */
using System.Collections.Generic;
using SimpleJSON;

public class DataNode
{
    public string Name { get; private set; }
    public string Url { get; private set; }
    public string Menu { get; private set; }
    public JSONNode ContentNode { get; private set; }
    public DataNode Parent { get; private set; }
    public List<DataNode> Children { get; private set; }
    public MapObject MapObject { get; private set; }

    public DataNode(JSONNode pJson, DataNode pParent)
    {
        // Missing keys convert to null strings, and a node without "children" gets an empty list.
        Name = pJson["name"];
        Url = pJson["url"];
        Menu = pJson["menu"];
        ContentNode = pJson["content"];
        Parent = pParent;
        MapObject = new MapObject(Name, pJson["position"]);
        Children = new List<DataNode>();
        JSONNode lChildren = pJson["children"];
        for (int i = 0; i < lChildren.Count; i++)
            Children.Add(new DataNode(lChildren[i], this));
    }

    public DataNode Find(string pUrl)
    {
        // Depth-first with the parent before its children, so with duplicate URLs the first in
        // that order wins, the root before any descendant.
        if (Url == pUrl)
            return this;
        foreach (DataNode lChild in Children)
        {
            DataNode lFound = lChild.Find(pUrl);
            if (lFound != null)
                return lFound;
        }
        return null;
    }
}
