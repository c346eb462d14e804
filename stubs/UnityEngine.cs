// Stand-in for the Unity engine (namespace UnityEngine), which cannot be had here: only the members
// that src/ and the example call. Player.cs runs the scene frame by frame, GUI.cs draws and takes taps.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {

public class GameObject {
	public string name;
	public bool activeSelf=true;
	public Transform transform=new Transform();
	List<Component> components=new List<Component>();

	public GameObject(string name){
		this.name=name;
	}

	public void SetActive(bool value){
		activeSelf=value;
	}

	public T GetComponent<T>() where T:Component{
		foreach(Component c in components){
			if(c is T){
				return (T)c;
			}
		}
		return null;
	}

	// A new behaviour joins the scene, and its Awake runs on the next frame.
	public T AddComponent<T>() where T:Component,new(){
		T c=new T();
		c.gameObject=this;
		components.Add(c);
		if(c is MonoBehaviour){
			Player.behaviours.Add(c as MonoBehaviour);
		}
		return c;
	}

	// Calls the named method, private ones too, on each behaviour of this object.
	public void SendMessage(string methodName){
		bool received=false;
		foreach(Component c in components){
			if(c is MonoBehaviour && Player.Call(c,methodName)){
				received=true;
			}
		}
		if(!received){
			Console.WriteLine("SendMessage "+methodName+" has no receiver!");
		}
	}
}

public class Transform {
	public Vector3 position;
}

public class Component {
	public GameObject gameObject;
}

public class Behaviour:Component {
	public bool enabled=true;
}

public class MonoBehaviour:Behaviour {
	internal bool awake;

	// Calls the named method, private ones too, after time seconds, unless the scene is loaded again first.
	public void Invoke(string methodName,float time){
		Player.Invoke(this,methodName,time);
	}
}

public class AudioSource:Behaviour {
	float level=1;

	// Kept within 0..1.
	public float volume{
		get{return level;}
		set{level=Math.Clamp(value,0f,1f);}
	}

	public void Play(){
		Console.WriteLine(Time.realtimeSinceStartup.ToString("0.000")+" play "+gameObject.name);
	}
}

public class GUIStyle {
	public string name;
}

public struct Rect {
	public float x,y,width,height;

	public Rect(float x,float y,float width,float height){
		this.x=x;
		this.y=y;
		this.width=width;
		this.height=height;
	}

	public bool Contains(Vector2 point){
		return point.x>=x && point.x<x+width && point.y>=y && point.y<y+height;
	}
}

public struct Vector2 {
	public float x,y;
	public static Vector2 zero=new Vector2(0,0);

	public Vector2(float x,float y){
		this.x=x;
		this.y=y;
	}
}

public struct Vector3 {
	public float x,y,z;

	public Vector3(float x,float y,float z){
		this.x=x;
		this.y=y;
		this.z=z;
	}
}

public struct Vector4 {
	public float x,y,z,w;

	public Vector4(float x,float y,float z,float w){
		this.x=x;
		this.y=y;
		this.z=z;
		this.w=w;
	}
}

public static class Screen {
	public static int width=1280;
	public static int height=720;
}

public static class Time {
	public static float deltaTime=1f/60f;

	// The player's clock: 1/60 s a frame.
	public static float realtimeSinceStartup{
		get{return (float)Player.now;}
	}
}

public static class Application {
	public static int targetFrameRate;
	public static int loadedLevel;
	static string dataPath=Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,Environment.SpecialFolderOption.Create),"Piano");

	// The folder Piano under the user's local application data, made when missing; a test sets its own.
	public static string persistentDataPath{
		get{
			Directory.CreateDirectory(dataPath);
			return dataPath;
		}
		set{dataPath=value;}
	}

	// Only level 0, the scene the example registers, is held here.
	public static void LoadLevel(int index){
		Player.Load("level "+index,index==0?Player.level0:null);
	}

	public static void LoadLevel(string name){
		Player.Load("\""+name+"\"",null);
	}

	public static void OpenURL(string url){
		Console.WriteLine("OpenURL "+url);
	}
}

// Kept from one run to the next in the file PlayerPrefs in Application.persistentDataPath,
// one "key value" a line; the name has no .dat, so the Play and Delete lists never show it.
public static class PlayerPrefs {
	static string file{
		get{return Path.Combine(Application.persistentDataPath,"PlayerPrefs");}
	}

	static Dictionary<string,int> Read(){
		Dictionary<string,int> ints=new Dictionary<string,int>();
		if(File.Exists(file)){
			foreach(string line in File.ReadAllLines(file)){
				int space=line.LastIndexOf(' ');
				ints[line.Substring(0,space)]=int.Parse(line.Substring(space+1));
			}
		}
		return ints;
	}

	public static int GetInt(string key){
		int value;
		Read().TryGetValue(key,out value);
		return value;
	}

	public static void SetInt(string key,int value){
		Dictionary<string,int> ints=Read();
		ints[key]=value;
		List<string> lines=new List<string>();
		foreach(KeyValuePair<string,int> i in ints){
			lines.Add(i.Key+" "+i.Value);
		}
		File.WriteAllLines(file,lines);
	}
}

public static class Debug {
	public static void Log(object message){
		Console.WriteLine(message);
	}
}

// The on-screen keyboard; the example finishes or cancels the last one opened.
public class TouchScreenKeyboard {
	public static TouchScreenKeyboard last;
	public string text;
	public bool done;
	public bool wasCanceled;

	public static TouchScreenKeyboard Open(string text){
		last=new TouchScreenKeyboard();
		last.text=text;
		return last;
	}
}

}
