/*
 * Empty MonoBehaviour whose Start and Update methods do nothing when Unity calls them.
 */
using UnityEngine;

public class RotationTool : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
    }
}
