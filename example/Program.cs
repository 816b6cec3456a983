/*
 * Drives the game scripts as the engine would: it builds a level or the menu, sends Start, then
 * either steps Update and OnGUI in fixed frames or replays menu actions, printing state after
 * each. All messages go through Send, which invokes the named method by reflection.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Plays the engine's part.
public static class Program {
	public static void Main (string[] args) {
		// Expects level, seconds, score; any other first word means every later argument is a menu
		// action.
		if (args[0] == "level") {
			Timer timer = Level(int.Parse(args[2]));
			Run(timer, float.Parse(args[1]));
			Console.WriteLine($"time {timer.myTimer:F2}, bar {timer.bar.size:F2}, fail {timer.pop.fail.enabled}, {timer.pop.score.text}, timeScale {Time.timeScale}");
		} else {
			guimenu menu = Menu();
			foreach (string action in args[1..]) {
				Act(menu, action);
				Console.WriteLine($"{action}: rateUs {menu.rateUs.enabled}, quitMenu {menu.quitMenu.enabled}, buttons {menu.play.enabled}");
			}
		}
	}

	public static Timer Level (int score) {
		// These are only registered in the stub's object list, and they are created before Start
		// is sent so they already exist when it runs.
		new Popwindows { fail = new Canvas { enabled = false }, score = new GUIText() };
		new Parking { score = score };
		new Gui();
		Timer timer = new Timer { bar = new Scrollbar(), MenuSkin = new GUISkin() };
		Send(timer, "Start");
		return timer;
	}

	public static guimenu Menu () {
		guimenu menu = new guimenu { quitMenu = new Canvas(), rateUs = new Canvas(), play = new Button(), exit = new Button(), level = new Button(), rate = new Button() };
		Send(menu, "Start");
		return menu;
	}

	public static void Act (guimenu menu, string action) {
		Input.pressed = action == "Escape" ? KeyCode.Escape : null;
		Send(menu, Input.pressed == null ? action : "Update");
	}

	public static void Run (MonoBehaviour script, float seconds) {
		Time.frameLength = 0.02f;
		// Frames are 0.02 s, so 30 seconds gives Math.Round(1500) = 1500 Update and OnGUI pairs.
		for (int frame = 0; frame < Math.Round(seconds / Time.frameLength); frame++) {
			Send(script, "Update");
			Send(script, "OnGUI");
		}
	}

	public static void Send (MonoBehaviour script, string message) {
		script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
	}
}
