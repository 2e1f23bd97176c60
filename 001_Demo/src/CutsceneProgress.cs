/*
 * Caches a slider and two labels from the first three children, by fixed child order, and exposes
 * the last awakened instance statically.
 */
using UnityEngine;
using UnityEngine.UI;

public class CutsceneProgress : MonoBehaviour
{
    public static CutsceneProgress Instance;
    Slider _slider;
    Text _text;
    Text _textBFB;
    void Awake()
    {
        Instance = this;
        _text = this.transform.GetChild(1).GetComponent<Text>();
        _slider = this.transform.GetChild(0).GetComponent<Slider>();
        _textBFB = this.transform.GetChild(2).GetComponent<Text>();
        _slider.value = 0;
    }


}
