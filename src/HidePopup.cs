/*
 * Plays "toLeft" on popup and, if nextObj is set, "fromLeft" on nextObj, when the NGUI input event
 * chosen by trigger arrives.
 */
using UnityEngine;

public class HidePopup : MonoBehaviour {
	public GameObject popup;
	public GameObject nextObj;
	public enum Trigger { OnClick, OnMouseOver, OnMouseOut, OnPress, OnRelease }
	public Trigger trigger = Trigger.OnClick;

	void OnHover (bool isOver) {
		if ((isOver && trigger == Trigger.OnMouseOver) ||
		    (!isOver && trigger == Trigger.OnMouseOut)) Send();
	}

	void OnPress (bool isPressed) {
		if ((isPressed && trigger == Trigger.OnPress) ||
		    (!isPressed && trigger == Trigger.OnRelease)) Send();
	}
	
	void OnClick () { if (trigger == Trigger.OnClick) Send(); }

	void Send () {
		popup.animation.Play("toLeft");
		if(nextObj != null) nextObj.animation.Play("fromLeft");
	}
}
