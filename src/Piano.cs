/*
 * Turns on-screen keys into a piano that can be played, recorded and replayed, and keeps the saved
 * takes on disk. Each key's down handler unmutes its AudioSource, plays it and shows the pressed
 * sprite; its up handler restores the rest sprite and mutes the source a moment later. While rec
 * is set, both handlers push a KeyEvent into q holding the seconds since the take began and the
 * handler's own name, and Update pushes the scroll panel's x into tq every frame. SaveRecording
 * writes both queues to binary files named from the keyboard text. LoadRecording reads them back,
 * schedules each key handler by name with Invoke at its recorded offset, and queues the x samples
 * for Update to replay one per frame. OnGUI is an immediate-mode state machine over shared flags
 * that decides which buttons, lists and dialogs draw and whether key presses are heard at all.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.IO;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Xml.Serialization;

/// <summary>
/// This class has Event Handlers for all piano keys.
/// </summary>
public class Piano :MonoBehaviour{
/// <summary>
/// Skins for the immediate-mode buttons, boxes and clock label drawn in OnGUI. Paired styles such
/// as recOnStyle and recOffStyle are swapped by state, so one screen rectangle shows the current
/// mode. Buttons pass string.Empty as their text, so everything a button shows comes from its
/// style.
/// </summary>
public GameObject panel;
public GUIStyle moreGamesStyle;
public GUIStyle creditsStyle;
/// <summary>
/// Style of the mm:ss clock label; the record clock and the play clock both use it in the same
/// rectangle.
/// </summary>
public GUIStyle timeTraveller;
public GUIStyle recOnStyle;
public GUIStyle recOffStyle;
public GUIStyle playOnStyle;
public GUIStyle playOffStyle;
public GUIStyle sameNameStyle;
/// <summary>
/// Rename and replace are the two choices in the same-name dialog; yes and no are the two choices
/// in the delete confirmation.
/// </summary>
public GUIStyle renameStyle;
public GUIStyle replaceStyle;
public GUIStyle deleteStyle;
public GUIStyle reallyDeleteStyle;
public GUIStyle yesStyle;
public GUIStyle noStyle;
/// <summary>
/// The locked image shows while the panel's UIDraggablePanel is disabled, and the unlocked image
/// while it is enabled.
/// </summary>
public GUIStyle keyboardLockedStyle;
public GUIStyle keyboardUnlockedStyle;
/// <summary>
/// Styles for the three message boxes shown when record, play or delete finds nothing to work on.
/// </summary>
public GUIStyle emptyPlayStyle;
public GUIStyle emptyRecStyle;
public GUIStyle emptyDeleteStyle;
/// <summary>
/// The stop style takes the play toggle's place while a loaded take is replaying.
/// </summary>
public GUIStyle stopStyle;
public GUIStyle exitStyle;

/// <summary>
/// Sprite pairs, one pair per key. The normal object shows at rest and the touch object while the
/// key is held. Down handlers deactivate normal and activate touch, and up handlers reverse that,
/// so after any down or up call exactly one object of the pair is active.
/// </summary>
public GameObject C1normal;
public GameObject C1touch;
public GameObject C_1normal;
public GameObject C_1touch;
public GameObject D1normal;
public GameObject D1touch;
public GameObject D_1normal;
public GameObject D_1touch;
public GameObject E1normal;
public GameObject E1touch;
public GameObject F1normal;
public GameObject F1touch;
public GameObject F_1normal;
public GameObject F_1touch;
public GameObject G1normal;
public GameObject G1touch;
public GameObject G_1normal;
public GameObject G_1touch;
public GameObject A1normal;
public GameObject A1touch;
public GameObject A_1normal;
public GameObject A_1touch;
public GameObject B1normal;
public GameObject B1touch;
public GameObject C2normal;
public GameObject C2touch;
public GameObject C_2normal;
public GameObject C_2touch;
public GameObject D2normal;
public GameObject D2touch;
public GameObject D_2normal;
public GameObject D_2touch;
public GameObject E2normal;
public GameObject E2touch;
public GameObject F2normal;
public GameObject F2touch;
public GameObject F_2normal;
public GameObject F_2touch;
public GameObject G2normal;
public GameObject G2touch;
public GameObject G_2normal;
public GameObject G_2touch;
public GameObject A2normal;
public GameObject A2touch;
public GameObject A_2normal;
public GameObject A_2touch;
public GameObject B2normal;
public GameObject B2touch;

/// <summary>
/// Third octave pairs, swapped by the same down and up rule as the other octaves.
/// </summary>
public GameObject C3normal;
public GameObject C3touch;
public GameObject C_3normal;
public GameObject C_3touch;
public GameObject D3normal;
public GameObject D3touch;
public GameObject D_3normal;
public GameObject D_3touch;
public GameObject E3normal;
public GameObject E3touch;
public GameObject F3normal;
public GameObject F3touch;
public GameObject F_3normal;
public GameObject F_3touch;
public GameObject G3normal;
public GameObject G3touch;
public GameObject G_3normal;
public GameObject G_3touch;
public GameObject A3normal;
public GameObject A3touch;
public GameObject A_3normal;
public GameObject A_3touch;
public GameObject B3normal;
public GameObject B3touch;


/// <summary>
/// Fourth octave pairs; each is touched only by its own key's three handlers.
/// </summary>
public GameObject C4normal;
public GameObject C4touch;
public GameObject C_4normal;
public GameObject C_4touch;
public GameObject D4normal;
public GameObject D4touch;
public GameObject D_4normal;
public GameObject D_4touch;
public GameObject E4normal;
public GameObject E4touch;
public GameObject F4normal;
public GameObject F4touch;
public GameObject F_4normal;
public GameObject F_4touch;
public GameObject G4normal;
public GameObject G4touch;
public GameObject G_4normal;
public GameObject G_4touch;
public GameObject A4normal;
public GameObject A4touch;
public GameObject A_4normal;
public GameObject A_4touch;
public GameObject B4normal;
public GameObject B4touch;

public GameObject C5normal;
public GameObject C5touch;
public GameObject C_5normal;
public GameObject C_5touch;
public GameObject D5normal;
public GameObject D5touch;
public GameObject D_5normal;
public GameObject D_5touch;
public GameObject E5normal;
public GameObject E5touch;
public GameObject F5normal;
public GameObject F5touch;
public GameObject F_5normal;
public GameObject F_5touch;
public GameObject G5normal;
public GameObject G5touch;
public GameObject G_5normal;
public GameObject G_5touch;
public GameObject A5normal;
public GameObject A5touch;
public GameObject A_5normal;
public GameObject A_5touch;
public GameObject B5normal;
public GameObject B5touch;

public GameObject C6normal;
public GameObject C6touch;
public GameObject C_6normal;
public GameObject C_6touch;
public GameObject D6normal;
public GameObject D6touch;
public GameObject D_6normal;
public GameObject D_6touch;
public GameObject E6normal;
public GameObject E6touch;
public GameObject F6normal;
public GameObject F6touch;
public GameObject F_6normal;
public GameObject F_6touch;
public GameObject G6normal;
public GameObject G6touch;
public GameObject G_6normal;
public GameObject G_6touch;
public GameObject A6normal;
public GameObject A6touch;
public GameObject A_6normal;
public GameObject A_6touch;
public GameObject B6normal;
public GameObject B6touch;


/// <summary>
/// Seventh and last octave pairs, which end at B7.
/// </summary>
public GameObject C7normal;
public GameObject C7touch;
public GameObject C_7normal;
public GameObject C_7touch;
public GameObject D7normal;
public GameObject D7touch;
public GameObject D_7normal;
public GameObject D_7touch;
public GameObject E7normal;
public GameObject E7touch;
public GameObject F7normal;
public GameObject F7touch;
public GameObject F_7normal;
public GameObject F_7touch;
public GameObject G7normal;
public GameObject G7touch;
public GameObject G_7normal;
public GameObject G_7touch;
public GameObject A7normal;
public GameObject A7touch;
public GameObject A_7normal;
public GameObject A_7touch;
public GameObject B7normal;
public GameObject B7touch;



/// <summary>
/// One AudioSource per key. Down handlers set volume to 1 and call Play, which restarts the clip
/// from its start. Up handlers do not stop the clip; they mute it through the delayed method, so
/// the clip runs on silently until it ends or the next press restarts it.
/// </summary>
public AudioSource C1;
public AudioSource C_1;
public AudioSource D1;
public AudioSource D_1;
public AudioSource E1;
public AudioSource F1;
public AudioSource F_1;
public AudioSource G1;
public AudioSource G_1;
public AudioSource A1;
public AudioSource A_1;
public AudioSource B1;
public AudioSource C2;
public AudioSource C_2;
public AudioSource D2;
public AudioSource D_2;
public AudioSource E2;
public AudioSource F2;
public AudioSource F_2;
public AudioSource G2;
public AudioSource G_2;
public AudioSource A2;
public AudioSource A_2;
public AudioSource B2;

/// <summary>
/// Third octave sources; the same handler pattern drives every source in this group.
/// </summary>
public AudioSource C3;
public AudioSource C_3;
public AudioSource D3;
public AudioSource D_3;
public AudioSource E3;
public AudioSource F3;
public AudioSource F_3;
public AudioSource G3;
public AudioSource G_3;
public AudioSource A3;
public AudioSource A_3;
public AudioSource B3;

public AudioSource C4;
public AudioSource C_4;
public AudioSource D4;
public AudioSource D_4;
public AudioSource E4;
public AudioSource F4;
public AudioSource F_4;
public AudioSource G4;
public AudioSource G_4;
public AudioSource A4;
public AudioSource A_4;
public AudioSource B4;

public AudioSource C5;
public AudioSource C_5;
public AudioSource D5;
public AudioSource D_5;
public AudioSource E5;
public AudioSource F5;
public AudioSource F_5;
public AudioSource G5;
public AudioSource G_5;
public AudioSource A5;
public AudioSource A_5;
public AudioSource B5;

public AudioSource C6;
public AudioSource C_6;
public AudioSource D6;
public AudioSource D_6;
public AudioSource E6;
public AudioSource F6;
public AudioSource F_6;
public AudioSource G6;
public AudioSource G_6;
public AudioSource A6;
public AudioSource A_6;
public AudioSource B6;

/// <summary>
/// Seventh octave sources, ending at B7, the last key that has handlers.
/// </summary>
public AudioSource C7;
public AudioSource C_7;
public AudioSource D7;
public AudioSource D_7;
public AudioSource E7;
public AudioSource F7;
public AudioSource F_7;
public AudioSource G7;
public AudioSource G_7;
public AudioSource A7;
public AudioSource A_7;
public AudioSource B7;

// Unused; the recording name is kept in keyboardInput.
string str;
/// <summary>
/// One recorded key action. delT is the number of seconds since the take started, taken as
/// Time.realtimeSinceStartup minus T, and key is the exact name of the handler that fired. For
/// example, a press 2.5 s into the take gives delT 2.5 and key "E4OnBtnDown". LoadRecording passes
/// key straight to Invoke, so the value must stay the name of a method on this class.
/// </summary>
struct KeyEvent{
float eventDelT;
string eventKey;
public float delT{get{return eventDelT;} set{eventDelT=value;}}
public string key{get{return eventKey;} set{eventKey=value;}}
}
/// <summary>
/// Scratch event reused by every key handler. It is a struct, so each Enqueue into the non-generic
/// Queue boxes a separate copy, and overwriting lok afterwards leaves the queued entries unchanged.
/// </summary>
KeyEvent lok;
/// <summary>
/// Static scratch event that SaveRecording and LoadRecording use while moving entries between the
/// queues and the PlayerData lists.
/// </summary>
static KeyEvent temp;

/// <summary>
/// inPlayMode is set while a loaded take replays. It swaps the play toggle for a stop button,
/// blocks recording and delete, and makes Update drain tclone.
/// </summary>
bool inPlayMode;
/// <summary>
/// rec controls event capture in every key handler and the x sampling in Update. play marks that
/// the recordings list toggle is open.
/// </summary>
bool rec;
bool play;

/// <summary>
/// Set when a record, play or delete action finds nothing to work on. OnGUI then shows a message
/// box and schedules Restart, and the scene reload that follows clears the flag.
/// </summary>
bool emptyRec;
bool emptyPlay;
bool emptyDelete;

/// <summary>
/// One horizontal position of the scroll panel, sampled once per Update frame while recording. An x
/// of -9999 is the end marker: SaveRecording writes it, LoadRecording reads up to it, and Update
/// stops replay on it.
/// </summary>
struct DragSample{
float sampleX;
public float x{get{return sampleX;} set{sampleX=value;}}
}
DragSample ltok;
/// <summary>
/// Static scratch sample used when filling and draining tq and tclone.
/// </summary>
static DragSample ttemp;

/// <summary>
/// Value of realtimeSinceStartup at the moment recording began; each key event stores its offset
/// from T. Replay uses Invoke, which runs on scaled time, so the offsets replay at their recorded
/// spacing while Time.timeScale is 1.
/// </summary>
float T;
/// <summary>
/// clone and tclone are static, so they keep their contents across the scene reloads done by
/// Restart and the stop button. Awake clears clone. tclone is cleared before each new recording and
/// each load. During replay, tclone is the live queue that Update drains.
/// </summary>
static Queue clone=new Queue();
static Queue tclone=new Queue();
/// <summary>
/// Delay in seconds passed to Invoke between a key's release and the call that mutes its source.
/// </summary>
float deltaTime = 0.0005f;
/// <summary>
/// Native keyboard used to name a take. OnGUI opens it when openKeyboard is set and polls it on
/// every pass while isNaming is true.
/// </summary>
private TouchScreenKeyboard keyboard;
/// <summary>
/// Name of the take: first the default "Recording N", then the typed text. SaveRecording builds
/// both file paths from it.
/// </summary>
private string keyboardInput = string.Empty;
/// <summary>
/// openKeyboard is a one-shot request, consumed on the next OnGUI pass. isNaming stays true until
/// the keyboard is canceled or a save or rename ends naming.
/// </summary>
private bool openKeyboard;
private bool isNaming;
private bool isDisplayRecording;
/// <summary>
/// While true, the record, play and delete buttons ignore clicks, so no mode can start while a name
/// is being typed.
/// </summary>
private bool isKeyboardShown;
private string[] filename;
private string[] filenames;
/// <summary>
/// Recording names without their extension, newest first. The list is refilled when the play list
/// opens and on every OnGUI pass of the delete menu, and selectionGridInt indexes into it.
/// </summary>
private string[] filePaths;
/// <summary>
/// -1 means no row is chosen. A play-list choice is acted on and reset in the same pass; a
/// delete-menu choice stays set until Yes or No.
/// </summary>
private int selectionGridInt = -1;
/// <summary>
/// One scroll position shared by the play list and the delete list.
/// </summary>
private Vector2 scrollPos = Vector2.zero;
private Rect gridRect;
bool isDelete;
bool isKeyboardLocked;
/// <summary>
/// While true, every key handler returns without sound, without a sprite change and without
/// capture. It is set while a list or dialog is on screen, so key presses made then are ignored.
/// </summary>
bool isListOpen;
/// <summary>
/// q holds the KeyEvents of the take in progress and tq holds its DragSamples. Both are cleared
/// when a take starts, after it is saved, and when naming is canceled.
/// </summary>
private Queue q= new Queue();
private Queue tq = new Queue();

/// <summary>
/// Length of the loaded take, rounded up to whole seconds; LoadRecording sets it.
/// </summary>
private int recordTime;
private string text = string.Empty;
/// <summary>
/// displayTime counts the whole seconds shown by the clock, and timer holds the fraction of a
/// second not yet counted.
/// </summary>
private float displayTime;
private float timer;
/// <summary>
/// recTime and playTime choose which clock label is drawn; both labels read the same displayTime.
/// </summary>
private bool recTime;
private bool playTime;

/// <summary>
/// Visibility of the exit, credits and more-games buttons. Dialogs and message boxes turn all three
/// off, and closing a dialog turns them back on.
/// </summary>
private bool isExit=true;
private bool isCredits=true;
private bool isMoreGames=true;

/// <summary>
/// LoadRecording does work only while firstPlay is true, and it clears the flag. A load therefore
/// runs at most once per press of the play toggle, which sets the flag again.
/// </summary>
private bool firstPlay=true;

/// <summary>
/// Resets every mode flag to idle each time the scene loads. This matters because Restart and the
/// stop button end a mode by reloading this scene. It also loads an ad through the ad wrapper, and
/// showAdAndExit later shows it.
/// </summary>
void Awake(){
isMoreGames=true;
isCredits=true;
isExit=true;
StartApp.StartAppWrapper.loadAd();
recTime=false;
playTime=false;
displayTime=0f;
timer=0f;
recordTime=0;
isKeyboardShown=false;
isListOpen=false;
	//Set the max targeted frame rate.
	Application.targetFrameRate=60;

	//Set play mode to false.
	inPlayMode = false;

	//Set isKeyboardLocked to false.
	isKeyboardLocked=false;
	
	//Set delete to false.
	isDelete = false;

	

	//Set selectionGridInt to -1.
	selectionGridInt = -1;

	//Keyboard is not open yet.
	isNaming = false;

	//Set openKeyboard to false.
	openKeyboard = false;

	//Clear the queue.
	clone.Clear();
	// q is an instance field and is already empty on a fresh object; clone is static and may still
	// hold events from before the reload.
	q.Clear();

	//Set rec to false.
	rec = false;

	//Set play to false.
	play = false;

	//Set firstPlay to true.
	firstPlay = true;

	//Set the environment variable to initiate the binary formatter.
	System.Environment.SetEnvironmentVariable("MONO_REFLECTION_SERIALIZER", "yes");

	}
 
/// <summary>
/// Runs the two per-frame jobs: sampling the panel position while recording, and replaying
/// positions while a take plays. Key sounds during replay are driven separately by Invoke, so
/// Update only handles scrolling and the clock.
/// </summary>
void Update(){

	// Exactly one sample is queued per frame, so a 10 s take at 60 fps yields about 600
	// DragSamples. Replay dequeues one per frame, so scroll timing follows the frame count rather
	// than clock time.
	if(rec){
	ttemp.x=panel.transform.position.x;
	tq.Enqueue(ttemp);

	// Whole-second counter for the on-screen clock. It adds 1 each time more than a second of
	// frame time has built up, e.g. 0.6 + 0.5 = 1.1, which adds 1 and keeps 0.1.
	timer+= Time.deltaTime;
	if(timer>1){
		displayTime++;
		timer -= 1f;
	}

	}

	// Each frame takes at most one sample from tclone; an empty queue leaves the panel where it
	// is.
	if(inPlayMode){
	if(tclone.Count>0){
	ttemp=(DragSample)tclone.Dequeue();
	// End marker reached. The panel returns to x 0 with a zero clip offset, the same pair that is
	// set when recording stops. Replay mode and the play clock then end.
	if(ttemp.x==-9999f){
	panel.transform.position=new Vector3(0f,0f,0f);
	
panel.GetComponent<UIPanel>().clipRange=new Vector4(0f,0f,0f,0f);

	inPlayMode=false;
	playTime=false;
	GoogleMobileAd.StartInterstitialAd();
	}else{
	// Position and clip offset are set as opposites, so x -3.2 gives clipRange.x 3.2.
	panel.transform.position=new Vector3(ttemp.x,0f,0f);
	panel.GetComponent<UIPanel>().clipRange=new Vector4(-ttemp.x,0f,0f,0f);

	// The clock advances only while samples remain, so the shown time stops when the marker is
	// reached.
	timer+= Time.deltaTime;
	if(timer>1){
		displayTime++;
		timer -= 1f;
	}

	}
	}
	}
}

/// <summary>
/// Shows the preloaded ad. It does not quit the application.
/// </summary>
private void showAdAndExit(){
// Shows the ad that Awake loaded through the same wrapper.
StartApp.StartAppWrapper.showAd(true);

}

/// <summary>
/// Writes the take to two files named from keyboardInput: &lt;name&gt;.dat under persistentDataPath
/// holds the key events, and Drag/&lt;name&gt;Drag.dat holds the panel positions. File.Create
/// truncates an existing file, which is how Replace overwrites a take. Callers reach this only
/// after the keyboard closes with a name free of '/'. Every queue is empty when it returns.
/// </summary>
private void SaveRecording(){

	// The events are read from a copy, so q stays intact while the loop below counts against
	// q.Count.
	clone.Clear();

	//Clone the queue.
	clone = (Queue)q.Clone();
	
	

	// Serializing PlayerData this way relies on the MONO_REFLECTION_SERIALIZER variable that Awake
	// sets.
	BinaryFormatter bf = new BinaryFormatter();

	//Create the file in the persistent data folder.
	FileStream file = File.Create(Application.persistentDataPath + "/" + keyboardInput + ".dat");

	//Create a PlayerData object to store data
	PlayerData data = new PlayerData();
	// q.Count stays fixed during the loop because only clone is dequeued, so exactly one entry is
	// copied per queued event; for example, 6 events add 6 times and 6 keys.
	for (int i = 0; i < q.Count; i++) {
		
		temp = (KeyEvent)clone.Dequeue();
		data.ltime.Add(temp.delT);
		data.lkey.Add(temp.key);
		}

	// The marker goes into lkey only, so lkey ends one entry longer than ltime. LoadRecording
	// stops at the marker and takes the take length from ltime at the index just before it.
	data.lkey.Add("File Closed");
				
	// Serialize the player data and write it to the file
	bf.Serialize(file, data);
	file.Close();
	tclone.Clear();
	// Drag samples take the same path: copy tq into tclone, then dequeue the copy while counting
	// against tq.Count.
	tclone = (Queue)tq.Clone();

	BinaryFormatter df = new BinaryFormatter();
	
	// Drag files live in a subfolder, which keeps them out of the top-level *.dat listing used by
	// the play and delete menus. The folder is created on first use.
	DirectoryInfo dragDir = new DirectoryInfo(Application.persistentDataPath + "/Drag");
	if (!dragDir.Exists) {
	    dragDir.Create();
	}
	FileStream filedragging=File.Create(Application.persistentDataPath + "/Drag/" + keyboardInput + "Drag.dat");
	PlayerDataDrag datadragging=new PlayerDataDrag();
	for (int i = 0; i < tq.Count; i++) {
	
	ttemp = (DragSample)tclone.Dequeue();
	datadragging.lposx.Add(ttemp.x);
	}
	// Appended after every real sample; LoadRecording reads up to it and Update ends replay on it.
	datadragging.lposx.Add(-9999f);
	
	df.Serialize(filedragging, datadragging);
	filedragging.Close();

	// All four queues end empty, ready for the next take.
	q.Clear();
	tq.Clear();
	clone.Clear();
	tclone.Clear();
	

}
/// <summary>
/// Read index shared by both loading loops; it is reset before each loop.
/// </summary>
static int ii = 0;
/// <summary>
/// Replays take s. Key events are not played in a loop here; they are all scheduled at once with
/// Invoke, each at its recorded delay, so they fire relative to the moment of loading. For example,
/// events stored at 0.4 s and 1.1 s fire 0.4 s and 1.1 s after this call. Panel positions are
/// queued into tclone for Update to drain. Both files must exist, and the key file must hold at
/// least one event before its marker.
/// </summary>
private void LoadRecording(string s) {

	if (firstPlay) {

		inPlayMode = true;

		BinaryFormatter bf = new BinaryFormatter();
		//Open the file created earlier.
		FileStream file = File.Open(Application.persistentDataPath + "/"+s+".dat",FileMode.Open);

		//Convert the serialized object back to PlayerData form.
		PlayerData data = (PlayerData)bf.Deserialize(file);

		file.Close();

		clone.Clear();
		ii = 0;
			while (true) {
				// The loop runs until the marker string rather than to the end of the list,
				// matching the layout SaveRecording writes.
				if (data.lkey[ii].ToString() != "File Closed") {
					temp.delT = (float) data.ltime[ii];
					temp.key = data.lkey[ii] as string;
					// Invoke finds the handler by name on this component, so the stored string
					// must match a method of this class for the note to sound.
					Invoke(temp.key, temp.delT);
					clone.Enqueue(temp);
					ii++;
				} else {
					// At the marker, ii is one past the last event, so ltime[ii-1] is the last
					// event's time; 12.3 s rounds up to recordTime 13. With no events the index
					// would be -1, and OnGUI leads to a save only when q.Count is above zero.
					recordTime = (int) Math.Ceiling((float) data.ltime[ii-1]);
					Debug.Log("" + recordTime);
					break;
				}
			}

		BinaryFormatter df = new BinaryFormatter();
		//Open the file created earlier.
		FileStream filedragging = File.Open(Application.persistentDataPath + "/Drag/" + s + "Drag.dat",FileMode.Open);

		//Convert the serialized object back to PlayerDataDrag form.
		PlayerDataDrag datadragging = (PlayerDataDrag)df.Deserialize(filedragging);

		filedragging.Close();

		tclone.Clear();
		ii = 0;
		while (true) {
			// The marker itself is queued as well, because Update needs it to end replay mode.
			if ((float)datadragging.lposx[ii] != -9999f) {
				ttemp.x = (float)datadragging.lposx[ii];
				tclone.Enqueue(ttemp);
				ii++;
			}else {
				ttemp.x=-9999f;
				tclone.Enqueue(ttemp);
				break;
			}
		}

		// tq and q receive copies of what was loaded, and clone is rebuilt from q. rec is forced
		// off, so the handlers fired by Invoke do not record the replay into q.
		tq = (Queue)tclone.Clone();
		ii = 0;

		q = (Queue) clone.Clone();

		//Set rec to false.
		rec = false;


		//Clone the queue.
		clone.Clear();
		clone = (Queue) q.Clone();

		//Set firstPlay to false.
		firstPlay = false;
	}
}

/// <summary>
/// Unity calls this on every GUI event, often more than once per frame, so each block both draws
/// its controls and reacts to clicks, and a state change shows on the following pass. The blocks
/// run in this order: lock, record, keyboard open, keyboard result, play or stop with the list,
/// delete with its confirm dialog, clocks, empty-state boxes, then the top buttons.
/// </summary>
void OnGUI(){
//Lock/Unlock Button
	if (isKeyboardLocked) {
		// The button call comes first in each condition, so the button is drawn on every pass.
		// Clicks made while the play list or delete menu is open are ignored rather than hiding
		// the button. Locking disables the panel's UIDraggablePanel component.
		if (GUI.Button (new Rect (Screen.width * 0.85f, Screen.height * 0.3f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, keyboardLockedStyle) && !isDisplayRecording && !isDelete) {
			
				panel.GetComponent<UIDraggablePanel>().enabled=true;
				isKeyboardLocked=false;
		}
	} else {
		if (GUI.Button (new Rect (Screen.width * 0.85f, Screen.height * 0.3f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, keyboardUnlockedStyle) && !isDisplayRecording && !isDelete) {
			panel.GetComponent<UIDraggablePanel>().enabled=false;
				isKeyboardLocked=true;
		}
	}


//Rec Button
	if (rec) {
		// Stopping puts the panel back at x 0 with a zero clip offset before naming begins. The
		// take is offered for naming only if at least one key event was captured, so panel
		// movement alone counts as an empty take.
		if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.3f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, recOnStyle) && !isDelete && !isDisplayRecording && !inPlayMode && !isKeyboardShown) {
			panel.transform.position=new Vector3(0f,0f,0f);
			panel.GetComponent<UIPanel>().clipRange=new Vector4(0f,0f,0f,0f);
			
			isDelete = false;
			isDisplayRecording = false;

			rec = false;
			play = false;
			recTime=false;
			
			if (q.Count > 0) {
				openKeyboard = true;
			} else {
				emptyRec=true;
			}

			}
	} else {
		// Starting empties all four queues, sets T to now so the first press gets a small positive
		// offset, and restarts the clock from 00:00. Clearing firstPlay keeps LoadRecording inert
		// until the play toggle sets it again.
		if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.3f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, recOffStyle) && !isDelete && !inPlayMode && !isDisplayRecording && !isKeyboardShown) {
			isListOpen=false;
			
			isDelete = false;
			isDisplayRecording = false;

			rec = true;

			clone.Clear();
			q.Clear();

			tclone.Clear();
			tq.Clear();

			play = false;
			firstPlay = false;

			//Initialize the recording start time.
			T = Time.realtimeSinceStartup;
			timer=0f;
			displayTime=0f;
			
			recTime=true;

			}
	}
//Rec part over here.

if(openKeyboard){
			// Each opening raises the saved counter to propose a fresh default name, so a stored 4
			// becomes 5 and the field starts as "Recording 5". A rename or a rejected name reopens
			// the keyboard here and raises the counter again. PlayerPrefs.GetInt returns 0 for a
			// missing key, so the first take is "Recording 1".
			isKeyboardShown=true;	
				PlayerPrefs.SetInt("recCounter",PlayerPrefs.GetInt("recCounter")+1);
				keyboardInput = "Recording " + PlayerPrefs.GetInt("recCounter");
				keyboard = TouchScreenKeyboard.Open (keyboardInput);
				openKeyboard = false;
				isNaming = true;
		}
//Keyboard open part over here.

if (isNaming) {
			// Cancel discards the take: the queues are emptied and no file is written.
			if (keyboard.wasCanceled) {
				q.Clear();
				tq.Clear();

				clone.Clear();
				tclone.Clear();
				isKeyboardShown=false;
				isNaming = false;
				GoogleMobileAd.StartInterstitialAd();
			}
		}//Keyboard canceled.

		// keyboard.done stays true on later frames, so this block runs every OnGUI pass until
		// isNaming is cleared. That is how the same-name dialog stays on screen.
		if (isNaming && keyboard.done ) {
			// keyboardInput is overwritten with the typed text on each pass, so the existence
			// check below always sees the final name.
			isKeyboardShown=false;
			keyboardInput = keyboard.text;

			
			// A '/' would place the file inside a folder under the data path, so the name is
			// rejected and the keyboard reopens with a new default.
			if(keyboardInput.Contains("/")){
			   isNaming=false;
			   openKeyboard=true;
			}
			else{
			// Same-name case: the box and its two buttons are drawn on every pass while
			// keyboard.done stays true. The keys and the top buttons are off meanwhile, through
			// isListOpen and the three visibility flags.
			if (File.Exists(Application.persistentDataPath + "/" + keyboardInput + ".dat")) {
				
				isMoreGames=false;
				isCredits=false;
				isExit=false;
				isListOpen=true;
				//Show Box
				GUI.Box(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.15f), "Recording with same name already exists.", sameNameStyle);

				//Button Replace
				if (GUI.Button(new Rect(Screen.width * 0.2f, Screen.height*0.375f, Screen.width * 0.275f, Screen.height * 0.075f),string.Empty, replaceStyle)){
					// Replace calls SaveRecording, whose File.Create truncates both existing files
					// of that name, so the key data and the drag data are both overwritten.
					isMoreGames=true;
					isExit=true;
					isCredits=true;
					isListOpen=false;
					SaveRecording();
					isNaming = false;
					GoogleMobileAd.StartInterstitialAd();
				}

				//Button Rename
				if (GUI.Button(new Rect(Screen.width * 0.525f,Screen.height*0.375f, Screen.width * 0.275f, Screen.height * 0.075f),string.Empty, renameStyle)){
					// Rename clears isNaming so this dialog stops drawing, and openKeyboard
					// reopens the keyboard on the next pass. The recording queues are left intact
					// for the eventual save.
					isMoreGames=true;
					isCredits=true;
					isExit=true;

					isListOpen=false;
					openKeyboard = true;
					isNaming = false;
				}
			}
			else{
				// A name not yet used is saved at once, and naming ends.
				SaveRecording();
				isNaming = false;
				GoogleMobileAd.StartInterstitialAd();
			}
			}
		}//Name changed.all set for recording.

		// While a take replays, the play toggle becomes a stop button. Reloading the scene
		// discards this component together with its pending Invoke calls, and Awake then resets
		// every flag.
		if (inPlayMode) {
			if (GUI.Button(new Rect(Screen.width * 0.85f, Screen.height * 0.05f, Screen.width * 0.1f, Screen.height * 0.15f),string.Empty,stopStyle)) {
				GoogleMobileAd.StartInterstitialAd();
				Application.LoadLevel(Application.loadedLevel);
			}
		}else{	
		
		// Pressing the open toggle again closes the list without loading anything and resets the
		// clock.
		if (play) {
		if (GUI.Button (new Rect (Screen.width * 0.85f, Screen.height * 0.05f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, playOnStyle) && !isDelete && !rec && !inPlayMode && !isKeyboardShown) {


				isListOpen=false;
				isDelete = false;

				play = false;
				rec = false;

				firstPlay = true;

			isDisplayRecording = false;
			playTime=false;
			timer=0f;
			displayTime=0f;

			isExit=true;
			isCredits=true;
			isMoreGames=true;

		}
	} else {
		// Opening the list reads the recordings once here: top-level *.dat files only, newest
		// creation time first, with extensions stripped, so "Song.dat" becomes "Song".
		if (GUI.Button (new Rect (Screen.width * 0.85f, Screen.height * 0.05f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, playOffStyle) && !isDelete && !rec && !inPlayMode && !isKeyboardShown) {
		
		isMoreGames=true;
		isExit=true;
		isCredits=true;

			isDelete = false;

			play = true;
			rec = false;

			firstPlay = true;

			filePaths = Directory.GetFiles(Application.persistentDataPath + "/", "*.dat").OrderByDescending(d => new FileInfo(d).CreationTime).ToArray();
			// With no recordings, the empty message shows instead, and play and firstPlay stay
			// off.
			if(filePaths.Length==0){
					emptyPlay=true;
					play=false;
					firstPlay=false;
			}
			else{isListOpen=true;
			for (int i = 0; i < filePaths.Length; i++) {
				filePaths[i] = Path.GetFileNameWithoutExtension(filePaths[i]);
			}
		
			isDisplayRecording = true;
			}
		}
	}

//LoadMenu

	if (isDisplayRecording) {
// The content height is 75 pixels per row, so 5 recordings make 375 px. The rows sit in a view
// that runs from 20% of the screen height to the bottom and scrolls when they are taller than
// that.
gridRect = new Rect (Screen.width * 0.8f, Screen.height * 0.2f, Screen.width * 0.15f,  (75 * filePaths.Length)) ;
scrollPos = GUI.BeginScrollView(new Rect (Screen.width * 0.8f, Screen.height * 0.2f, Screen.width * 0.1625f, Screen.height-Screen.height*0.2f),scrollPos, gridRect );
selectionGridInt = GUI.SelectionGrid(new Rect (Screen.width * 0.8f, Screen.height * 0.2f, Screen.width * 0.15f,  (75 * filePaths.Length)),selectionGridInt, filePaths, 1);
GUI.EndScrollView();

			// A chosen row starts replay at once. The list closes, isListOpen is cleared so the
			// invoked handlers are heard, the queues are emptied, and selectionGridInt returns to
			// -1 so the grid opens with no selection next time.
			if (selectionGridInt != -1) {
isListOpen=false;
				play = false;

				isDisplayRecording = false;
				q.Clear();
				tq.Clear();
				clone.Clear();
				tclone.Clear();
				playTime=true;
			timer=0f;
			displayTime=0f;
				LoadRecording(filePaths[selectionGridInt]);
				selectionGridInt=-1;
			}
		}

	}//else part of in play mode

//In Play Mode part over here.

if (isDelete) {
		// Both delete-button branches use the same style; this branch closes the menu.
		if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.05f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, deleteStyle) && !isDisplayRecording && !rec && !inPlayMode && !isKeyboardShown) {
				isDisplayRecording = false;


				isListOpen=false;
				isDelete = false;

				isExit=true;
				isCredits=true;
				isMoreGames=true;
		}
	} else {
		// Opens the delete menu and keeps the top buttons visible until a file is chosen.
		if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.05f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, deleteStyle) && !isDisplayRecording && !rec && !inPlayMode && !isKeyboardShown) {
			isDisplayRecording = false;

			isListOpen=true;
			isDelete = true;

			isExit=true;
			isCredits=true;
			isMoreGames=true;
		}
	}


	//Delete Menu.
	if (isDelete) {
		// The listing is rebuilt on every pass while the menu is open, so a deleted file drops out
		// of the grid right after Yes.
		filePaths = Directory.GetFiles(Application.persistentDataPath + "/", "*.dat").OrderByDescending(d => new FileInfo(d).CreationTime).ToArray();
		// With no recordings, the menu closes and the empty message shows.
		if(filePaths.Length==0){
					emptyDelete=true;
					isListOpen=false;
					isDelete=false;
			}
			else{
		for (int i = 0; i < filePaths.Length; i++) {
			filePaths[i]=Path.GetFileNameWithoutExtension(filePaths[i]);
		}

		// Uses the same 75-pixel rows as the play list, placed at the left edge instead.
		gridRect = new Rect (Screen.width * 0.025f, Screen.height * 0.2f, Screen.width * 0.15f,  (75 * filePaths.Length)) ;
scrollPos = GUI.BeginScrollView(new Rect (Screen.width * 0.025f, Screen.height * 0.2f, Screen.width * 0.1625f, Screen.height-Screen.height*0.2f),scrollPos, gridRect );
selectionGridInt = GUI.SelectionGrid(new Rect (Screen.width * 0.025f, Screen.height * 0.2f, Screen.width * 0.15f,  (75 * filePaths.Length)),selectionGridInt, filePaths, 1);
GUI.EndScrollView();
		
			// Choosing a row opens a confirmation box over the screen. The grid stays drawn, with
			// the row selected, until Yes or No is pressed.
			if (selectionGridInt != -1) {
isMoreGames=false;
				isCredits=false;
					isExit=false;

					isListOpen=true;

					play = false;

					GUI.Box (new Rect (Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f,  Screen.height * 0.15f), "Do you really want to delete this file?", reallyDeleteStyle);

					//Yes Button
					if (GUI.Button (new Rect (Screen.width*0.2f, Screen.height*0.375f , Screen.width*0.275f, Screen.height*0.075f),string.Empty,yesStyle)) {
						// Yes removes the key file and its matching drag file, both named from the
						// selected row, then closes the menu.
						isMoreGames=true;
						isCredits=true;
						isExit=true;
						
						isListOpen=false;
						File.Delete (Application.persistentDataPath + "/" + filePaths[selectionGridInt]+".dat");

						// The scroll file is removed by name too.
						File.Delete (Application.persistentDataPath + "/Drag/" + filePaths[selectionGridInt]+"Drag.dat");
						GoogleMobileAd.StartInterstitialAd();

						isDelete = false;
						selectionGridInt=-1;
					} else {

//No Button
						if (GUI.Button (new Rect (Screen.width*0.525f, Screen.height*0.375f, Screen.width*0.275f, Screen.height*0.075f),string.Empty,noStyle)) {
							// No closes the dialog and the menu without touching any file.
							GoogleMobileAd.StartInterstitialAd();
							isExit=true;
							isCredits=true;
							isMoreGames=true;

							isListOpen=false;
							isDelete = false;
							selectionGridInt=-1;
						}
					}
			}
			}
	}

	
	//Show Recording Time.
	if (recTime) {
	    // displayTime holds whole seconds, so 75 gives minutes 1.25 and seconds 15, and the
	    // integer casts print "01:15".
	    float minutes = displayTime / 60; //Divide displayTime by sixty to get the minutes.
	    float seconds = displayTime % 60; //Use the remainder for the seconds.
	    
	    text =string.Format("{0:00}:{1:00}",(int)minutes,(int)seconds);

	    GUI.Label(new Rect(Screen.width*0.4f, Screen.height*0.35f, Screen.width*0.125f, Screen.height*0.1f),text,timeTraveller);
	}

	//Show Playing Time.
	if(playTime){
			// Same arithmetic as the record clock: 3599 gives minutes 59.98 and seconds 59, which
			// prints "59:59".
			float minutes = displayTime / 60; //Divide displayTime by sixty to get the minutes.
		    float seconds = displayTime % 60; //Use the remainder for the seconds.

		    text =string.Format("{0:00}:{1:00}",(int)minutes, (int)seconds);
		    
		    GUI.Label(new Rect(Screen.width*0.4f, Screen.height*0.35f, Screen.width*0.125f, Screen.height*0.1f),text,timeTraveller);

	}

	// While the flag stays set, Invoke("Restart", 1.5f) is queued again on every OnGUI pass. The
	// first call to fire reloads the scene, which clears the flag along with the rest of the
	// state.
	if (emptyRec) {
		isMoreGames=false;
				isExit=false;
				isCredits=false;
		GUI.Box(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.15f), "You need to play the piano in order to record.", emptyRecStyle);
		Invoke("Restart", 1.5f);
	}

	// Same pattern for an empty play list: the box stays up and Restart is queued repeatedly until
	// the reload happens.
	if(emptyPlay){
				isMoreGames=false;
				isExit=false;
				isCredits=false;
		GUI.Box(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.15f), "You need to record something before you can play.", emptyPlayStyle);
		Invoke("Restart", 1.5f);
	}

	// Same pattern for an empty delete list; the three top buttons stay hidden until the reload.
	if (emptyDelete) {
				isMoreGames=false;
				isExit=false;
				isCredits=false;
		GUI.Box(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.15f), "You need to record something before you can delete.", emptyDeleteStyle);
		Invoke("Restart", 1.5f);
	}

	// The three top buttons draw only while their flags are set, so they stay hidden behind open
	// dialogs and message boxes.
	if(isExit){
	if (GUI.Button (new Rect (Screen.width*0.2f, Screen.height*0.175f, Screen.width * 0.225f, Screen.height * 0.15f), string.Empty,exitStyle)) {
		showAdAndExit();
	}
	}

	if(isCredits){
	if (GUI.Button (new Rect (Screen.width*0.45f, Screen.height*0.175f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty,creditsStyle)) {
		// Credits switches to another scene by name; that scene must be included in the build.
		Application.LoadLevel("CREDITS 2");
	}
	}

	if(isMoreGames){
	if (GUI.Button (new Rect (Screen.width*0.575f, Screen.height*0.175f, Screen.width * 0.225f, Screen.height * 0.15f), string.Empty,moreGamesStyle)) {
		// Hands the store link to the platform to open.
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
	}
}


//C1 begin***************************************************************************
//******************************************************************


void C1OnBtnDown(){
	// Every key handler starts with this gate, so presses made while a list or dialog is open give
	// no sound, no sprite change and no event. Replayed presses pass through the same gate.
	if(!isListOpen){
	//Play Sound
	C1.volume=1;
	C1.Play();

	//Replace by Touch image.
	if(rec){

	// The offset is measured on the real-time clock. If T is 100.5 and the press comes at 105.75,
	// delT is 5.25, and LoadRecording will fire this handler 5.25 s after the load starts.
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	// This string is the handler's own name. Renaming the method breaks replay of takes already
	// saved under the old name.
	lok.key="C1OnBtnDown";
	q.Enqueue(lok);
	}
	C1normal.SetActive(false);
	C1touch.SetActive(true);
	}
}

/// <summary>
/// Release handler. It records an up event when rec is set, restores the rest sprite, and schedules
/// the mute. During replay, LoadRecording invokes it by name at the recorded release time.
/// </summary>
void C1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C1OnBtnUp";
	q.Enqueue(lok);
	}
	C1touch.SetActive(false);
	C1normal.SetActive(true);
	// The mute is deferred by deltaTime seconds through Invoke rather than applied here.
	Invoke("C1delayed",deltaTime);
	}

}
/// <summary>
/// Volume lies between 0 and 1, so one subtraction of 1 reaches zero or below and the loop body
/// runs once; a volume of 1 becomes 0 after a single pass.
/// </summary>
void C1delayed(){while(C1.volume>0){C1.volume-=1;}}
//C1 over here***************************************************************************
//******************************************************************


//C_1 begin***************************************************************************
//******************************************************************


void C_1OnBtnDown(){
	// Same gate as C1. A list tapped open mid-take leaves no C_1 events in q for that time.
	if(!isListOpen){
	//Play Sound
	C_1.volume=1;
	C_1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	// Stored as "C_1OnBtnDown", underscore included, because Invoke must find the method by this
	// exact name.
	lok.key="C_1OnBtnDown";
	q.Enqueue(lok);
	}
	C_1normal.SetActive(false);
	C_1touch.SetActive(true);
	}
}

/// <summary>
/// Mirrors C1OnBtnUp for the C_1 objects and source.
/// </summary>
void C_1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_1OnBtnUp";
	q.Enqueue(lok);
	}
	C_1touch.SetActive(false);
	C_1normal.SetActive(true);
	Invoke("C_1delayed",deltaTime);
	}

}

/// <summary>
/// Mutes C_1 without stopping it; the next press sets volume back to 1 before playing.
/// </summary>
void C_1delayed(){while(C_1.volume>0){C_1.volume-=1;}}
//C_1 over here***************************************************************************
//******************************************************************

//D1 begin***************************************************************************
//******************************************************************


void D1OnBtnDown(){
	// A press at 3.0 s and a release at 3.4 s queue two D1 events 0.4 s apart, and replay fires
	// them with the same spacing.
	if(!isListOpen){
	//Play Sound
	D1.volume=1;
	D1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D1OnBtnDown";
	q.Enqueue(lok);
	}
	D1normal.SetActive(false);
	D1touch.SetActive(true);
	}
}

/// <summary>
/// Even without a matching down call, an up call still records, swaps the sprites and mutes.
/// </summary>
void D1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D1OnBtnUp";
	q.Enqueue(lok);
	}
	D1touch.SetActive(false);
	D1normal.SetActive(true);
	Invoke("D1delayed",deltaTime);
	}

}

/// <summary>
/// Single-pass mute for D1.
/// </summary>
void D1delayed(){while(D1.volume>0){D1.volume-=1;}}
//D1 over here***************************************************************************
//******************************************************************

//D_1 begin***************************************************************************
//******************************************************************


void D_1OnBtnDown(){
	// The event is queued before the sprite swap; both happen in the same call, so the order has
	// no visible effect.
	if(!isListOpen){
	//Play Sound
	D_1.volume=1;
	D_1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_1OnBtnDown";
	q.Enqueue(lok);
	}
	D_1normal.SetActive(false);
	D_1touch.SetActive(true);
	}
}

/// <summary>
/// Up half of D_1; the release time goes into q as its own event.
/// </summary>
void D_1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_1OnBtnUp";
	q.Enqueue(lok);
	}
	D_1touch.SetActive(false);
	D_1normal.SetActive(true);
	Invoke("D_1delayed",deltaTime);
	}

}

/// <summary>
/// Mutes D_1 after deltaTime seconds.
/// </summary>
void D_1delayed(){while(D_1.volume>0){D_1.volume-=1;}}
//D_1 over here***************************************************************************
//******************************************************************

//E1 begin***************************************************************************
//******************************************************************


void E1OnBtnDown(){
	// Play restarts E1's clip from its start even if it is still sounding from an earlier press.
	if(!isListOpen){
	//Play Sound
	E1.volume=1;
	E1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E1OnBtnDown";
	q.Enqueue(lok);
	}
	E1normal.SetActive(false);
	E1touch.SetActive(true);
	}
}

/// <summary>
/// During replay rec is false, so the invoked E1 handlers play and animate without queuing
/// anything.
/// </summary>
void E1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E1OnBtnUp";
	q.Enqueue(lok);
	}
	E1touch.SetActive(false);
	E1normal.SetActive(true);
	Invoke("E1delayed",deltaTime);
	}

}
/// <summary>
/// Sets E1's volume to zero in one pass of the loop.
/// </summary>
void E1delayed(){while(E1.volume>0){E1.volume-=1;}}
//E1 over here***************************************************************************
//******************************************************************

//F1 begin***************************************************************************
//******************************************************************


void F1OnBtnDown(){
	// Down events go into q in call order, so the file stores them with nondecreasing delT.
	if(!isListOpen){
	//Play Sound
	F1.volume=1;
	F1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F1OnBtnDown";
	q.Enqueue(lok);
	}
	F1normal.SetActive(false);
	F1touch.SetActive(true);
	}
}

/// <summary>
/// Restores F1's rest sprite; the touch sprite shows only between down and up.
/// </summary>
void F1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F1OnBtnUp";
	q.Enqueue(lok);
	}
	F1touch.SetActive(false);
	F1normal.SetActive(true);
	Invoke("F1delayed",deltaTime);
	}

}
/// <summary>
/// Mutes F1; this delayed method is named by the Invoke string in F1OnBtnUp.
/// </summary>
void F1delayed(){while(F1.volume>0){F1.volume-=1;}}
//F1 over here***************************************************************************
//******************************************************************

//F_1 begin***************************************************************************
//******************************************************************


void F_1OnBtnDown(){
	// The F_1 sprite pair and source are changed only by these three handlers.
	if(!isListOpen){
	//Play Sound
	F_1.volume=1;
	F_1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_1OnBtnDown";
	q.Enqueue(lok);
	}
	F_1normal.SetActive(false);
	F_1touch.SetActive(true);
	}
}

/// <summary>
/// The recorded name "F_1OnBtnUp" must keep matching this method for saved takes to release the
/// key.
/// </summary>
void F_1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_1OnBtnUp";
	q.Enqueue(lok);
	}
	F_1touch.SetActive(false);
	F_1normal.SetActive(true);
	Invoke("F_1delayed",deltaTime);
	}

}

/// <summary>
/// Single pass from volume 1 to 0 for F_1.
/// </summary>
void F_1delayed(){while(F_1.volume>0){F_1.volume-=1;}}
//F_1 over here***************************************************************************
//******************************************************************

//G1 begin***************************************************************************
//******************************************************************


void G1OnBtnDown(){
	// T is set when recording starts, so a G1 press 0.8 s later stores delT 0.8.
	if(!isListOpen){
	//Play Sound
	G1.volume=1;
	G1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G1OnBtnDown";
	q.Enqueue(lok);
	}
	G1normal.SetActive(false);
	G1touch.SetActive(true);
	}
}

/// <summary>
/// Release half of G1, which schedules G1delayed.
/// </summary>
void G1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G1OnBtnUp";
	q.Enqueue(lok);
	}
	G1touch.SetActive(false);
	G1normal.SetActive(true);
	Invoke("G1delayed",deltaTime);
	}

}
/// <summary>
/// Mutes G1.
/// </summary>
void G1delayed(){while(G1.volume>0){G1.volume-=1;}}
//G1 over here***************************************************************************
//******************************************************************

//G_1 begin***************************************************************************
//******************************************************************


void G_1OnBtnDown(){
	// With isListOpen true this call does nothing, including no capture during a take.
	if(!isListOpen){
	//Play Sound
	G_1.volume=1;
	G_1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_1OnBtnDown";
	q.Enqueue(lok);
	}
	G_1normal.SetActive(false);
	G_1touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for G_1, the same shape as every other up handler.
/// </summary>
void G_1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_1OnBtnUp";
	q.Enqueue(lok);
	}
	G_1touch.SetActive(false);
	G_1normal.SetActive(true);
	Invoke("G_1delayed",deltaTime);
	}

}
/// <summary>
/// Mutes G_1 after the short delay.
/// </summary>
void G_1delayed(){while(G_1.volume>0){G_1.volume-=1;}}
//G_1 over here***************************************************************************
//******************************************************************

//A1 begin***************************************************************************
//******************************************************************


void A1OnBtnDown(){
	// Volume is forced back to 1 here, undoing the mute left by the previous release.
	if(!isListOpen){
	//Play Sound
	A1.volume=1;
	A1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A1OnBtnDown";
	q.Enqueue(lok);
	}
	A1normal.SetActive(false);
	A1touch.SetActive(true);
	}
}

/// <summary>
/// Queues "A1OnBtnUp" with the current offset when rec is set.
/// </summary>
void A1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A1OnBtnUp";
	q.Enqueue(lok);
	}
	A1touch.SetActive(false);
	A1normal.SetActive(true);
	Invoke("A1delayed",deltaTime);
	}

}

/// <summary>
/// Mutes A1.
/// </summary>
void A1delayed(){while(A1.volume>0){A1.volume-=1;}}
//A1 over here***************************************************************************
//******************************************************************

//A_1 begin***************************************************************************
//******************************************************************


void A_1OnBtnDown(){
	// Same gate, capture and sprite swap as the other down handlers, applied to A_1.
	if(!isListOpen){
	//Play Sound
	A_1.volume=1;
	A_1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_1OnBtnDown";
	q.Enqueue(lok);
	}
	A_1normal.SetActive(false);
	A_1touch.SetActive(true);
	}
}

/// <summary>
/// Release of A_1; the mute follows deltaTime seconds later.
/// </summary>
void A_1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_1OnBtnUp";
	q.Enqueue(lok);
	}
	A_1touch.SetActive(false);
	A_1normal.SetActive(true);
	Invoke("A_1delayed",deltaTime);
	}

}
/// <summary>
/// One subtraction is enough to bring A_1 to zero.
/// </summary>
void A_1delayed(){while(A_1.volume>0){A_1.volume-=1;}}
//A_1 over here***************************************************************************
//******************************************************************

//B1 begin***************************************************************************
//******************************************************************


void B1OnBtnDown(){
	// B1 is the last key of the first octave; the second octave starts at C2 with the same
	// pattern.
	if(!isListOpen){
	//Play Sound
	B1.volume=1;
	B1.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B1OnBtnDown";
	q.Enqueue(lok);
	}
	B1normal.SetActive(false);
	B1touch.SetActive(true);
	}
}

/// <summary>
/// Restores B1's rest sprite and schedules its mute.
/// </summary>
void B1OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B1OnBtnUp";
	q.Enqueue(lok);
	}
	B1touch.SetActive(false);
	B1normal.SetActive(true);
	Invoke("B1delayed",deltaTime);
	}

}
/// <summary>
/// Mutes B1.
/// </summary>
void B1delayed(){while(B1.volume>0){B1.volume-=1;}}
//B1 over here***************************************************************************
//******************************************************************

//C2 begin***************************************************************************
//******************************************************************


void C2OnBtnDown(){
	// Second octave starts here; each key name carries its octave digit, and that digit is part of
	// the stored event string.
	if(!isListOpen){
	//Play Sound
	C2.volume=1;
	C2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C2OnBtnDown";
	q.Enqueue(lok);
	}
	C2normal.SetActive(false);
	C2touch.SetActive(true);
	}
}

/// <summary>
/// Records the C2 release only while rec is set.
/// </summary>
void C2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C2OnBtnUp";
	q.Enqueue(lok);
	}
	C2touch.SetActive(false);
	C2normal.SetActive(true);
	Invoke("C2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes C2.
/// </summary>
void C2delayed(){while(C2.volume>0){C2.volume-=1;}}
//C2 over here***************************************************************************
//******************************************************************

//C_2 begin***************************************************************************
//******************************************************************


void C_2OnBtnDown(){
	// A C_2 press 12.25 s into a take stores delT 12.25, and the clock shows 00:12 at that moment.
	if(!isListOpen){
	//Play Sound
	C_2.volume=1;
	C_2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_2OnBtnDown";
	q.Enqueue(lok);
	}
	C_2normal.SetActive(false);
	C_2touch.SetActive(true);
	}
}

/// <summary>
/// Release half of C_2.
/// </summary>
void C_2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_2OnBtnUp";
	q.Enqueue(lok);
	}
	C_2touch.SetActive(false);
	C_2normal.SetActive(true);
	Invoke("C_2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes C_2.
/// </summary>
void C_2delayed(){while(C_2.volume>0){C_2.volume-=1;}}
//C_2 over here***************************************************************************
//******************************************************************

//D2 begin***************************************************************************
//******************************************************************


void D2OnBtnDown(){
	// Replayed D2 presses pass the isListOpen check, because selecting a row clears that flag
	// before loading.
	if(!isListOpen){
	//Play Sound
	D2.volume=1;
	D2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D2OnBtnDown";
	q.Enqueue(lok);
	}
	D2normal.SetActive(false);
	D2touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for D2.
/// </summary>
void D2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D2OnBtnUp";
	q.Enqueue(lok);
	}
	D2touch.SetActive(false);
	D2normal.SetActive(true);
	Invoke("D2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes D2.
/// </summary>
void D2delayed(){while(D2.volume>0){D2.volume-=1;}}
//D2 over here***************************************************************************
//******************************************************************

//D_2 begin***************************************************************************
//******************************************************************


void D_2OnBtnDown(){
	// Down handler for D_2: sound, optional capture, then the sprite swap.
	if(!isListOpen){
	//Play Sound
	D_2.volume=1;
	D_2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_2OnBtnDown";
	q.Enqueue(lok);
	}
	D_2normal.SetActive(false);
	D_2touch.SetActive(true);
	}
}

/// <summary>
/// Release half of D_2, queued as "D_2OnBtnUp".
/// </summary>
void D_2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_2OnBtnUp";
	q.Enqueue(lok);
	}
	D_2touch.SetActive(false);
	D_2normal.SetActive(true);
	Invoke("D_2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes D_2.
/// </summary>
void D_2delayed(){while(D_2.volume>0){D_2.volume-=1;}}
//D_2 over here***************************************************************************
//******************************************************************

//E2 begin***************************************************************************
//******************************************************************


void E2OnBtnDown(){
	// E2 presses are captured only between the record start and stop clicks, while rec is true.
	if(!isListOpen){
	//Play Sound
	E2.volume=1;
	E2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E2OnBtnDown";
	q.Enqueue(lok);
	}
	E2normal.SetActive(false);
	E2touch.SetActive(true);
	}
}

/// <summary>
/// Restores E2's rest sprite.
/// </summary>
void E2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E2OnBtnUp";
	q.Enqueue(lok);
	}
	E2touch.SetActive(false);
	E2normal.SetActive(true);
	Invoke("E2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes E2.
/// </summary>
void E2delayed(){while(E2.volume>0){E2.volume-=1;}}
//E2 over here***************************************************************************
//******************************************************************

//F2 begin***************************************************************************
//******************************************************************


void F2OnBtnDown(){
	// Play call and sprite swap for F2, gated like the others.
	if(!isListOpen){
	//Play Sound
	F2.volume=1;
	F2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F2OnBtnDown";
	q.Enqueue(lok);
	}
	F2normal.SetActive(false);
	F2touch.SetActive(true);
	}
}

/// <summary>
/// Release of F2.
/// </summary>
void F2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F2OnBtnUp";
	q.Enqueue(lok);
	}
	F2touch.SetActive(false);
	F2normal.SetActive(true);
	Invoke("F2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes F2.
/// </summary>
void F2delayed(){while(F2.volume>0){F2.volume-=1;}}
//F2 over here***************************************************************************
//******************************************************************

//F_2 begin***************************************************************************
//******************************************************************


void F_2OnBtnDown(){
	// F_2's event string keeps the underscore spelling used in the method name.
	if(!isListOpen){
	//Play Sound
	F_2.volume=1;
	F_2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_2OnBtnDown";
	q.Enqueue(lok);
	}
	F_2normal.SetActive(false);
	F_2touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for F_2.
/// </summary>
void F_2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_2OnBtnUp";
	q.Enqueue(lok);
	}
	F_2touch.SetActive(false);
	F_2normal.SetActive(true);
	Invoke("F_2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes F_2.
/// </summary>
void F_2delayed(){while(F_2.volume>0){F_2.volume-=1;}}
//F_2 over here***************************************************************************
//******************************************************************

//G2 begin***************************************************************************
//******************************************************************


void G2OnBtnDown(){
	// A G2 press recorded at 0.05 s replays 0.05 s after the list row is chosen.
	if(!isListOpen){
	//Play Sound
	G2.volume=1;
	G2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G2OnBtnDown";
	q.Enqueue(lok);
	}
	G2normal.SetActive(false);
	G2touch.SetActive(true);
	}
}

/// <summary>
/// Release half of G2.
/// </summary>
void G2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G2OnBtnUp";
	q.Enqueue(lok);
	}
	G2touch.SetActive(false);
	G2normal.SetActive(true);
	Invoke("G2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes G2.
/// </summary>
void G2delayed(){while(G2.volume>0){G2.volume-=1;}}
//G2 over here***************************************************************************
//******************************************************************

//G_2 begin***************************************************************************
//******************************************************************


void G_2OnBtnDown(){
	// Down handler for G_2.
	if(!isListOpen){
	//Play Sound
	G_2.volume=1;
	G_2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_2OnBtnDown";
	q.Enqueue(lok);
	}
	G_2normal.SetActive(false);
	G_2touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for G_2; a held key stays on its touch sprite until this runs.
/// </summary>
void G_2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_2OnBtnUp";
	q.Enqueue(lok);
	}
	G_2touch.SetActive(false);
	G_2normal.SetActive(true);
	Invoke("G_2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes G_2.
/// </summary>
void G_2delayed(){while(G_2.volume>0){G_2.volume-=1;}}
//G_2 over here***************************************************************************
//******************************************************************

//A2 begin***************************************************************************
//******************************************************************


void A2OnBtnDown(){
	// A2's source restarts on every press through Play.
	if(!isListOpen){
	//Play Sound
	A2.volume=1;
	A2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A2OnBtnDown";
	q.Enqueue(lok);
	}
	A2normal.SetActive(false);
	A2touch.SetActive(true);
	}
}

/// <summary>
/// Release of A2; its event and its mute are independent, so replay schedules the mute again
/// itself.
/// </summary>
void A2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A2OnBtnUp";
	q.Enqueue(lok);
	}
	A2touch.SetActive(false);
	A2normal.SetActive(true);
	Invoke("A2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes A2.
/// </summary>
void A2delayed(){while(A2.volume>0){A2.volume-=1;}}
//A2 over here***************************************************************************
//******************************************************************

//A_2 begin***************************************************************************
//******************************************************************


void A_2OnBtnDown(){
	// Down handler for A_2.
	if(!isListOpen){
	//Play Sound
	A_2.volume=1;
	A_2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_2OnBtnDown";
	q.Enqueue(lok);
	}
	A_2normal.SetActive(false);
	A_2touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for A_2.
/// </summary>
void A_2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_2OnBtnUp";
	q.Enqueue(lok);
	}
	A_2touch.SetActive(false);
	A_2normal.SetActive(true);
	Invoke("A_2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes A_2.
/// </summary>
void A_2delayed(){while(A_2.volume>0){A_2.volume-=1;}}
//A_2 over here***************************************************************************
//******************************************************************

//B2 begin***************************************************************************
//******************************************************************


void B2OnBtnDown(){
	// B2 closes the second octave.
	if(!isListOpen){
	//Play Sound
	B2.volume=1;
	B2.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B2OnBtnDown";
	q.Enqueue(lok);
	}
	B2normal.SetActive(false);
	B2touch.SetActive(true);
	}
}

/// <summary>
/// Release half of B2.
/// </summary>
void B2OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B2OnBtnUp";
	q.Enqueue(lok);
	}
	B2touch.SetActive(false);
	B2normal.SetActive(true);
	Invoke("B2delayed",deltaTime);
	}

}
/// <summary>
/// Mutes B2.
/// </summary>
void B2delayed(){while(B2.volume>0){B2.volume-=1;}}
//B2 over here***************************************************************************
//******************************************************************

//C3 begin***************************************************************************
//******************************************************************


void C3OnBtnDown(){
	// Third octave begins; the same handler triple repeats for each key.
	if(!isListOpen){
	//Play Sound
	C3.volume=1;
	C3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C3OnBtnDown";
	q.Enqueue(lok);
	}
	C3normal.SetActive(false);
	C3touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for C3.
/// </summary>
void C3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C3OnBtnUp";
	q.Enqueue(lok);
	}
	C3touch.SetActive(false);
	C3normal.SetActive(true);
	Invoke("C3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes C3.
/// </summary>
void C3delayed(){while(C3.volume>0){C3.volume-=1;}}
//C3 over here***************************************************************************
//******************************************************************

//C_3 begin***************************************************************************
//******************************************************************


void C_3OnBtnDown(){
	// A C_3 press while the delete menu is open is ignored, since that menu sets isListOpen.
	if(!isListOpen){
	//Play Sound
	C_3.volume=1;
	C_3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_3OnBtnDown";
	q.Enqueue(lok);
	}
	C_3normal.SetActive(false);
	C_3touch.SetActive(true);
	}
}

/// <summary>
/// Release of C_3.
/// </summary>
void C_3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_3OnBtnUp";
	q.Enqueue(lok);
	}
	C_3touch.SetActive(false);
	C_3normal.SetActive(true);
	Invoke("C_3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes C_3.
/// </summary>
void C_3delayed(){while(C_3.volume>0){C_3.volume-=1;}}
//C_3 over here***************************************************************************
//******************************************************************

//D3 begin***************************************************************************
//******************************************************************


void D3OnBtnDown(){
	// Down handler for D3.
	if(!isListOpen){
	//Play Sound
	D3.volume=1;
	D3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D3OnBtnDown";
	q.Enqueue(lok);
	}
	D3normal.SetActive(false);
	D3touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for D3; its event string is "D3OnBtnUp".
/// </summary>
void D3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D3OnBtnUp";
	q.Enqueue(lok);
	}
	D3touch.SetActive(false);
	D3normal.SetActive(true);
	Invoke("D3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes D3.
/// </summary>
void D3delayed(){while(D3.volume>0){D3.volume-=1;}}
//D3 over here***************************************************************************
//******************************************************************

//D_3 begin***************************************************************************
//******************************************************************


void D_3OnBtnDown(){
	// Down handler for D_3.
	if(!isListOpen){
	//Play Sound
	D_3.volume=1;
	D_3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_3OnBtnDown";
	q.Enqueue(lok);
	}
	D_3normal.SetActive(false);
	D_3touch.SetActive(true);
	}
}

/// <summary>
/// Release half of D_3.
/// </summary>
void D_3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_3OnBtnUp";
	q.Enqueue(lok);
	}
	D_3touch.SetActive(false);
	D_3normal.SetActive(true);
	Invoke("D_3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes D_3.
/// </summary>
void D_3delayed(){while(D_3.volume>0){D_3.volume-=1;}}
//D_3 over here***************************************************************************
//******************************************************************

//E3 begin***************************************************************************
//******************************************************************


void E3OnBtnDown(){
	// An E3 press at T plus 61.5 s stores 61.5; the clock at that moment reads 01:01.
	if(!isListOpen){
	//Play Sound
	E3.volume=1;
	E3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E3OnBtnDown";
	q.Enqueue(lok);
	}
	E3normal.SetActive(false);
	E3touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for E3.
/// </summary>
void E3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E3OnBtnUp";
	q.Enqueue(lok);
	}
	E3touch.SetActive(false);
	E3normal.SetActive(true);
	Invoke("E3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes E3.
/// </summary>
void E3delayed(){while(E3.volume>0){E3.volume-=1;}}
//E3 over here***************************************************************************
//******************************************************************

//F3 begin***************************************************************************
//******************************************************************


void F3OnBtnDown(){
	// Down handler for F3.
	if(!isListOpen){
	//Play Sound
	F3.volume=1;
	F3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F3OnBtnDown";
	q.Enqueue(lok);
	}
	F3normal.SetActive(false);
	F3touch.SetActive(true);
	}
}

/// <summary>
/// Release of F3.
/// </summary>
void F3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F3OnBtnUp";
	q.Enqueue(lok);
	}
	F3touch.SetActive(false);
	F3normal.SetActive(true);
	Invoke("F3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes F3.
/// </summary>
void F3delayed(){while(F3.volume>0){F3.volume-=1;}}
//F3 over here***************************************************************************
//******************************************************************

//F_3 begin***************************************************************************
//******************************************************************


void F_3OnBtnDown(){
	// Down handler for F_3.
	if(!isListOpen){
	//Play Sound
	F_3.volume=1;
	F_3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_3OnBtnDown";
	q.Enqueue(lok);
	}
	F_3normal.SetActive(false);
	F_3touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for F_3.
/// </summary>
void F_3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_3OnBtnUp";
	q.Enqueue(lok);
	}
	F_3touch.SetActive(false);
	F_3normal.SetActive(true);
	Invoke("F_3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes F_3.
/// </summary>
void F_3delayed(){while(F_3.volume>0){F_3.volume-=1;}}
//F_3 over here***************************************************************************
//******************************************************************

//G3 begin***************************************************************************
//******************************************************************


void G3OnBtnDown(){
	// G3 press: the sound starts in the same call that records the event, so replayed timing
	// matches what was heard.
	if(!isListOpen){
	//Play Sound
	G3.volume=1;
	G3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G3OnBtnDown";
	q.Enqueue(lok);
	}
	G3normal.SetActive(false);
	G3touch.SetActive(true);
	}
}

/// <summary>
/// Release of G3.
/// </summary>
void G3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G3OnBtnUp";
	q.Enqueue(lok);
	}
	G3touch.SetActive(false);
	G3normal.SetActive(true);
	Invoke("G3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes G3.
/// </summary>
void G3delayed(){while(G3.volume>0){G3.volume-=1;}}
//G3 over here***************************************************************************
//******************************************************************

//G_3 begin***************************************************************************
//******************************************************************


void G_3OnBtnDown(){
	// Down handler for G_3.
	if(!isListOpen){
	//Play Sound
	G_3.volume=1;
	G_3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_3OnBtnDown";
	q.Enqueue(lok);
	}
	G_3normal.SetActive(false);
	G_3touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for G_3.
/// </summary>
void G_3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_3OnBtnUp";
	q.Enqueue(lok);
	}
	G_3touch.SetActive(false);
	G_3normal.SetActive(true);
	Invoke("G_3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes G_3.
/// </summary>
void G_3delayed(){while(G_3.volume>0){G_3.volume-=1;}}
//G_3 over here***************************************************************************
//******************************************************************

//A3 begin***************************************************************************
//******************************************************************


void A3OnBtnDown(){
	// Down handler for A3.
	if(!isListOpen){
	//Play Sound
	A3.volume=1;
	A3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A3OnBtnDown";
	q.Enqueue(lok);
	}
	A3normal.SetActive(false);
	A3touch.SetActive(true);
	}
}

/// <summary>
/// Release half of A3.
/// </summary>
void A3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A3OnBtnUp";
	q.Enqueue(lok);
	}
	A3touch.SetActive(false);
	A3normal.SetActive(true);
	Invoke("A3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes A3.
/// </summary>
void A3delayed(){while(A3.volume>0){A3.volume-=1;}}
//A3 over here***************************************************************************
//******************************************************************

//A_3 begin***************************************************************************
//******************************************************************


void A_3OnBtnDown(){
	// Down handler for A_3.
	if(!isListOpen){
	//Play Sound
	A_3.volume=1;
	A_3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_3OnBtnDown";
	q.Enqueue(lok);
	}
	A_3normal.SetActive(false);
	A_3touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for A_3.
/// </summary>
void A_3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_3OnBtnUp";
	q.Enqueue(lok);
	}
	A_3touch.SetActive(false);
	A_3normal.SetActive(true);
	Invoke("A_3delayed",deltaTime);
	}

}

/// <summary>
/// Mutes A_3.
/// </summary>
void A_3delayed(){while(A_3.volume>0){A_3.volume-=1;}}
//A_3 over here***************************************************************************
//******************************************************************

//B3 begin***************************************************************************
//******************************************************************


void B3OnBtnDown(){
	// B3 ends the third octave.
	if(!isListOpen){
	//Play Sound
	B3.volume=1;
	B3.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B3OnBtnDown";
	q.Enqueue(lok);
	}
	B3normal.SetActive(false);
	B3touch.SetActive(true);
	}
}

/// <summary>
/// Release of B3.
/// </summary>
void B3OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B3OnBtnUp";
	q.Enqueue(lok);
	}
	B3touch.SetActive(false);
	B3normal.SetActive(true);
	Invoke("B3delayed",deltaTime);
	}

}
/// <summary>
/// Mutes B3.
/// </summary>
void B3delayed(){while(B3.volume>0){B3.volume-=1;}}
//B3 over here***************************************************************************
//******************************************************************

//C4 begin***************************************************************************
//******************************************************************


void C4OnBtnDown(){
	// Fourth octave begins with C4.
	if(!isListOpen){
	//Play Sound
	C4.volume=1;
	C4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C4OnBtnDown";
	q.Enqueue(lok);
	}
	C4normal.SetActive(false);
	C4touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for C4.
/// </summary>
void C4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C4OnBtnUp";
	q.Enqueue(lok);
	}
	C4touch.SetActive(false);
	C4normal.SetActive(true);
	Invoke("C4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes C4.
/// </summary>
void C4delayed(){while(C4.volume>0){C4.volume-=1;}}
//C4 over here***************************************************************************
//******************************************************************

//C_4 begin***************************************************************************
//******************************************************************


void C_4OnBtnDown(){
	// Down handler for C_4.
	if(!isListOpen){
	//Play Sound
	C_4.volume=1;
	C_4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_4OnBtnDown";
	q.Enqueue(lok);
	}
	C_4normal.SetActive(false);
	C_4touch.SetActive(true);
	}
}

/// <summary>
/// Release of C_4.
/// </summary>
void C_4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_4OnBtnUp";
	q.Enqueue(lok);
	}
	C_4touch.SetActive(false);
	C_4normal.SetActive(true);
	Invoke("C_4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes C_4.
/// </summary>
void C_4delayed(){while(C_4.volume>0){C_4.volume-=1;}}
//C_4 over here***************************************************************************
//******************************************************************

//D4 begin***************************************************************************
//******************************************************************


void D4OnBtnDown(){
	// Down handler for D4.
	if(!isListOpen){
	//Play Sound
	D4.volume=1;
	D4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D4OnBtnDown";
	q.Enqueue(lok);
	}
	D4normal.SetActive(false);
	D4touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for D4.
/// </summary>
void D4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D4OnBtnUp";
	q.Enqueue(lok);
	}
	D4touch.SetActive(false);
	D4normal.SetActive(true);
	Invoke("D4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes D4.
/// </summary>
void D4delayed(){while(D4.volume>0){D4.volume-=1;}}
//D4 over here***************************************************************************
//******************************************************************

//D_4 begin***************************************************************************
//******************************************************************


void D_4OnBtnDown(){
	// Down handler for D_4.
	if(!isListOpen){
	//Play Sound
	D_4.volume=1;
	D_4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_4OnBtnDown";
	q.Enqueue(lok);
	}
	D_4normal.SetActive(false);
	D_4touch.SetActive(true);
	}
}

/// <summary>
/// Release half of D_4.
/// </summary>
void D_4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_4OnBtnUp";
	q.Enqueue(lok);
	}
	D_4touch.SetActive(false);
	D_4normal.SetActive(true);
	Invoke("D_4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes D_4.
/// </summary>
void D_4delayed(){while(D_4.volume>0){D_4.volume-=1;}}
//D_4 over here***************************************************************************
//******************************************************************

//E4 begin***************************************************************************
//******************************************************************


void E4OnBtnDown(){
	// An E4 press 2.5 s into a take is stored as delT 2.5 with key "E4OnBtnDown".
	if(!isListOpen){
	//Play Sound
	E4.volume=1;
	E4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E4OnBtnDown";
	q.Enqueue(lok);
	}
	E4normal.SetActive(false);
	E4touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for E4.
/// </summary>
void E4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E4OnBtnUp";
	q.Enqueue(lok);
	}
	E4touch.SetActive(false);
	E4normal.SetActive(true);
	Invoke("E4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes E4.
/// </summary>
void E4delayed(){while(E4.volume>0){E4.volume-=1;}}
//E4 over here***************************************************************************
//******************************************************************

//F4 begin***************************************************************************
//******************************************************************


void F4OnBtnDown(){
	// Down handler for F4.
	if(!isListOpen){
	//Play Sound
	F4.volume=1;
	F4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F4OnBtnDown";
	q.Enqueue(lok);
	}
	F4normal.SetActive(false);
	F4touch.SetActive(true);
	}
}

/// <summary>
/// Release of F4.
/// </summary>
void F4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F4OnBtnUp";
	q.Enqueue(lok);
	}
	F4touch.SetActive(false);
	F4normal.SetActive(true);
	Invoke("F4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes F4.
/// </summary>
void F4delayed(){while(F4.volume>0){F4.volume-=1;}}
//F4 over here***************************************************************************
//******************************************************************

//F_4 begin***************************************************************************
//******************************************************************


void F_4OnBtnDown(){
	// Down handler for F_4.
	if(!isListOpen){
	//Play Sound
	F_4.volume=1;
	F_4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_4OnBtnDown";
	q.Enqueue(lok);
	}
	F_4normal.SetActive(false);
	F_4touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for F_4.
/// </summary>
void F_4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_4OnBtnUp";
	q.Enqueue(lok);
	}
	F_4touch.SetActive(false);
	F_4normal.SetActive(true);
	Invoke("F_4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes F_4.
/// </summary>
void F_4delayed(){while(F_4.volume>0){F_4.volume-=1;}}
//F_4 over here***************************************************************************
//******************************************************************

//G4 begin***************************************************************************
//******************************************************************


void G4OnBtnDown(){
	// Down handler for G4.
	if(!isListOpen){
	//Play Sound
	G4.volume=1;
	G4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G4OnBtnDown";
	q.Enqueue(lok);
	}
	G4normal.SetActive(false);
	G4touch.SetActive(true);
	}
}

/// <summary>
/// Release half of G4.
/// </summary>
void G4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G4OnBtnUp";
	q.Enqueue(lok);
	}
	G4touch.SetActive(false);
	G4normal.SetActive(true);
	Invoke("G4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes G4.
/// </summary>
void G4delayed(){while(G4.volume>0){G4.volume-=1;}}
//G4 over here***************************************************************************
//******************************************************************

//G_4 begin***************************************************************************
//******************************************************************


void G_4OnBtnDown(){
	// Down handler for G_4.
	if(!isListOpen){
	//Play Sound
	G_4.volume=1;
	G_4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_4OnBtnDown";
	q.Enqueue(lok);
	}
	G_4normal.SetActive(false);
	G_4touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for G_4.
/// </summary>
void G_4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_4OnBtnUp";
	q.Enqueue(lok);
	}
	G_4touch.SetActive(false);
	G_4normal.SetActive(true);
	Invoke("G_4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes G_4.
/// </summary>
void G_4delayed(){while(G_4.volume>0){G_4.volume-=1;}}
//G_4 over here***************************************************************************
//******************************************************************

//A4 begin***************************************************************************
//******************************************************************


void A4OnBtnDown(){
	// Down handler for A4.
	if(!isListOpen){
	//Play Sound
	A4.volume=1;
	A4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A4OnBtnDown";
	q.Enqueue(lok);
	}
	A4normal.SetActive(false);
	A4touch.SetActive(true);
	}
}

/// <summary>
/// Release of A4.
/// </summary>
void A4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A4OnBtnUp";
	q.Enqueue(lok);
	}
	A4touch.SetActive(false);
	A4normal.SetActive(true);
	Invoke("A4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes A4.
/// </summary>
void A4delayed(){while(A4.volume>0){A4.volume-=1;}}
//A4 over here***************************************************************************
//******************************************************************

//A_4 begin***************************************************************************
//******************************************************************


void A_4OnBtnDown(){
	// Down handler for A_4.
	if(!isListOpen){
	//Play Sound
	A_4.volume=1;
	A_4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_4OnBtnDown";
	q.Enqueue(lok);
	}
	A_4normal.SetActive(false);
	A_4touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for A_4.
/// </summary>
void A_4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_4OnBtnUp";
	q.Enqueue(lok);
	}
	A_4touch.SetActive(false);
	A_4normal.SetActive(true);
	Invoke("A_4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes A_4.
/// </summary>
void A_4delayed(){while(A_4.volume>0){A_4.volume-=1;}}
//A_4 over here***************************************************************************
//******************************************************************

//B4 begin***************************************************************************
//******************************************************************


void B4OnBtnDown(){
	// B4 ends the fourth octave.
	if(!isListOpen){
	//Play Sound
	B4.volume=1;
	B4.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B4OnBtnDown";
	q.Enqueue(lok);
	}
	B4normal.SetActive(false);
	B4touch.SetActive(true);
	}
}

/// <summary>
/// Release half of B4.
/// </summary>
void B4OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B4OnBtnUp";
	q.Enqueue(lok);
	}
	B4touch.SetActive(false);
	B4normal.SetActive(true);
	Invoke("B4delayed",deltaTime);
	}

}

/// <summary>
/// Mutes B4.
/// </summary>
void B4delayed(){while(B4.volume>0){B4.volume-=1;}}
//B4 over here***************************************************************************
//******************************************************************

//C5 begin***************************************************************************
//******************************************************************


void C5OnBtnDown(){
	// Fifth octave begins with C5.
	if(!isListOpen){
	//Play Sound
	C5.volume=1;
	C5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C5OnBtnDown";
	q.Enqueue(lok);
	}
	C5normal.SetActive(false);
	C5touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for C5.
/// </summary>
void C5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C5OnBtnUp";
	q.Enqueue(lok);
	}
	C5touch.SetActive(false);
	C5normal.SetActive(true);
	Invoke("C5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes C5.
/// </summary>
void C5delayed(){while(C5.volume>0){C5.volume-=1;}}
//C5 over here***************************************************************************
//******************************************************************

//C_5 begin***************************************************************************
//******************************************************************


void C_5OnBtnDown(){
	// Down handler for C_5.
	if(!isListOpen){
	//Play Sound
	C_5.volume=1;
	C_5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_5OnBtnDown";
	q.Enqueue(lok);
	}
	C_5normal.SetActive(false);
	C_5touch.SetActive(true);
	}
}

/// <summary>
/// Release of C_5.
/// </summary>
void C_5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_5OnBtnUp";
	q.Enqueue(lok);
	}
	C_5touch.SetActive(false);
	C_5normal.SetActive(true);
	Invoke("C_5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes C_5.
/// </summary>
void C_5delayed(){while(C_5.volume>0){C_5.volume-=1;}}
//C_5 over here***************************************************************************
//******************************************************************

//D5 begin***************************************************************************
//******************************************************************


void D5OnBtnDown(){
	// Down handler for D5.
	if(!isListOpen){
	//Play Sound
	D5.volume=1;
	D5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D5OnBtnDown";
	q.Enqueue(lok);
	}
	D5normal.SetActive(false);
	D5touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for D5.
/// </summary>
void D5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D5OnBtnUp";
	q.Enqueue(lok);
	}
	D5touch.SetActive(false);
	D5normal.SetActive(true);
	Invoke("D5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes D5.
/// </summary>
void D5delayed(){while(D5.volume>0){D5.volume-=1;}}
//D5 over here***************************************************************************
//******************************************************************

//D_5 begin***************************************************************************
//******************************************************************


void D_5OnBtnDown(){
	// Down handler for D_5.
	if(!isListOpen){
	//Play Sound
	D_5.volume=1;
	D_5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_5OnBtnDown";
	q.Enqueue(lok);
	}
	D_5normal.SetActive(false);
	D_5touch.SetActive(true);
	}
}

/// <summary>
/// Release half of D_5.
/// </summary>
void D_5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_5OnBtnUp";
	q.Enqueue(lok);
	}
	D_5touch.SetActive(false);
	D_5normal.SetActive(true);
	Invoke("D_5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes D_5.
/// </summary>
void D_5delayed(){while(D_5.volume>0){D_5.volume-=1;}}
//D_5 over here***************************************************************************
//******************************************************************

//E5 begin***************************************************************************
//******************************************************************


void E5OnBtnDown(){
	// Down handler for E5.
	if(!isListOpen){
	//Play Sound
	E5.volume=1;
	E5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E5OnBtnDown";
	q.Enqueue(lok);
	}
	E5normal.SetActive(false);
	E5touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for E5.
/// </summary>
void E5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E5OnBtnUp";
	q.Enqueue(lok);
	}
	E5touch.SetActive(false);
	E5normal.SetActive(true);
	Invoke("E5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes E5.
/// </summary>
void E5delayed(){while(E5.volume>0){E5.volume-=1;}}
//E5 over here***************************************************************************
//******************************************************************

//F5 begin***************************************************************************
//******************************************************************


void F5OnBtnDown(){
	// Down handler for F5.
	if(!isListOpen){
	//Play Sound
	F5.volume=1;
	F5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F5OnBtnDown";
	q.Enqueue(lok);
	}
	F5normal.SetActive(false);
	F5touch.SetActive(true);
	}
}

/// <summary>
/// Release of F5.
/// </summary>
void F5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F5OnBtnUp";
	q.Enqueue(lok);
	}
	F5touch.SetActive(false);
	F5normal.SetActive(true);
	Invoke("F5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes F5.
/// </summary>
void F5delayed(){while(F5.volume>0){F5.volume-=1;}}
//F5 over here***************************************************************************
//******************************************************************

//F_5 begin***************************************************************************
//******************************************************************


void F_5OnBtnDown(){
	// Down handler for F_5.
	if(!isListOpen){
	//Play Sound
	F_5.volume=1;
	F_5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_5OnBtnDown";
	q.Enqueue(lok);
	}
	F_5normal.SetActive(false);
	F_5touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for F_5.
/// </summary>
void F_5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_5OnBtnUp";
	q.Enqueue(lok);
	}
	F_5touch.SetActive(false);
	F_5normal.SetActive(true);
	Invoke("F_5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes F_5.
/// </summary>
void F_5delayed(){while(F_5.volume>0){F_5.volume-=1;}}
//F_5 over here***************************************************************************
//******************************************************************

//G5 begin***************************************************************************
//******************************************************************


void G5OnBtnDown(){
	// Down handler for G5.
	if(!isListOpen){
	//Play Sound
	G5.volume=1;
	G5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G5OnBtnDown";
	q.Enqueue(lok);
	}
	G5normal.SetActive(false);
	G5touch.SetActive(true);
	}
}

/// <summary>
/// Release half of G5.
/// </summary>
void G5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G5OnBtnUp";
	q.Enqueue(lok);
	}
	G5touch.SetActive(false);
	G5normal.SetActive(true);
	Invoke("G5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes G5.
/// </summary>
void G5delayed(){while(G5.volume>0){G5.volume-=1;}}
//G5 over here***************************************************************************
//******************************************************************

//G_5 begin***************************************************************************
//******************************************************************


void G_5OnBtnDown(){
	// Down handler for G_5.
	if(!isListOpen){
	//Play Sound
	G_5.volume=1;
	G_5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_5OnBtnDown";
	q.Enqueue(lok);
	}
	G_5normal.SetActive(false);
	G_5touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for G_5.
/// </summary>
void G_5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_5OnBtnUp";
	q.Enqueue(lok);
	}
	G_5touch.SetActive(false);
	G_5normal.SetActive(true);
	Invoke("G_5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes G_5.
/// </summary>
void G_5delayed(){while(G_5.volume>0){G_5.volume-=1;}}
//G_5 over here***************************************************************************
//******************************************************************

//A5 begin***************************************************************************
//******************************************************************


void A5OnBtnDown(){
	// Down handler for A5.
	if(!isListOpen){
	//Play Sound
	A5.volume=1;
	A5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A5OnBtnDown";
	q.Enqueue(lok);
	}
	A5normal.SetActive(false);
	A5touch.SetActive(true);
	}
}

/// <summary>
/// Release of A5.
/// </summary>
void A5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A5OnBtnUp";
	q.Enqueue(lok);
	}
	A5touch.SetActive(false);
	A5normal.SetActive(true);
	Invoke("A5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes A5.
/// </summary>
void A5delayed(){while(A5.volume>0){A5.volume-=1;}}
//A5 over here***************************************************************************
//******************************************************************

//A_5 begin***************************************************************************
//******************************************************************


void A_5OnBtnDown(){
	// Down handler for A_5.
	if(!isListOpen){
	//Play Sound
	A_5.volume=1;
	A_5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_5OnBtnDown";
	q.Enqueue(lok);
	}
	A_5normal.SetActive(false);
	A_5touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for A_5.
/// </summary>
void A_5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_5OnBtnUp";
	q.Enqueue(lok);
	}
	A_5touch.SetActive(false);
	A_5normal.SetActive(true);
	Invoke("A_5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes A_5.
/// </summary>
void A_5delayed(){while(A_5.volume>0){A_5.volume-=1;}}
//A_5 over here***************************************************************************
//******************************************************************

//B5 begin***************************************************************************
//******************************************************************


void B5OnBtnDown(){
	// B5 ends the fifth octave.
	if(!isListOpen){
	//Play Sound
	B5.volume=1;
	B5.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B5OnBtnDown";
	q.Enqueue(lok);
	}
	B5normal.SetActive(false);
	B5touch.SetActive(true);
	}
}

/// <summary>
/// Release half of B5.
/// </summary>
void B5OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B5OnBtnUp";
	q.Enqueue(lok);
	}
	B5touch.SetActive(false);
	B5normal.SetActive(true);
	Invoke("B5delayed",deltaTime);
	}

}

/// <summary>
/// Mutes B5.
/// </summary>
void B5delayed(){while(B5.volume>0){B5.volume-=1;}}
//B5 over here***************************************************************************
//******************************************************************

//C6 begin***************************************************************************
//******************************************************************


void C6OnBtnDown(){
	// Sixth octave begins with C6.
	if(!isListOpen){
	//Play Sound
	C6.volume=1;
	C6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C6OnBtnDown";
	q.Enqueue(lok);
	}
	C6normal.SetActive(false);
	C6touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for C6.
/// </summary>
void C6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C6OnBtnUp";
	q.Enqueue(lok);
	}
	C6touch.SetActive(false);
	C6normal.SetActive(true);
	Invoke("C6delayed",deltaTime);
	}

}
/// <summary>
/// Mutes C6.
/// </summary>
void C6delayed(){while(C6.volume>0){C6.volume-=1;}}
//C6 over here***************************************************************************
//******************************************************************

//C_6 begin***************************************************************************
//******************************************************************


void C_6OnBtnDown(){
	// Down handler for C_6.
	if(!isListOpen){
	//Play Sound
	C_6.volume=1;
	C_6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_6OnBtnDown";
	q.Enqueue(lok);
	}
	C_6normal.SetActive(false);
	C_6touch.SetActive(true);
	}
}

/// <summary>
/// Release of C_6.
/// </summary>
void C_6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_6OnBtnUp";
	q.Enqueue(lok);
	}
	C_6touch.SetActive(false);
	C_6normal.SetActive(true);
	Invoke("C_6delayed",deltaTime);
	}

}
/// <summary>
/// Mutes C_6.
/// </summary>
void C_6delayed(){while(C_6.volume>0){C_6.volume-=1;}}
//C_6 over here***************************************************************************
//******************************************************************

//D6 begin***************************************************************************
//******************************************************************


void D6OnBtnDown(){
	// Down handler for D6.
	if(!isListOpen){
	//Play Sound
	D6.volume=1;
	D6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D6OnBtnDown";
	q.Enqueue(lok);
	}
	D6normal.SetActive(false);
	D6touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for D6.
/// </summary>
void D6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D6OnBtnUp";
	q.Enqueue(lok);
	}
	D6touch.SetActive(false);
	D6normal.SetActive(true);
	Invoke("D6delayed",deltaTime);
	}

}

/// <summary>
/// Mutes D6.
/// </summary>
void D6delayed(){while(D6.volume>0){D6.volume-=1;}}
//D6 over here***************************************************************************
//******************************************************************

//D_6 begin***************************************************************************
//******************************************************************


void D_6OnBtnDown(){
	// Down handler for D_6.
	if(!isListOpen){
	//Play Sound
	D_6.volume=1;
	D_6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_6OnBtnDown";
	q.Enqueue(lok);
	}
	D_6normal.SetActive(false);
	D_6touch.SetActive(true);
	}
}

/// <summary>
/// Release half of D_6.
/// </summary>
void D_6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_6OnBtnUp";
	q.Enqueue(lok);
	}
	D_6touch.SetActive(false);
	D_6normal.SetActive(true);
	Invoke("D_6delayed",deltaTime);
	}

}

/// <summary>
/// Mutes D_6.
/// </summary>
void D_6delayed(){while(D_6.volume>0){D_6.volume-=1;}}
//D_6 over here***************************************************************************
//******************************************************************

//E6 begin***************************************************************************
//******************************************************************


void E6OnBtnDown(){
	// Down handler for E6.
	if(!isListOpen){
	//Play Sound
	E6.volume=1;
	E6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E6OnBtnDown";
	q.Enqueue(lok);
	}
	E6normal.SetActive(false);
	E6touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for E6.
/// </summary>
void E6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E6OnBtnUp";
	q.Enqueue(lok);
	}
	E6touch.SetActive(false);
	E6normal.SetActive(true);
	Invoke("E6delayed",deltaTime);
	}

}
/// <summary>
/// Mutes E6.
/// </summary>
void E6delayed(){while(E6.volume>0){E6.volume-=1;}}
//E6 over here***************************************************************************
//******************************************************************

//F6 begin***************************************************************************
//******************************************************************


void F6OnBtnDown(){
	// Down handler for F6.
	if(!isListOpen){
	//Play Sound
	F6.volume=1;
	F6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F6OnBtnDown";
	q.Enqueue(lok);
	}
	F6normal.SetActive(false);
	F6touch.SetActive(true);
	}
}

/// <summary>
/// Release of F6.
/// </summary>
void F6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F6OnBtnUp";
	q.Enqueue(lok);
	}
	F6touch.SetActive(false);
	F6normal.SetActive(true);
	Invoke("F6delayed",deltaTime);
	}

}
/// <summary>
/// Mutes F6.
/// </summary>
void F6delayed(){while(F6.volume>0){F6.volume-=1;}}
//F6 over here***************************************************************************
//******************************************************************

//F_6 begin***************************************************************************
//******************************************************************


void F_6OnBtnDown(){
	// Down handler for F_6.
	if(!isListOpen){
	//Play Sound
	F_6.volume=1;
	F_6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_6OnBtnDown";
	q.Enqueue(lok);
	}
	F_6normal.SetActive(false);
	F_6touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for F_6.
/// </summary>
void F_6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_6OnBtnUp";
	q.Enqueue(lok);
	}
	F_6touch.SetActive(false);
	F_6normal.SetActive(true);
	Invoke("F_6delayed",deltaTime);
	}

}

/// <summary>
/// Mutes F_6.
/// </summary>
void F_6delayed(){while(F_6.volume>0){F_6.volume-=1;}}
//F_6 over here***************************************************************************
//******************************************************************

//G6 begin***************************************************************************
//******************************************************************


void G6OnBtnDown(){
	// Down handler for G6.
	if(!isListOpen){
	//Play Sound
	G6.volume=1;
	G6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G6OnBtnDown";
	q.Enqueue(lok);
	}
	G6normal.SetActive(false);
	G6touch.SetActive(true);
	}
}

/// <summary>
/// Release half of G6.
/// </summary>
void G6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G6OnBtnUp";
	q.Enqueue(lok);
	}
	G6touch.SetActive(false);
	G6normal.SetActive(true);
	Invoke("G6delayed",deltaTime);
	}

}
/// <summary>
/// Mutes G6.
/// </summary>
void G6delayed(){while(G6.volume>0){G6.volume-=1;}}
//G6 over here***************************************************************************
//******************************************************************

//G_6 begin***************************************************************************
//******************************************************************


void G_6OnBtnDown(){
	// Down handler for G_6.
	if(!isListOpen){
	//Play Sound
	G_6.volume=1;
	G_6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_6OnBtnDown";
	q.Enqueue(lok);
	}
	G_6normal.SetActive(false);
	G_6touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for G_6.
/// </summary>
void G_6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_6OnBtnUp";
	q.Enqueue(lok);
	}
	G_6touch.SetActive(false);
	G_6normal.SetActive(true);
	Invoke("G_6delayed",deltaTime);
	}

}

/// <summary>
/// Mutes G_6.
/// </summary>
void G_6delayed(){while(G_6.volume>0){G_6.volume-=1;}}
//G_6 over here***************************************************************************
//******************************************************************

//A6 begin***************************************************************************
//******************************************************************


void A6OnBtnDown(){
	// Down handler for A6.
	if(!isListOpen){
	//Play Sound
	A6.volume=1;
	A6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A6OnBtnDown";
	q.Enqueue(lok);
	}
	A6normal.SetActive(false);
	A6touch.SetActive(true);
	}
}

/// <summary>
/// Release of A6.
/// </summary>
void A6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A6OnBtnUp";
	q.Enqueue(lok);
	}
	A6touch.SetActive(false);
	A6normal.SetActive(true);
	Invoke("A6delayed",deltaTime);
	}

}

/// <summary>
/// Mutes A6.
/// </summary>
void A6delayed(){while(A6.volume>0){A6.volume-=1;}}
//A6 over here***************************************************************************
//******************************************************************

//A_6 begin***************************************************************************
//******************************************************************


void A_6OnBtnDown(){
	// Down handler for A_6.
	if(!isListOpen){
	//Play Sound
	A_6.volume=1;
	A_6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_6OnBtnDown";
	q.Enqueue(lok);
	}
	A_6normal.SetActive(false);
	A_6touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for A_6.
/// </summary>
void A_6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_6OnBtnUp";
	q.Enqueue(lok);
	}
	A_6touch.SetActive(false);
	A_6normal.SetActive(true);
	Invoke("A_6delayed",deltaTime);
	}

}
/// <summary>
/// Mutes A_6.
/// </summary>
void A_6delayed(){while(A_6.volume>0){A_6.volume-=1;}}
//A_6 over here***************************************************************************
//******************************************************************

//B6 begin***************************************************************************
//******************************************************************


void B6OnBtnDown(){
	// B6 ends the sixth octave.
	if(!isListOpen){
	//Play Sound
	B6.volume=1;
	B6.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B6OnBtnDown";
	q.Enqueue(lok);
	}
	B6normal.SetActive(false);
	B6touch.SetActive(true);
	}
}

/// <summary>
/// Release half of B6.
/// </summary>
void B6OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B6OnBtnUp";
	q.Enqueue(lok);
	}
	B6touch.SetActive(false);
	B6normal.SetActive(true);
	Invoke("B6delayed",deltaTime);
	}

}
/// <summary>
/// Mutes B6.
/// </summary>
void B6delayed(){while(B6.volume>0){B6.volume-=1;}}
//B6 over here***************************************************************************
//******************************************************************

//C7 begin***************************************************************************
//******************************************************************


void C7OnBtnDown(){
	// Seventh octave begins with C7 and runs to B7.
	if(!isListOpen){
	//Play Sound
	C7.volume=1;
	C7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C7OnBtnDown";
	q.Enqueue(lok);
	}
	C7normal.SetActive(false);
	C7touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for C7.
/// </summary>
void C7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C7OnBtnUp";
	q.Enqueue(lok);
	}
	C7touch.SetActive(false);
	C7normal.SetActive(true);
	Invoke("C7delayed",deltaTime);
	}

}
/// <summary>
/// Mutes C7.
/// </summary>
void C7delayed(){while(C7.volume>0){C7.volume-=1;}}
//C7 over here***************************************************************************
//******************************************************************

//C_7 begin***************************************************************************
//******************************************************************


void C_7OnBtnDown(){
	// Down handler for C_7.
	if(!isListOpen){
	//Play Sound
	C_7.volume=1;
	C_7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_7OnBtnDown";
	q.Enqueue(lok);
	}
	C_7normal.SetActive(false);
	C_7touch.SetActive(true);
	}
}

/// <summary>
/// Release of C_7.
/// </summary>
void C_7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="C_7OnBtnUp";
	q.Enqueue(lok);
	}
	C_7touch.SetActive(false);
	C_7normal.SetActive(true);
	Invoke("C_7delayed",deltaTime);
	}

}

/// <summary>
/// Mutes C_7.
/// </summary>
void C_7delayed(){while(C_7.volume>0){C_7.volume-=1;}}
//C_7 over here***************************************************************************
//******************************************************************

//D7 begin***************************************************************************
//******************************************************************


void D7OnBtnDown(){
	// Down handler for D7.
	if(!isListOpen){
	//Play Sound
	D7.volume=1;
	D7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D7OnBtnDown";
	q.Enqueue(lok);
	}
	D7normal.SetActive(false);
	D7touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for D7.
/// </summary>
void D7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D7OnBtnUp";
	q.Enqueue(lok);
	}
	D7touch.SetActive(false);
	D7normal.SetActive(true);
	Invoke("D7delayed",deltaTime);
	}

}

/// <summary>
/// Mutes D7.
/// </summary>
void D7delayed(){while(D7.volume>0){D7.volume-=1;}}
//D7 over here***************************************************************************
//******************************************************************

//D_7 begin***************************************************************************
//******************************************************************


void D_7OnBtnDown(){
	// Down handler for D_7.
	if(!isListOpen){
	//Play Sound
	D_7.volume=1;
	D_7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_7OnBtnDown";
	q.Enqueue(lok);
	}
	D_7normal.SetActive(false);
	D_7touch.SetActive(true);
	}
}

/// <summary>
/// Release half of D_7.
/// </summary>
void D_7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="D_7OnBtnUp";
	q.Enqueue(lok);
	}
	D_7touch.SetActive(false);
	D_7normal.SetActive(true);
	Invoke("D_7delayed",deltaTime);
	}

}

/// <summary>
/// Mutes D_7.
/// </summary>
void D_7delayed(){while(D_7.volume>0){D_7.volume-=1;}}
//D_7 over here***************************************************************************
//******************************************************************

//E7 begin***************************************************************************
//******************************************************************


void E7OnBtnDown(){
	// Down handler for E7.
	if(!isListOpen){
	//Play Sound
	E7.volume=1;
	E7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E7OnBtnDown";
	q.Enqueue(lok);
	}
	E7normal.SetActive(false);
	E7touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for E7.
/// </summary>
void E7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="E7OnBtnUp";
	q.Enqueue(lok);
	}
	E7touch.SetActive(false);
	E7normal.SetActive(true);
	Invoke("E7delayed",deltaTime);
	}

}
/// <summary>
/// Mutes E7.
/// </summary>
void E7delayed(){while(E7.volume>0){E7.volume-=1;}}
//E7 over here***************************************************************************
//******************************************************************

//F7 begin***************************************************************************
//******************************************************************


void F7OnBtnDown(){
	// Down handler for F7.
	if(!isListOpen){
	//Play Sound
	F7.volume=1;
	F7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F7OnBtnDown";
	q.Enqueue(lok);
	}
	F7normal.SetActive(false);
	F7touch.SetActive(true);
	}
}

/// <summary>
/// Release of F7.
/// </summary>
void F7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F7OnBtnUp";
	q.Enqueue(lok);
	}
	F7touch.SetActive(false);
	F7normal.SetActive(true);
	Invoke("F7delayed",deltaTime);
	}

}
/// <summary>
/// Mutes F7.
/// </summary>
void F7delayed(){while(F7.volume>0){F7.volume-=1;}}
//F7 over here***************************************************************************
//******************************************************************

//F_7 begin***************************************************************************
//******************************************************************


void F_7OnBtnDown(){
	// Down handler for F_7.
	if(!isListOpen){
	//Play Sound
	F_7.volume=1;
	F_7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_7OnBtnDown";
	q.Enqueue(lok);
	}
	F_7normal.SetActive(false);
	F_7touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for F_7.
/// </summary>
void F_7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="F_7OnBtnUp";
	q.Enqueue(lok);
	}
	F_7touch.SetActive(false);
	F_7normal.SetActive(true);
	Invoke("F_7delayed",deltaTime);
	}

}

/// <summary>
/// Mutes F_7.
/// </summary>
void F_7delayed(){while(F_7.volume>0){F_7.volume-=1;}}
//F_7 over here***************************************************************************
//******************************************************************

//G7 begin***************************************************************************
//******************************************************************


void G7OnBtnDown(){
	// Down handler for G7.
	if(!isListOpen){
	//Play Sound
	G7.volume=1;
	G7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G7OnBtnDown";
	q.Enqueue(lok);
	}
	G7normal.SetActive(false);
	G7touch.SetActive(true);
	}
}

/// <summary>
/// Release half of G7.
/// </summary>
void G7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G7OnBtnUp";
	q.Enqueue(lok);
	}
	G7touch.SetActive(false);
	G7normal.SetActive(true);
	Invoke("G7delayed",deltaTime);
	}

}
/// <summary>
/// Mutes G7.
/// </summary>
void G7delayed(){while(G7.volume>0){G7.volume-=1;}}
//G7 over here***************************************************************************
//******************************************************************

//G_7 begin***************************************************************************
//******************************************************************


void G_7OnBtnDown(){
	// Down handler for G_7.
	if(!isListOpen){
	//Play Sound
	G_7.volume=1;
	G_7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_7OnBtnDown";
	q.Enqueue(lok);
	}
	G_7normal.SetActive(false);
	G_7touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for G_7.
/// </summary>
void G_7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="G_7OnBtnUp";
	q.Enqueue(lok);
	}
	G_7touch.SetActive(false);
	G_7normal.SetActive(true);
	Invoke("G_7delayed",deltaTime);
	}

}

/// <summary>
/// Mutes G_7.
/// </summary>
void G_7delayed(){while(G_7.volume>0){G_7.volume-=1;}}
//G_7 over here***************************************************************************
//******************************************************************

//A7 begin***************************************************************************
//******************************************************************


void A7OnBtnDown(){
	// Down handler for A7.
	if(!isListOpen){
	//Play Sound
	A7.volume=1;
	A7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A7OnBtnDown";
	q.Enqueue(lok);
	}
	A7normal.SetActive(false);
	A7touch.SetActive(true);
	}
}

/// <summary>
/// Release of A7.
/// </summary>
void A7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A7OnBtnUp";
	q.Enqueue(lok);
	}
	A7touch.SetActive(false);
	A7normal.SetActive(true);
	Invoke("A7delayed",deltaTime);
	}

}
/// <summary>
/// Mutes A7.
/// </summary>
void A7delayed(){while(A7.volume>0){A7.volume-=1;}}
//A7 over here***************************************************************************
//******************************************************************

//A_7 begin***************************************************************************
//******************************************************************


void A_7OnBtnDown(){
	// Down handler for A_7.
	if(!isListOpen){
	//Play Sound
	A_7.volume=1;
	A_7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_7OnBtnDown";
	q.Enqueue(lok);
	}
	A_7normal.SetActive(false);
	A_7touch.SetActive(true);
	}
}

/// <summary>
/// Up handler for A_7.
/// </summary>
void A_7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="A_7OnBtnUp";
	q.Enqueue(lok);
	}
	A_7touch.SetActive(false);
	A_7normal.SetActive(true);
	Invoke("A_7delayed",deltaTime);
	}

}

/// <summary>
/// Mutes A_7.
/// </summary>
void A_7delayed(){while(A_7.volume>0){A_7.volume-=1;}}
//A_7 over here***************************************************************************
//******************************************************************

//B7 begin***************************************************************************
//******************************************************************


void B7OnBtnDown(){
	// B7 is the highest key.
	if(!isListOpen){
	//Play Sound
	B7.volume=1;
	B7.Play();

	//Replace by Touch image.
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B7OnBtnDown";
	q.Enqueue(lok);
	}
	B7normal.SetActive(false);
	B7touch.SetActive(true);
	}
}

/// <summary>
/// Release half of B7, the last up handler.
/// </summary>
void B7OnBtnUp(){

	if(!isListOpen){
	if(rec){
	float second=Time.realtimeSinceStartup-T;
	lok.delT =second;
	lok.key="B7OnBtnUp";
	q.Enqueue(lok);
	}
	B7touch.SetActive(false);
	B7normal.SetActive(true);
	Invoke("B7delayed",deltaTime);
	}

}
/// <summary>
/// Mutes B7.
/// </summary>
void B7delayed(){while(B7.volume>0){B7.volume-=1;}}
//B7 over here***************************************************************************
//******************************************************************

void Restart(){
		// Reloads the current scene, which is how the empty-state boxes end. Awake then resets all
		// instance state, while the static queues keep their contents until they are next cleared.
		Application.LoadLevel(Application.loadedLevel);
		}
}
