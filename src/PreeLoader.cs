using UnityEngine;

/// <summary>
/// The loading overlay shown while a request is out.
/// </summary>
public class PreeLoader : MonoBehaviour
{
    public static PreeLoader Inst;
    public GameObject LoaderPanel;

    void Awake()
    {
        Inst = this;
    }

    public void Show()
    {
        LoaderPanel.SetActive(true);
    }

    public void Stop_Loader()
    {
        LoaderPanel.SetActive(false);
    }
}
