// Stand-in for the Unity player loop: holds the scene's behaviours and their pending Invokes and
// runs them frame by frame, 1/60 s a frame.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine {

public static class Player {
	// Builds the scene of level 0; the example registers it.
	public static Action level0;
	internal static List<MonoBehaviour> behaviours=new List<MonoBehaviour>();
	static List<Pending> invokes=new List<Pending>();
	static long frames;
	static string loadName;
	static Action loadScene;
	static bool loading;
	static Stopwatch clock=Stopwatch.StartNew();

	struct Pending {
		public MonoBehaviour behaviour;
		public string method;
		public double time;
	}

	internal static double now{
		get{return frames/60.0;}
	}

	// The load happens at the start of the next frame.
	internal static void Load(string name,Action scene){
		loadName=name;
		loadScene=scene;
		loading=true;
	}

	internal static void Invoke(MonoBehaviour behaviour,string method,float time){
		Pending c=new Pending();
		c.behaviour=behaviour;
		c.method=method;
		c.time=now+time;
		invokes.Add(c);
	}

	// One frame: a pending load, Awake once on each new behaviour, Update, the due Invokes,
	// then one OnGUI pass, and the clock moves on. As in Unity's player, a frame takes at least
	// 1/targetFrameRate s of real time.
	public static void Frame(){
		if(loading){
			// The old scene goes with every pending Invoke of its behaviours.
			loading=false;
			behaviours.Clear();
			invokes.Clear();
			Console.WriteLine("Loaded "+loadName+(loadScene==null?", a scene this project does not hold: the scene is empty":""));
			if(loadScene!=null){
				loadScene();
			}
		}
		foreach(MonoBehaviour b in behaviours.ToArray()){
			if(!b.awake){
				b.awake=true;
				Call(b,"Awake");
			}
		}
		foreach(MonoBehaviour b in behaviours.ToArray()){
			Call(b,"Update");
		}
		while(true){
			// Earliest first. A float offset a hair past its frame still counts as due on it.
			int next=-1;
			for(int i=0;i<invokes.Count;i++){
				if(invokes[i].time<=now+0.0001 && (next==-1 || invokes[i].time<invokes[next].time)){
					next=i;
				}
			}
			if(next==-1){
				break;
			}
			Pending c=invokes[next];
			invokes.RemoveAt(next);
			if(!Call(c.behaviour,c.method)){
				Console.WriteLine("Trying to Invoke method "+c.method+" couldn't be called.");
			}
		}
		GUI.drawn.Clear();
		foreach(MonoBehaviour b in behaviours.ToArray()){
			Call(b,"OnGUI");
		}
		GUI.tap=null;
		frames++;
		if(Application.targetFrameRate>0){
			double left=1000.0/Application.targetFrameRate-clock.Elapsed.TotalMilliseconds;
			if(left>0){
				// Whole milliseconds, rounded up, so a frame is never short.
				Thread.Sleep((int)Math.Ceiling(left));
			}
		}
		clock.Restart();
	}

	// Calls the named method, private ones too. An exception is printed and the loop goes on.
	internal static bool Call(Component c,string method){
		MethodInfo m=c.GetType().GetMethod(method,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
		if(m==null){
			return false;
		}
		try{
			m.Invoke(c,null);
		}catch(TargetInvocationException e){
			Console.WriteLine(e.InnerException);
		}
		return true;
	}
}

}
