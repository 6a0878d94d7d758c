/*
 * Every Open and Put message shows the linked item. Nothing here hides it again, so it stays out
 * until other code clears it.
 */
using UnityEngine;

public class MouseOnItem : MonoBehaviour {
	
	public GameObject item;
	
	void BringOut (){ item.active = true; }
	void OpenCamera (){ BringOut(); }
	void OpenVideoCamera (){ BringOut(); }
	void OpenAudioRecorder1 (){ BringOut(); }
	void OpenCross (){ BringOut(); }
	void OpenCandle (){ BringOut(); }
	void OpenJournal (){ BringOut(); }
	void OpenBook1 (){ BringOut(); }
	void OpenBook2 (){ BringOut(); }
	void OpenMap1 (){ BringOut(); }
	void PutTripod (){ BringOut(); }
	void PutTrap (){ BringOut(); }
	void PutLight (){ BringOut(); }
}
