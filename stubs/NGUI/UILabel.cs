// Stand-in for NGUI's UILabel: a widget that holds its text (NGUI's [RRGGBB]...[-] colour codes stay in it
// as written). Nothing is drawn.
public class UILabel : UIWidget
{
	public string text = "";
}
