/*
 * Drives an inventory screen from a gamepad. Input is read only when the stored control mode is 1
 * and the panel's canvas group is more than half visible. A sends an item-specific use message for
 * each active item model, and the shoulder buttons move between three tabs. D-pad left and right
 * step through models via the two arrow objects, throttled by the work flag and Cooldown.
 */
using UnityEngine;
using System.Collections;

public class InventoryController : MonoBehaviour {
	
	public GameObject Arrow1;
	public GameObject Arrow2;
	/// <summary>
	/// Cooldown is the only code here that sets this back to true, so it must start true (set in
	/// the Inspector) or d-pad steps never fire.
	/// </summary>
	public bool work;
	public int Nt;
	public int ss;
	public CanvasGroup yes;
	
	//	PUT ALL ITEM MODELS HERE
	public GameObject[] shits;
	
	public GameObject[] mouseItems;
	public GameObject Invent;
	public int Select;
	void Start () {
		// Read once, so a later change to the stored control mode has no effect until this
		// component starts again.
		ss = PlayerPrefs.GetInt("Control");
	}
	
	void Check (){
		// Each index pairs shits[i] with mouseItems[i], so both arrays need at least 14 entries.
		// Indices 9 and 10 are not checked, and every active model gets its message.
		if (shits[0].active){
			mouseItems[0].GetComponent("MouseOnItem").SendMessage("OpenCamera");
		}
		if (shits[1].active){
			mouseItems[1].GetComponent("MouseOnItem").SendMessage("OpenVideoCamera");
		}
		if (shits[2].active){
			mouseItems[2].GetComponent("MouseOnItem").SendMessage("OpenAudioRecorder1");
		}
		if (shits[3].active){
			mouseItems[3].GetComponent("MouseOnItem").SendMessage("OpenCross");
		}
		if (shits[4].active){
			mouseItems[4].GetComponent("MouseOnItem").SendMessage("OpenCandle");
		}
		if (shits[5].active){
			mouseItems[5].GetComponent("MouseOnItem").SendMessage("OpenJournal");
		}
		if (shits[6].active){
			mouseItems[6].GetComponent("MouseOnItem").SendMessage("OpenBook1");
		}
		if (shits[7].active){
			mouseItems[7].GetComponent("MouseOnItem").SendMessage("OpenBook2");
		}
		if (shits[8].active){
			mouseItems[8].GetComponent("MouseOnItem").SendMessage("OpenMap1");
		}
		if (shits[11].active){
			mouseItems[11].GetComponent("MouseOnItem").SendMessage("PutTripod");
		}
		if (shits[12].active){
			mouseItems[12].GetComponent("MouseOnItem").SendMessage("PutTrap");
		}
		if (shits[13].active){
			mouseItems[13].GetComponent("MouseOnItem").SendMessage("PutLight");
		}
	}
	
	
	
	void ShowTab (){
		// Clamps Select to 0..2, since each press moves it by one. For example, RB at 2 gives 3,
		// which becomes 2, and tab 2 is sent again.
		if (Select == -1) {Select = 0;}
		if (Select == 3) {Select = 2;}
		
		if (Select == 0) {Invent.GetComponent("Inventory").SendMessage("Main1b");}
		if (Select == 1) {Invent.GetComponent("Inventory").SendMessage("Books1b");}
		if (Select == 2) {Invent.GetComponent("Inventory").SendMessage("Other1b");}
	}
	
	void Update() {
		if ((ss == 1) && (yes.alpha > 0.5))
		{
			GamePadState state = GamePad.GetState(PlayerIndex.Any);  
			float x = GamePad.GetAxis(CAxis.DX, PlayerIndex.Any);
			if (state.Pressed(CButton.A)){
				Check();
			}
			if (state.Pressed(CButton.LB)){
			Select--;
			ShowTab();
			}
		
			if (state.Pressed(CButton.RB)){
			Select++;
			ShowTab();
			}
			
			if (state.Pressed(CButton.X)){
			}
			if (state.Pressed(CButton.Y)){
			}
			if (state.Pressed(CButton.B)){
			}
			// The axis is compared exactly, so only full deflection to -1 or 1 counts as a step.
			if (x == -1)
        {
			ChangeModelLeft();
        }
		
			if (x == 1)
        {
			ChangeModelRight();
        }
			
		}
	}
	/// <summary>
	/// Fires only while work is true; Cooldown restores it 0.15 s later, so a held d-pad steps about
	/// once per 0.15 s instead of every frame.
	/// </summary>
	void ChangeModelRight(){
		if (work){
			work = false;
			StartCoroutine(Cooldown());
			Arrow2.GetComponent("ArrowUse").SendMessage("clickClack");
		}
	}
	void ChangeModelLeft(){
		if (work){
			work = false;			
			StartCoroutine(Cooldown());
			Arrow1.GetComponent("ArrowUse").SendMessage("clickClack1");
		}
	}
	public IEnumerator Cooldown() {
		yield return new WaitForSeconds(0.15f);
		work = true;
	}
	
}
