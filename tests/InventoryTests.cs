/*
 * Each test gets a fresh scene, steps it frame by frame through Program.Frame and checks which
 * models, pages and items are shown. The static pad, clock and PlayerPrefs state carries over
 * between tests.
 */
using UnityEngine;
using Xunit;

public class InventoryTests {
	InventoryController c = Program.Scene();
	void Frames (params string[] lines){ foreach (string line in lines) Program.Frame(c, line); }
	static bool Out (GameObject mouseItem){ return ((MouseOnItem)mouseItem.GetComponent("MouseOnItem")).item.active; }
	bool Page (int i){ return ((Inventory)c.Invent.GetComponent("Inventory")).pages[i].active; }

	[Fact]
	public void ABringsOutOnlyTheShownItem (){
		Frames("Right", "A");
		Assert.True(Out(c.mouseItems[1]));
		c.shits[1].active = false;
		c.shits[9].active = true;
		// The empty frame releases A, because the stub pad reports only buttons that were not held
		// on the frame before.
		Frames("", "A");
		Assert.Single(c.mouseItems, Out);
	}
	[Fact]
	public void TabsShowTheirPagesAndStopAtBothEnds (){
		Frames("LB", "RB");
		Assert.True(Page(1));
		Frames("", "RB", "", "RB");
		Assert.True(Page(2) && c.Select == 2);
		Frames("LB", "", "LB");
		Assert.True(Page(0) && !Page(1));
	}
	[Fact]
	public void HeldPadStepsOncePerWaitAndWraps (){
		// The test expects one step on the first held frame, wrapping from 0 to 13, and the next
		// step only on the fourth frame.
		Frames("Left", "Left", "Left");
		Assert.True(c.shits[13].active);
		Frames("Left");
		Assert.True(c.shits[12].active);
	}
	[Fact]
	public void PadIgnoredWithoutGamepadControlOrWhenHidden (){
		c.yes.alpha = 0.5f;
		Frames("RB");
		PlayerPrefs.SetInt("Control", 0);
		c.SendMessage("Start");
		c.yes.alpha = 1;
		Frames("", "RB Right");
		Assert.True(c.shits[0].active && Page(0));
	}
}
