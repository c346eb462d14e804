// Stand-in for Unity's immediate-mode GUI: each pass records what it drew, and a tap is a point the
// example queues for the next pass, answered by the control whose rect holds it. Clipping,
// scrolling and events taken by an earlier control are not modelled.
using System.Collections.Generic;

namespace UnityEngine {

public static class GUI {
	public struct Control {
		public string kind;
		public string text;
		public Rect rect;
	}

	public static List<Control> drawn=new List<Control>();
	public static Vector2? tap;

	static bool Draw(string kind,string text,Rect rect){
		Control c=new Control();
		c.kind=kind;
		c.text=text;
		c.rect=rect;
		drawn.Add(c);
		return tap!=null && rect.Contains(tap.Value);
	}

	public static bool Button(Rect position,string text,GUIStyle style){
		return Draw("button",style.name,position);
	}

	public static void Box(Rect position,string text,GUIStyle style){
		Draw("box",text,position);
	}

	public static void Label(Rect position,string text,GUIStyle style){
		Draw("label",text,position);
	}

	public static Vector2 BeginScrollView(Rect position,Vector2 scrollPosition,Rect viewRect){
		return scrollPosition;
	}

	public static void EndScrollView(){
	}

	// One column of rows (xCount is 1 wherever the project calls it); a tap picks the row under it.
	public static int SelectionGrid(Rect position,int selected,string[] texts,int xCount){
		float height=position.height/texts.Length;
		for(int i=0;i<texts.Length;i++){
			if(Draw("row",texts[i],new Rect(position.x,position.y+i*height,position.width,height))){
				selected=i;
			}
		}
		return selected;
	}
}

}
