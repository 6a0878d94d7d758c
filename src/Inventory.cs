/*
 * Shows only the page at the given index, and an index past the end hides every page.
 */
using UnityEngine;

public class Inventory : MonoBehaviour {
	
	public GameObject[] pages;
	
	void Show (int page){
		for (int i = 0; i < pages.Length; i++){
			pages[i].active = i == page;
		}
	}
	void Main1b (){ Show(0); }
	void Books1b (){ Show(1); }
	void Other1b (){ Show(2); }
}
