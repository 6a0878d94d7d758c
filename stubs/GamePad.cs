// Stand-in for the gamepad plug-in: the host says which buttons are held.
using System.Linq;

public enum PlayerIndex { Any }
public enum CButton { A, B, X, Y, LB, RB }
public enum CAxis { DX }
public class GamePadState (string[] pressed) {
	public bool Pressed (CButton button){ return pressed.Contains(button + ""); }
}
public static class GamePad {
	static string[] held = {}, before;
	public static void Hold (string buttons){
		before = held;
		held = buttons.Split(' ');
	}
	public static GamePadState GetState (PlayerIndex player){ return new GamePadState(held.Except(before).ToArray()); }
	public static float GetAxis (CAxis axis, PlayerIndex player){ return held.Contains("Left") ? -1 : held.Contains("Right") ? 1 : 0; }
}
