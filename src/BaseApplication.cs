/*
 * Bootstraps the app: Awake publishes the instance for GetInstance, and Start loads texts, builds
 * the data tree and both managers, then opens the root node.
 */
using System.IO;
using SimpleJSON;
using UnityEngine;

public class BaseApplication : MonoBehaviour
{
    static BaseApplication mInstance;

    public Canvas MainCanvas;
    public Camera MainCamera;
    public Transform BreadcrumbBar;
    public GameObject BreadcrumbPrefab;
    public GameObject[] MenuPrefabs;
    public string ContentPath;

    public CameraManager CameraMgr { get; private set; }
    public MenuManager MenuMgr { get; private set; }

    public static BaseApplication GetInstance()
    {
        return mInstance;
    }

    void Awake()
    {
        // The last instance to wake wins; MenuManager reads it on every navigation.
        mInstance = this;
    }

    void Start()
    {
        JSONNode lContent = JSON.Parse(File.ReadAllText(ContentPath));
        LanguageManager.Load(lContent["language"]);
        DataNode lRoot = new DataNode(lContent["data"], null);
        CameraMgr = new CameraManager(MainCamera);
        // Style files resolve against the content file's folder, e.g. content/app.json gives
        // content.
        MenuMgr = new MenuManager(lRoot, new Style(lContent["style"], Path.GetDirectoryName(ContentPath)));
        MenuMgr.NavigateTo(lRoot.Url);
    }
}
