// The program's start. It does Unity's part: builds the scene as Unity would load it, then reads
// commands from standard input, one a line, runs a few frames after each and prints one line of
// what the screen shows. Every result comes from src/Piano.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program {
	public static Piano piano;
	// Piano's own public fields, as the scene sets them.
	static FieldInfo[] fields=typeof(Piano).GetFields(BindingFlags.Public|BindingFlags.Instance|BindingFlags.DeclaredOnly);

	public static void Main(){
		Start();
		Console.WriteLine(Show());
		string line;
		while((line=Console.ReadLine())!=null){
			if(line.Trim().Length>0){
				Console.WriteLine(Run(line.Trim()));
			}
		}
	}

	// Registers the scene as level 0 and loads it.
	public static void Start(){
		Player.level0=Build;
		Application.LoadLevel(0);
		Frames(3);
	}

	// A GameObject holding Piano, whose public fields are set as the scene sets them: each GameObject
	// a new object of that name, the touch images inactive, the panel with its NGUI parts, each
	// AudioSource on an object of its name, each GUIStyle named like its field.
	static void Build(){
		piano=new GameObject("Piano").AddComponent<Piano>();
		foreach(FieldInfo f in fields){
			if(f.FieldType==typeof(GameObject)){
				GameObject o=new GameObject(f.Name);
				o.SetActive(!f.Name.EndsWith("touch"));
				if(f.Name=="panel"){
					o.AddComponent<UIPanel>();
					o.AddComponent<UIDraggablePanel>();
				}
				f.SetValue(piano,o);
			}else if(f.FieldType==typeof(AudioSource)){
				f.SetValue(piano,new GameObject(f.Name).AddComponent<AudioSource>());
			}else if(f.FieldType==typeof(GUIStyle)){
				GUIStyle style=new GUIStyle();
				style.name=f.Name;
				f.SetValue(piano,style);
			}
		}
	}

	// Carries out one command, runs a few frames so that what it set off shows, and returns the screen.
	public static string Run(string command){
		string[] words=command.Split(' ',2);
		string arg=words.Length>1?words[1]:"";
		TouchScreenKeyboard keyboard=OpenKeyboard();
		switch(words[0]){
		case "down":
			// What NGUI's key button does: a message to the handler by name.
			piano.gameObject.SendMessage(arg+"OnBtnDown");
			break;
		case "up":
			piano.gameObject.SendMessage(arg+"OnBtnUp");
			break;
		case "drag":
			piano.panel.GetComponent<UIDraggablePanel>().Drag(float.Parse(arg,CultureInfo.InvariantCulture));
			break;
		case "tap":
			GUI.tap=Find(arg);
			if(GUI.tap==null){
				return "nothing on the screen is named "+arg;
			}
			break;
		case "type":
		case "cancel":
			if(keyboard==null){
				return "no keyboard is open";
			}
			if(words[0]=="type"){
				keyboard.text=arg;
				keyboard.done=true;
			}else{
				keyboard.wasCanceled=true;
			}
			break;
		case "wait":
			Frames((int)Math.Round(float.Parse(arg,CultureInfo.InvariantCulture)*60));
			break;
		default:
			return "unknown command: "+command;
		}
		Frames(3);
		return Show();
	}

	// The on-screen keyboard while it is open, else null.
	static TouchScreenKeyboard OpenKeyboard(){
		TouchScreenKeyboard keyboard=TouchScreenKeyboard.last;
		if(keyboard==null || keyboard.done || keyboard.wasCanceled){
			return null;
		}
		return keyboard;
	}

	static void Frames(int count){
		for(int i=0;i<count;i++){
			Player.Frame();
		}
	}

	// The middle of the button drawn with style name, or of the list row reading name, on the last pass.
	static Vector2? Find(string name){
		foreach(GUI.Control c in GUI.drawn){
			if((c.kind=="button" || c.kind=="row") && c.text==name){
				return new Vector2(c.rect.x+c.rect.width/2,c.rect.y+c.rect.height/2);
			}
		}
		return null;
	}

	// Buttons by style name, boxes' and labels' text in quotes, list rows in brackets, the open
	// keyboard's text, then the panel's x and the keys held down.
	public static string Show(){
		List<string> parts=new List<string>();
		foreach(GUI.Control c in GUI.drawn){
			parts.Add(c.kind=="button"?c.text:c.kind=="row"?"["+c.text+"]":"\""+c.text+"\"");
		}
		if(OpenKeyboard()!=null){
			parts.Add("keyboard \""+OpenKeyboard().text+"\"");
		}
		parts.Add("| x "+piano.panel.transform.position.x);
		parts.Add("| held");
		foreach(FieldInfo f in fields){
			if(f.Name.EndsWith("touch") && ((GameObject)f.GetValue(piano)).activeSelf){
				parts.Add(f.Name.Substring(0,f.Name.Length-5));
			}
		}
		return string.Join(" ",parts);
	}
}
