/*
 * Tests run the piano scene through Program's text commands. They check the screen line that
 * Program.Run returns, the console output, and the files saved in the data folder. Each test gets
 * its own temporary data folder, console capture and freshly loaded scene; Dispose undoes all
 * three. Take and Record wrap the record, stop and name flow. Printed drains the captured output
 * so that the next assertion sees only what came after. Plays reads note times out of that output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

// The loop, Time, the data folder and Piano's queues are static.
[assembly: CollectionBehavior(DisableTestParallelization=true)]

// Drives src/Piano.cs through the example's scene and the stand-in's loop, by the example's commands.
public class PianoTests:IDisposable {
	/// <summary>
	/// A new random folder for each test, so recordings and PlayerPrefs from another test or an
	/// earlier run never show up in the Play or Delete lists.
	/// </summary>
	string data=Path.Combine(Path.GetTempPath(),Path.GetRandomFileName());
	StringWriter output=new StringWriter();
	TextWriter console=Console.Out;
	const string Interstitial="GoogleMobileAd: interstitial shown";

	/// <summary>
	/// The order matters: the folder and console capture are set before Program.Start, so the first
	/// three frames already write under the temporary folder and print into output.
	/// </summary>
	public PianoTests(){
		Directory.CreateDirectory(data);
		Application.persistentDataPath=data;
		Console.SetOut(output);
		Program.Start();
	}

	public void Dispose(){
		Console.SetOut(console);
		// Recursive, so the Drag subfolder and PlayerPrefs go too.
		Directory.Delete(data,true);
	}

	static string Run(string command){
		return Program.Run(command);
	}

	// Records a take of the commands, stopped, with the name prompt open.
	static string Take(params string[] commands){
		// The first tap starts recording and the last stops it. The returned screen has the name
		// keyboard open, so the caller must still type or cancel.
		Run("tap recOffStyle");
		foreach(string c in commands){
			Run(c);
		}
		return Run("tap recOnStyle");
	}

	static void Record(string name,params string[] commands){
		Take(commands);
		Run("type "+name);
	}

	string Printed(){
		// Returns everything printed since the previous call and empties the buffer; a bare
		// Printed() call discards older output before the step under test.
		string s=output.ToString();
		output.GetStringBuilder().Clear();
		return s;
	}

	// The times at which key's note played.
	List<float> Plays(string printed,string key){
		List<float> times=new List<float>();
		foreach(string line in printed.Split('\n')){
			// TrimEnd drops a trailing carriage return left by splitting on '\n' alone. A line
			// "1.250 play C4" yields 1.25 for key C4.
			if(line.TrimEnd().EndsWith(" play "+key)){
				times.Add(float.Parse(line.Split(' ')[0]));
			}
		}
		return times;
	}

	static T Load<T>(string path){
		using(FileStream f=File.OpenRead(path)){
			return (T)new BinaryFormatter().Deserialize(f);
		}
	}

	bool Saved(string name){
		// A recording counts as saved only when both its key-event file and its scroll file exist.
		return File.Exists(data+"/"+name+".dat") && File.Exists(data+"/Drag/"+name+"Drag.dat");
	}

	[Fact]
	public void KeyPlaysItsNoteAndShowsItPressed(){
		Assert.EndsWith("held C4",Run("down C4"));
		Assert.Equal(1f,Program.piano.C4.volume);
		Assert.True(Program.piano.C4touch.activeSelf);
		Assert.False(Program.piano.C4normal.activeSelf);
		// Exactly one play during the three frames that follow the key-down.
		Assert.Single(Plays(Printed(),"C4"));

		Run("up C4");
		Assert.Equal(0f,Program.piano.C4.volume);
		Assert.False(Program.piano.C4touch.activeSelf);
		Assert.True(Program.piano.C4normal.activeSelf);
	}

	[Fact]
	public void KeysDoNothingWhileTheListIsOpen(){
		Record("Song","down C4","up C4");
		Run("tap playOffStyle");
		Printed();
		Run("down D4");
		Assert.Empty(Plays(Printed(),"D4"));
		Assert.False(Program.piano.D4touch.activeSelf);
	}

	[Fact]
	public void LockStopsTheDraggingAndUnlockAllowsIt(){
		Transform panel=Program.piano.panel.transform;
		Run("drag -50");
		Assert.Equal(-50f,panel.position.x);
		// Tapping the unlock button swaps it for the lock button, and from then on drags leave x
		// unchanged.
		Assert.Contains("keyboardLockedStyle",Run("tap keyboardUnlockedStyle"));
		Run("drag -50");
		Assert.Equal(-50f,panel.position.x);
		Run("tap keyboardLockedStyle");
		Run("drag -50");
		Assert.Equal(-100f,panel.position.x);
	}

	[Fact]
	public void RecordingKeepsKeyEventsAndScrollTrack(){
		// These times come from the player clock: each Run adds three frames after its command,
		// and "wait 1" adds 60 more.
		float start=Time.realtimeSinceStartup;
		Run("tap recOffStyle");
		float down=Time.realtimeSinceStartup;
		Run("down C4");
		Run("wait 1");
		float up=Time.realtimeSinceStartup;
		Assert.Contains("\"00:01\"",Run("up C4"));
		float drag=Time.realtimeSinceStartup;
		Run("drag -100");
		float stop=Time.realtimeSinceStartup;
		string screen=Run("tap recOnStyle");
		Assert.Contains("keyboard \"Recording "+PlayerPrefs.GetInt("recCounter")+"\"",screen);
		// The trailing space matches exactly 0, so the panel is back at the start after the stop.
		Assert.Contains("| x 0 ",screen);

		Run("type Take");
		PlayerData keys=Load<PlayerData>(data+"/Take.dat");
		Assert.Equal(new object[]{"C4OnBtnDown","C4OnBtnUp","File Closed"},keys.lkey.ToArray());
		Assert.Equal(down-start,(float)keys.ltime[0],3);
		Assert.Equal(up-start,(float)keys.ltime[1],3);

		// One x for each frame from the one after Rec to the one that stops it, then -9999.
		List<object> track=new List<object>(Load<PlayerDataDrag>(data+"/Drag/TakeDrag.dat").lposx.ToArray());
		// Rounding absorbs float error in the clock: a stop 0.25 s after start gives 15 frames, so
		// 16 entries counting -9999.
		Assert.Equal((int)Math.Round((stop-start)*60)+1,track.Count);
		Assert.Equal(-9999f,track[track.Count-1]);
		// Every frame from the drag through the stop holds -100.
		Assert.Equal((int)Math.Round((stop-drag)*60)+1,track.FindAll(x => (float)x==-100f).Count);
	}

	[Fact]
	public void EmptyStatesShowTheirMessageThenReload(){
		Run("tap recOffStyle");
		MessageThenReload("tap recOnStyle","You need to play the piano in order to record.");
		MessageThenReload("tap playOffStyle","You need to record something before you can play.");
		MessageThenReload("tap deleteStyle","You need to record something before you can delete.");
	}

	void MessageThenReload(string command,string message){
		Assert.Contains("\""+message+"\"",Run(command));
		Printed();
		// After 1.3 s the message still shows and no reload has happened; 0.3 s later the scene
		// has reloaded and the message is gone.
		Assert.Contains(message,Run("wait 1.3"));
		Assert.DoesNotContain("Loaded level 0",Printed());
		Assert.DoesNotContain(message,Run("wait 0.3"));
		Assert.Contains("Loaded level 0",Printed());
	}

	[Fact]
	public void DoneSavesBothFiles(){
		Take("down C4","up C4");
		Printed();
		Run("type Song A");
		Assert.True(Saved("Song A"));
		Assert.Contains(Interstitial,Printed());
	}

	[Fact]
	public void SaveRulesForSlashClashAndCancel(){
		Take("down C4","up C4");
		// A name with a slash is refused: the keyboard reopens with the default name and no
		// subfolder is made.
		string screen=Run("type a/b");
		Assert.Contains("keyboard \"Recording "+PlayerPrefs.GetInt("recCounter")+"\"",screen);
		Assert.False(Directory.Exists(data+"/a"));
		Run("type Song");

		Take("down E4","up E4");
		screen=Run("type Song");
		Assert.Contains("\"Recording with same name already exists.\" replaceStyle renameStyle",screen);
		Assert.Contains("keyboard \"Recording",Run("tap renameStyle"));
		// Typing the clashing name again brings the prompt back, and the file still holds the
		// first take until Replace is tapped.
		Assert.Contains("replaceStyle",Run("type Song"));
		Assert.Equal("C4OnBtnDown",Load<PlayerData>(data+"/Song.dat").lkey[0]);
		Printed();
		Run("tap replaceStyle");
		Assert.Equal("E4OnBtnDown",Load<PlayerData>(data+"/Song.dat").lkey[0]);
		Assert.Contains(Interstitial,Printed());

		Take("down G4","up G4");
		Run("cancel");
		// PlayerPrefs has no .dat extension, so this finds only Song.
		Assert.Single(Directory.GetFiles(data,"*.dat"));
		Assert.Single(Directory.GetFiles(data+"/Drag"));
		Assert.Contains(Interstitial,Printed());
	}

	[Fact]
	public void PlaybackReplaysNotesAndScrollTrack(){
		Record("Song","down C4","wait 0.5","up C4","drag -100","down E4","wait 0.5","up E4");
		PlayerData keys=Load<PlayerData>(data+"/Song.dat");
		Assert.Contains("[Song]",Run("tap playOffStyle"));
		Assert.DoesNotContain("[Song]",Run("tap playOnStyle"));
		Run("tap playOffStyle");
		Printed();

		float pick=Time.realtimeSinceStartup;
		Assert.Contains("stopStyle",Run("tap Song"));
		// 0.8 s after the pick the replayed track has moved the panel; after 1.5 s more it is back
		// at 0.
		Assert.Contains("| x -100 ",Run("wait 0.8"));
		Assert.Contains("| x 0 ",Run("wait 1.5"));
		string printed=Printed();
		// Each note plays at its recorded offset from the pick, to within two decimals.
		Assert.Equal((float)keys.ltime[0],Plays(printed,"C4")[0]-pick,2);
		Assert.Equal((float)keys.ltime[2],Plays(printed,"E4")[0]-pick,2);
		Assert.Contains(Interstitial,printed);
		Assert.Equal(0f,Program.piano.panel.GetComponent<UIPanel>().clipRange.x);
	}

	[Fact]
	public void StopReloadsAndNoFurtherNotePlays(){
		Record("Song","down C4","up C4","wait 1","down E4","up E4");
		Run("tap playOffStyle");
		Run("tap Song");
		Printed();
		Run("tap stopStyle");
		Run("wait 1.5");
		string printed=Printed();
		Assert.Contains("Loaded level 0",printed);
		Assert.Contains(Interstitial,printed);
		Assert.Empty(Plays(printed,"E4"));
	}

	[Fact]
	public void YesDeletesThePickedRecordingOnly(){
		Record("A","down C4","up C4");
		Record("B","down D4","up D4");
		Assert.Contains("[B] [A]",Run("tap deleteStyle"));
		Assert.Contains("\"Do you really want to delete this file?\" yesStyle noStyle",Run("tap A"));
		Printed();
		// A scroll file with no key-event file beside it.
		File.WriteAllText(data+"/Drag/OldDrag.dat","");
		// The orphan scroll file must not disturb deleting A's pair.
		Run("tap yesStyle");
		Assert.False(File.Exists(data+"/A.dat"));
		Assert.False(File.Exists(data+"/Drag/ADrag.dat"));
		Assert.True(Saved("B"));
		Assert.Contains(Interstitial,Printed());
	}

	[Fact]
	public void NoKeepsTheRecordingAndDeleteAgainClosesTheList(){
		Record("A","down C4","up C4");
		Run("tap deleteStyle");
		Run("tap A");
		Printed();
		Run("tap noStyle");
		Assert.True(Saved("A"));
		Assert.Contains(Interstitial,Printed());

		Assert.Contains("[A]",Run("tap deleteStyle"));
		// A second tap on Delete closes the list.
		Assert.DoesNotContain("[A]",Run("tap deleteStyle"));
	}

	[Fact]
	public void ExitCreditsAndMoreGames(){
		Run("tap exitStyle");
		Assert.Contains("StartApp: ad shown",Printed());
		Run("tap moreGamesStyle");
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Example+Studio",Printed());
		// Credits loads a scene by name, which is never registered, so nothing is drawn and the
		// screen begins with the panel part.
		Assert.StartsWith("|",Run("tap creditsStyle"));
		Assert.Contains("Loaded \"CREDITS 2\"",Printed());
	}

	[Fact]
	public void AdIsPreloadedOnLoad(){
		// The constructor's Program.Start frames print this before any command runs.
		Assert.Contains("StartApp: ad loaded",Printed());
	}
}
