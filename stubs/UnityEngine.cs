// Stand-in for the Unity engine (UnityEngine, UnityEngine.Events, UnityEngine.UI): only the members this project calls; Engine.Tick plays a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;
        public static readonly Vector2 zero = new Vector2(0, 0);

        public Vector2(float pX, float pY)
        {
            x = pX;
            y = pY;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;
        public static readonly Vector3 zero = new Vector3(0, 0, 0);
        public static readonly Vector3 one = new Vector3(1, 1, 1);

        public Vector3(float pX, float pY, float pZ)
        {
            x = pX;
            y = pY;
            z = pZ;
        }

        public static Vector3 operator +(Vector3 pA, Vector3 pB)
        {
            return new Vector3(pA.x + pB.x, pA.y + pB.y, pA.z + pB.z);
        }

        public static Vector3 Lerp(Vector3 pA, Vector3 pB, float pT)
        {
            pT = pT < 0 ? 0 : pT > 1 ? 1 : pT;
            return new Vector3(pA.x + (pB.x - pA.x) * pT, pA.y + (pB.y - pA.y) * pT, pA.z + (pB.z - pA.z) * pT);
        }

        public static implicit operator Vector2(Vector3 pVector)
        {
            return new Vector2(pVector.x, pVector.y);
        }

        public static implicit operator Vector3(Vector2 pVector)
        {
            return new Vector3(pVector.x, pVector.y, 0);
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float pX, float pY, float pWidth, float pHeight)
        {
            x = pX;
            y = pY;
            width = pWidth;
            height = pHeight;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;
        public static readonly Color white = new Color(1, 1, 1, 1);

        public Color(float pR, float pG, float pB, float pA)
        {
            r = pR;
            g = pG;
            b = pB;
            a = pA;
        }
    }

    public static class ColorUtility
    {
        public static bool TryParseHtmlString(string pHtml, out Color pColor)
        {
            uint lValue = 0;
            pColor = default(Color);
            // Only #RRGGBB and #RRGGBBAA parse here; Unity also accepts #RGB, #RGBA and color
            // names such as red.
            if (pHtml == null || pHtml.Length != 7 && pHtml.Length != 9 || pHtml[0] != '#' || !uint.TryParse(pHtml.Substring(1), NumberStyles.AllowHexSpecifier, null, out lValue))
                return false;
            if (pHtml.Length == 7)
                lValue = lValue << 8 | 0xFF;
            pColor = new Color((lValue >> 24) / 255f, (lValue >> 16 & 0xFF) / 255f, (lValue >> 8 & 0xFF) / 255f, (lValue & 0xFF) / 255f);
            return true;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1920 here, while Unity reports the actual screen width.
        /// </summary>
        public static int width = 1920;
    }

    // The frame that Unity's player loop runs: Start calls and coroutine steps.
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour Owner;
            public Stack<IEnumerator> Enumerators = new Stack<IEnumerator>();
        }

        static List<MonoBehaviour> mPendingStarts = new List<MonoBehaviour>();
        static List<Routine> mRoutines = new List<Routine>();

        public static void Tick(float pSeconds)
        {
            Time.time += pSeconds;
            Routine[] lRoutines = mRoutines.ToArray();
            MonoBehaviour[] lStarts = mPendingStarts.ToArray();
            mPendingStarts.Clear();
            foreach (MonoBehaviour lBehaviour in lStarts)
                Call(lBehaviour, "Start");
            foreach (Routine lRoutine in lRoutines)
                if (mRoutines.Contains(lRoutine))
                    Step(lRoutine);
        }

        internal static void Awake(MonoBehaviour pBehaviour)
        {
            Call(pBehaviour, "Awake");
            mPendingStarts.Add(pBehaviour);
        }

        static void Call(MonoBehaviour pBehaviour, string pMethod)
        {
            MethodInfo lMethod = pBehaviour.GetType().GetMethod(pMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (lMethod != null)
                lMethod.Invoke(pBehaviour, null);
        }

        internal static void StartCoroutine(MonoBehaviour pOwner, IEnumerator pEnumerator)
        {
            Routine lRoutine = new Routine();
            lRoutine.Owner = pOwner;
            lRoutine.Enumerators.Push(pEnumerator);
            mRoutines.Add(lRoutine);
            Step(lRoutine);
        }

        internal static void StopAllCoroutines(MonoBehaviour pOwner)
        {
            mRoutines.RemoveAll(lRoutine => lRoutine.Owner == pOwner);
        }

        static void Step(Routine pRoutine)
        {
            while (pRoutine.Enumerators.Count > 0)
            {
                IEnumerator lTop = pRoutine.Enumerators.Peek();
                // Any value other than an IEnumerator pauses until the next Tick here, whereas
                // Unity honours yield instructions such as WaitForSeconds.
                if (!lTop.MoveNext())
                    pRoutine.Enumerators.Pop();
                else if (lTop.Current is IEnumerator)
                    pRoutine.Enumerators.Push((IEnumerator)lTop.Current);
                else
                    return;
            }
            mRoutines.Remove(pRoutine);
        }
    }

    public class Object
    {
        public string name;

        public static void Destroy(Object pObject)
        {
            // Only detaches the object and stops its coroutines; Unity destroys it at frame end
            // and also accepts a component, which throws an invalid cast here.
            GameObject lObject = (GameObject)pObject;
            lObject.transform.SetParent(null);
            foreach (Component lComponent in lObject.mComponents)
                if (lComponent is MonoBehaviour)
                    ((MonoBehaviour)lComponent).StopAllCoroutines();
        }

        public static GameObject Instantiate(GameObject pOriginal)
        {
            // Copies are shallow and get no Awake or Start, unlike Unity; the root keeps its name
            // where Unity appends (Clone).
            GameObject lCopy = (GameObject)pOriginal.MemberwiseClone();
            lCopy.mComponents = new List<Component>();
            foreach (Component lComponent in pOriginal.mComponents)
            {
                Component lClone = (Component)lComponent.MemberwiseClone();
                lClone.gameObject = lCopy;
                lCopy.mComponents.Add(lClone);
                // The copy's onClick starts empty, while Unity keeps listeners set in the editor.
                if (lClone is UnityEngine.UI.Button)
                    ((UnityEngine.UI.Button)lClone).onClick = new UnityEvent();
            }
            lCopy.transform.mParent = null;
            lCopy.transform.mChildren = new List<Transform>();
            foreach (Transform lChild in pOriginal.transform.mChildren)
                Instantiate(lChild.gameObject).transform.SetParent(lCopy.transform);
            return lCopy;
        }
    }

    public class GameObject : Object
    {
        internal List<Component> mComponents = new List<Component>();
        bool mActive = true;

        public GameObject(string pName, params Type[] pComponents)
        {
            name = pName;
            Add(new RectTransform());
            foreach (Type lType in pComponents)
                Add((Component)Activator.CreateInstance(lType));
        }

        public Transform transform { get { return (Transform)mComponents[0]; } }

        public bool activeSelf { get { return mActive; } }

        public void SetActive(bool pActive)
        {
            // Only sets a flag; Unity also stops the object's coroutines and calls OnDisable or
            // OnEnable.
            mActive = pActive;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)Add(new T());
        }

        Component Add(Component pComponent)
        {
            pComponent.gameObject = this;
            mComponents.Add(pComponent);
            if (pComponent is MonoBehaviour)
                Engine.Awake((MonoBehaviour)pComponent);
            return pComponent;
        }

        public T GetComponent<T>()
        {
            foreach (Component lComponent in mComponents)
                if (lComponent is T lFound)
                    return lFound;
            return default(T);
        }

        public T GetComponentInChildren<T>()
        {
            // Inactive objects are searched too, while Unity's GetComponentInChildren skips them
            // by default.
            T lFound = GetComponent<T>();
            foreach (Transform lChild in transform.mChildren)
                if (lFound == null)
                    lFound = lChild.gameObject.GetComponentInChildren<T>();
            return lFound;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }
    }

    public class Transform : Component
    {
        internal Transform mParent;
        internal List<Transform> mChildren = new List<Transform>();
        public Vector3 position;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get { return mParent; } }

        public int childCount { get { return mChildren.Count; } }

        public Transform GetChild(int pIndex)
        {
            return mChildren[pIndex];
        }

        public void SetParent(Transform pParent)
        {
            if (mParent != null)
                mParent.mChildren.Remove(this);
            mParent = pParent;
            if (pParent != null)
                pParent.mChildren.Add(this);
        }

        public Transform Find(string pPath)
        {
            Transform lFound = this;
            foreach (string lName in pPath.Split('/'))
                if (lFound != null)
                    lFound = lFound.mChildren.Find(lChild => lChild.gameObject.name == lName);
            return lFound;
        }
    }

    public class RectTransform : Transform
    {
        public enum Axis { Horizontal, Vertical }

        public Vector2 anchorMin;
        public Vector2 anchorMax;
        public Vector2 pivot;
        public Vector2 offsetMin;
        public Vector2 offsetMax;
        public Vector3 anchoredPosition3D;
        Vector2 mSize;

        public Vector2 anchoredPosition { get { return anchoredPosition3D; } set { anchoredPosition3D = value; } }

        /// <summary>
        /// The origin is always 0,0 here; Unity offsets it by the pivot.
        /// </summary>
        public Rect rect { get { return new Rect(0, 0, mSize.x, mSize.y); } }

        public void SetSizeWithCurrentAnchors(Axis pAxis, float pSize)
        {
            if (pAxis == Axis.Horizontal)
                mSize.x = pSize;
            else
                mSize.y = pSize;
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator pRoutine)
        {
            // There is no check that the object is active, whereas Unity refuses to start a
            // coroutine on an inactive one.
            Engine.StartCoroutine(this, pRoutine);
        }

        public void StopAllCoroutines()
        {
            Engine.StopAllCoroutines(this);
        }
    }

    public class Camera : Behaviour
    {
        public Rect rect = new Rect(0, 0, 1, 1);
    }

    public class Canvas : Behaviour
    {
    }

    public class Texture2D : Object
    {
        Color[] mPixels;

        public Texture2D(int pWidth, int pHeight)
        {
            width = pWidth;
            height = pHeight;
            mPixels = new Color[pWidth * pHeight];
        }

        public int width { get; private set; }

        public int height { get; private set; }

        public void SetPixels(Color[] pPixels)
        {
            mPixels = pPixels;
        }

        public Color GetPixel(int pX, int pY)
        {
            return mPixels[pY * width + pX];
        }

        public void Apply()
        {
        }

        // Reads the size from a PNG's header; the pixels are not decoded.
        public bool LoadImage(byte[] pData)
        {
            // Data shorter than 24 bytes throws, and a JPG, which Unity decodes, yields a
            // meaningless size.
            width = pData[16] << 24 | pData[17] << 16 | pData[18] << 8 | pData[19];
            height = pData[20] << 24 | pData[21] << 16 | pData[22] << 8 | pData[23];
            return true;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D pTexture, Rect pRect, Vector2 pPivot)
        {
            // The pivot is ignored here.
            Sprite lSprite = new Sprite();
            lSprite.texture = pTexture;
            lSprite.rect = pRect;
            return lSprite;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction mListeners;

        public void AddListener(UnityAction pAction)
        {
            mListeners += pAction;
        }

        public void Invoke()
        {
            if (mListeners != null)
                mListeners();
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class RawImage : Graphic
    {
    }

    public class Text : Graphic
    {
        public string text;
    }

    public class Button : Behaviour
    {
        public UnityEvent onClick = new UnityEvent();
    }

    public static class LayoutRebuilder
    {
        /// <summary>
        /// Does nothing here; Unity recomputes the layout under the given transform.
        /// </summary>
        public static void ForceRebuildLayoutImmediate(RectTransform pTransform)
        {
        }
    }
}
