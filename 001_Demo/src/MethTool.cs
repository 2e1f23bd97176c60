/*
 * Lazily creates a MethTool GameObject on first access that survives scene loads through
 * DontDestroyOnLoad.
 */
using UnityEngine;

public class MethTool : MonoBehaviour
{
    private static MethTool _instance;
    public static MethTool Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("MethTool");
                _instance = go.AddComponent<MethTool>();
                DontDestroyOnLoad(go);
            }
            return _instance;
        }

    }


}
