/*
 * Builds a scene around an InventoryController and drives it from standard input. Each line lists
 * the buttons held for one frame. The frame runs Update and advances the stub clock by 0.05
 * seconds, then the names of the shown models, pages and items are printed.
 */
using UnityEngine;
using System;
using System.Linq;

public static class Program {
	public static InventoryController Scene (){
		var c = new GameObject().AddComponent<InventoryController>();
		c.shits = new GameObject[14];
		c.mouseItems = new GameObject[14];
		for (int i = 0; i < 14; i++){
			// Only model 0 starts active, since ArrowUse steps from the first active model it
			// finds.
			c.shits[i] = new GameObject("model " + i, i == 0);
			c.mouseItems[i] = new GameObject();
			c.mouseItems[i].AddComponent<MouseOnItem>().item = new GameObject("item " + i + " out", false);
		}
		c.Arrow1 = new GameObject();
		c.Arrow2 = new GameObject();
		// Both arrows share the array held in shits, so either arrow moves the same models.
		c.Arrow1.AddComponent<ArrowUse>().models = c.Arrow2.AddComponent<ArrowUse>().models = c.shits;
		c.Invent = new GameObject();
		c.Invent.AddComponent<Inventory>().pages = new[]{ new GameObject("Main"), new GameObject("Books", false), new GameObject("Other", false) };
		c.yes = new GameObject().AddComponent<CanvasGroup>();
		c.yes.alpha = 1;
		c.work = true;
		PlayerPrefs.SetInt("Control", 1);
		// Start runs last, after every field and the Control key are set.
		c.SendMessage("Start");
		return c;
	}
	public static void Frame (InventoryController c, string line){
		GamePad.Hold(line);
		c.SendMessage("Update");
		MonoBehaviour.EndFrame(0.05f);
	}
	static void Main (){
		var c = Scene();
		string line;
		while ((line = Console.ReadLine()) != null){
			Frame(c, line);
			var shown = c.shits.Concat(((Inventory)c.Invent.GetComponent("Inventory")).pages).Concat(c.mouseItems.Select(m => ((MouseOnItem)m.GetComponent("MouseOnItem")).item));
			Console.WriteLine(string.Join(", ", shown.Where(o => o.active).Select(o => o.name)));
		}
	}
}
