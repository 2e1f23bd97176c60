/*
 * On Start, asks the shared VersionCtr instance to initialize.
 */
using UnityEngine;

public class Init : MonoBehaviour
{

    void Start()
    {
        JalsaTia.New.Scripts.VersionCtr.Instance.Init();
    }
}
