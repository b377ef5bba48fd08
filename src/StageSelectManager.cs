/*
 * Builds a scrolling list of ten stage entries for a chapter, replacing any list built before.
 */
using UnityEngine;

public class StageSelectManager : MonoBehaviour {
	public GameObject item;
	public GameObject listRoot;
	public UIPanel listDragRoot;
	
	private GameObject[] listItem;

	public void SetStageItem (int chapter) {
		// Destroys the previous ten entries before building new ones.
		if (listItem != null) DelStageItem();
		
		listItem = new GameObject[10];
		for (int i = 0; i < 10; i++) {
			GameObject stage = Instantiate(item) as GameObject;
			stage.transform.parent = listRoot.transform;
			stage.transform.localScale = Vector3.one;
			// Entries stack 130 units apart going down. Stage numbers start at (chapter - 1) * 10
			// + 1, so chapter 2 gives stages 11 to 20.
			stage.transform.localPosition = new Vector3(0, -130 * i, 0);
			stage.GetComponent<UIDragPanelContents>().panel = listDragRoot;
			stage.GetComponent<StageListItem>().SetUI((chapter - 1) * 10 + i + 1);
			listItem[i] = stage;
		}
	}
	
	public void DelStageItem () {
		for (int i = 0; i < 10; i++) {
			Destroy(listItem[i]);
		}
	}
}
