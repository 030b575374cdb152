// Stand-in for the RapidBlurEffect camera image effect: it keeps its settings and blurs nothing.
using UnityEngine;

public class RapidBlurEffect : MonoBehaviour
{
	/// <summary>True once the blurred picture has been taken; false makes the effect take it again.</summary>
	public bool hasBlur;
}
