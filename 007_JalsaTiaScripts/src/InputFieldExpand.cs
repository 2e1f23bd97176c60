/*
 * Empty MonoBehaviour that requires an InputField and allows one instance per GameObject.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(InputField))]
[DisallowMultipleComponent]
public class InputFieldExpand : MonoBehaviour
{
}
