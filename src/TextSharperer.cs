/*
 * On start, draws the attached Text at ten times its font size inside a transform scaled down
 * tenfold.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextSharperer : MonoBehaviour
{
    private const int ScaleValue = 10;
    private Text _text;

    void Start()
    {
        _text = GetComponent<Text>();
        _text.fontSize *= ScaleValue;
        _text.transform.localScale /= ScaleValue;
        // The rect shrinks tenfold too, so wrapping is switched off in both directions.
        _text.horizontalOverflow = HorizontalWrapMode.Overflow;
        _text.verticalOverflow = VerticalWrapMode.Overflow;
    }
}
