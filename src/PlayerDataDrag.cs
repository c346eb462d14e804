using System;
using System.Collections;

/// <summary>
/// The scroll track of one recording, as SaveRecording writes it to "Drag/&lt;name&gt;Drag.dat": the
/// panel's x for each recorded frame, then -9999.
/// </summary>
[Serializable]
public class PlayerDataDrag{
public ArrayList lposx=new ArrayList();
}
