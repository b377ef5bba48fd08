/*
 * Stand-in for NGUI, the user-interface package whose widgets the game's scripts use; it is a
 * Unity package and cannot run here. Plain widgets that keep their text, colour and value for the
 * host to show; UIButtonMessage turns a click into a message by name; TypewriterEffect shows its
 * label's text a few characters at a time. Only the members that the game's scripts call.
 */
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UISprite : MonoBehaviour
{
	public Color color = Color.white;
}

public class UISlicedSprite : UISprite {}

public class UISlider : MonoBehaviour
{
	public float sliderValue = 1;
}

public class UIPanel : MonoBehaviour {}

public class UIDragPanelContents : MonoBehaviour
{
	public UIPanel panel;
}

public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	void OnClick () { (target != null ? target : gameObject).SendMessage(functionName); }
}

public class TypewriterEffect : MonoBehaviour
{
	public int charsPerSecond = 40;
	UILabel label;
	string fullText;
	float shown;

	// From its start, and again each time it is enabled, it types the label's current text.
	void OnEnable () { fullText = null; }

	void Update () {
		if (label == null) label = GetComponent<UILabel>();
		if (fullText == null) { fullText = label.text; shown = 0; }
		if (shown >= fullText.Length) return;
		shown += charsPerSecond * Time.deltaTime;
		label.text = fullText.Substring(0, Mathf.Min(fullText.Length, (int)shown));
	}
}
