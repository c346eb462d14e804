using System;
using System.Collections;

/// <summary>
/// The key events of one recording, as SaveRecording writes them to "&lt;name&gt;.dat": ltime holds
/// each event's offset in seconds, lkey its handler name, then the "File Closed" sentinel.
/// </summary>
[Serializable]
public class PlayerData{
public ArrayList ltime=new ArrayList();
public ArrayList lkey=new ArrayList();
}
