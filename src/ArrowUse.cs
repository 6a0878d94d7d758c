/*
 * Hides the first shown model and shows the next or previous one, wrapping at both ends: from 0, a
 * step back gives (0 - 1 + 14) % 14 = 13.
 */
using UnityEngine;

public class ArrowUse : MonoBehaviour {
	
	public GameObject[] models;
	
	void Step (int by){
		int shown = System.Array.FindIndex(models, model => model.active);
		models[shown].active = false;
		models[(shown + by + models.Length) % models.Length].active = true;
	}
	void clickClack (){ Step(1); }
	void clickClack1 (){ Step(-1); }
}
