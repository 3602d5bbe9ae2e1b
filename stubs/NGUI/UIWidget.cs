// Stand-in for NGUI's UIWidget: the base of the NGUI widgets (labels, sprites). It keeps the tint colour;
// alpha is that colour's alpha, as in NGUI. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = new Color(1f, 1f, 1f, 1f);

	public float alpha
	{
		get { return color.a; }
		set { color.a = value; }
	}
}
