// Stand-in for NGUI's panels, which cannot be had here: only the members that src/ and the example call.
using UnityEngine;

public class UIPanel:MonoBehaviour {
	public Vector4 clipRange;
}

public class UIDraggablePanel:MonoBehaviour {
	// What NGUI's drag does while this is enabled: moves the panel along x, and its clip range the
	// other way so that the visible window follows.
	public void Drag(float dx){
		if(!enabled){
			return;
		}
		Transform t=gameObject.transform;
		t.position=new Vector3(t.position.x+dx,t.position.y,t.position.z);
		UIPanel panel=gameObject.GetComponent<UIPanel>();
		panel.clipRange=new Vector4(panel.clipRange.x-dx,panel.clipRange.y,panel.clipRange.z,panel.clipRange.w);
	}
}
