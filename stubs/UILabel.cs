// Plain stand-in for NGUI's UILabel, which can't be had here.
public class UILabel {
	public int fontSize;
	public string text;
}
