// Stand-in for SimpleJSON (a third-party JSON script, not on NuGet), over System.Text.Json: only the members this project calls.
using System.Globalization;
using System.Text.Json;

namespace SimpleJSON
{
    public static class JSON
    {
        public static JSONNode Parse(string pText)
        {
            return new JSONNode(JsonDocument.Parse(pText).RootElement);
        }
    }

    // A missing key or index gives a node without an element, which equals null as SimpleJSON's does.
    public class JSONNode
    {
        JsonElement mElement;

        public JSONNode(JsonElement pElement)
        {
            mElement = pElement;
        }

        public JSONNode this[string pKey]
        {
            get
            {
                JsonElement lChild = default(JsonElement);
                if (mElement.ValueKind == JsonValueKind.Object)
                    mElement.TryGetProperty(pKey, out lChild);
                return new JSONNode(lChild);
            }
        }

        public JSONNode this[int pIndex]
        {
            get { return new JSONNode(pIndex < Count ? mElement[pIndex] : default(JsonElement)); }
        }

        /// <summary>
        /// Gives 0 for an object here, unlike SimpleJSON, where an object's Count is its number of
        /// keys.
        /// </summary>
        public int Count { get { return mElement.ValueKind == JsonValueKind.Array ? mElement.GetArrayLength() : 0; } }

        public string Value
        {
            get
            {
                switch (mElement.ValueKind)
                {
                    case JsonValueKind.String:
                        return mElement.GetString();
                    case JsonValueKind.Number:
                    case JsonValueKind.True:
                    case JsonValueKind.False:
                        return mElement.GetRawText();
                    default:
                        return "";
                }
            }
        }

        public float AsFloat
        {
            get
            {
                float lValue;
                float.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out lValue);
                return lValue;
            }
        }

        public static implicit operator string(JSONNode pNode)
        {
            return pNode == null ? null : pNode.Value;
        }

        public static bool operator ==(JSONNode pNode, object pOther)
        {
            return ReferenceEquals(pNode, pOther) || pOther == null && (pNode.mElement.ValueKind == JsonValueKind.Undefined || pNode.mElement.ValueKind == JsonValueKind.Null);
        }

        public static bool operator !=(JSONNode pNode, object pOther)
        {
            return !(pNode == pOther);
        }

        public override bool Equals(object pOther)
        {
            return this == pOther;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
