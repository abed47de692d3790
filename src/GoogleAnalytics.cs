/*
 * Sends usage hits to the Google Analytics collect endpoint as URL-encoded POST bodies built from
 * plain string concatenation. One instance is kept alive across scenes, and the public static
 * methods forward to it or do nothing when there is none. Start fills the shared fields (language,
 * screen size, client id), starts a session and, if enabled, logs device stats as events. Pausing
 * and quitting end the session, and resuming starts a new one. Every hit shares the same base
 * parameters and adds its own type-specific ones, so the static calls depend on Start having
 * already filled those fields.
 */
using UnityEngine;
using System;
using System.Collections;
 
public class GoogleAnalytics : MonoBehaviour {
 
	// obtain this from the analytics panel
	public string propertyID ;
 
	// make a static instance available
	public static GoogleAnalytics instance ;
 
	/// <summary>
	/// Sent as aid, an and av in every hit; only appName is URL-escaped, and bundleID and
	/// appVersion go in as they are.
	/// </summary>
	public string bundleID;
	public string appName;
	public string appVersion;

	/// <summary>
	/// When true, Start sends nine Stats events that describe the device.
	/// </summary>
	public bool AutoLogDeviceInfo = true ; 
 
	/// <summary>
	/// These are filled once in Start and reused by every hit builder below.
	/// </summary>
	private string screenRes ;
	private string clientID ;
	private string lang ;
	private string url ;
	private string agent ;
 
	/// <summary>
	/// Passed as request headers to each WWW hit.
	/// </summary>
	private Hashtable headers ;
 
 
	void Awake() {
 
		// initialize the static instance
		if(instance) {
			// A second copy destroys its own GameObject, so the first instance keeps receiving the
			// static calls.
			DestroyImmediate(gameObject);
		} else {
			DontDestroyOnLoad(gameObject);
			instance = this ;
		}
	}
 
	// Use this for initialization
	void Start () {
 
		// hit collection URL
		url = "http://www.google-analytics.com/collect" ;
 
		// get user details
		screenRes = Screen.width + "x" + Screen.height ;
		// Used as cid, so all hits from one device count as the same client.
		clientID = SystemInfo.deviceUniqueIdentifier;
		lang = Application.systemLanguage.ToString() ;
		agent = string.Empty ;
 
		// read OS components from device name
		string opSys = SystemInfo.operatingSystem;
		string opSysNew = opSys.Replace(".", "_").ToLower();	// new analytics format
		// Keeps the OS string from its first digit onward, so a value like 'Mac OS X 10.9.5'
		// becomes '10.9.5'.
		opSys = opSys.Substring(opSys.IndexOfAny("1234567890".ToCharArray()));
 
		// start a session
		doStartSession();
 
		// log device type (desktop, iOS, android)
		if(AutoLogDeviceInfo) {
			// Each stat is an event with its name as the action, Stats as the category and the
			// measured value as the label.
			doLogEvent("DeviceType", "Stats", SystemInfo.deviceType.ToString());
			doLogEvent("DeviceModel", "Stats", SystemInfo.deviceModel);	// includes camera details on non-iOS devices
			// The OS name is everything before the last space, so 'Mac OS X 10.9.5' gives 'Mac OS
			// X'.
			doLogEvent("OS", "Stats", SystemInfo.operatingSystem.Substring(0, SystemInfo.operatingSystem.LastIndexOf(' ')));
			doLogEvent("OSVersion", "Stats", opSys);
			doLogEvent("Memory", "Stats", SystemInfo.systemMemorySize.ToString());
			doLogEvent("CPU", "Stats", SystemInfo.processorType);
			doLogEvent("CPUCores", "Stats", SystemInfo.processorCount.ToString());
			doLogEvent("GPU", "Stats", SystemInfo.graphicsDeviceName);
			doLogEvent("GPUMemory", "Stats", SystemInfo.graphicsMemorySize.ToString());
		}
 
		// prepare headers
		headers = new Hashtable();
		headers.Add("User-Agent", agent) ;
	}
 
	/// <summary>
	/// Background time falls between two sessions because pausing closes the current one and
	/// resuming opens a new one.
	/// </summary>
	void OnApplicationPause(bool paused) {
		if (paused) {
			doEndSession();
		} else {
			doStartSession();
		}
	}
 
	void OnApplicationQuit() {
		doEndSession();
	}
 
	/// <summary>
	/// Static entry points like this one do nothing until an instance has run Awake.
	/// </summary>
	public static void StartSession () {
		if(instance) {
			instance.doStartSession();
		}
	}
 
	private void doStartSession () {
		// qt=2500 marks the hit as queued for 2.5 seconds, and z is a random number up to 10000000
		// that makes each body differ.
		string data = "v=1&ul=" + lang + "&t=event&sr=" + screenRes + "&an=" + WWW.EscapeURL (appName) + "&tid=" + propertyID + "&aid=" + bundleID + "&cid=" + WWW.EscapeURL (clientID) + "&av=" + appVersion + "&ec=Session&ea=SessionStart&sc=start&qt=2500" + agent  + "&z=" + (int)(UnityEngine.Random.value * 10000000);
		// Passing a body makes WWW send a POST; the request is not awaited and its result is never
		// read.
		WWW hit = new WWW (url, System.Text.Encoding.UTF8.GetBytes (data), headers);
	}
 
	public static void EndSession () {
		if(instance) {
			instance.doEndSession();
		}
	}
 
	private void doEndSession () {
		// The body matches doStartSession except for ea=SessionEnd and sc=end, which close the
		// session.
		string data = "v=1&ul=" + lang + "&t=event&sr=" + screenRes + "&an=" + WWW.EscapeURL (appName) + "&tid=" + propertyID + "&aid=" + bundleID + "&cid=" + WWW.EscapeURL (clientID) + "&av=" + appVersion + "&ec=Session&ea=SessionEnd&sc=end&qt=2500" + agent + "&z=" + (int)(UnityEngine.Random.value * 10000000);
		WWW hit = new WWW (url, System.Text.Encoding.UTF8.GetBytes (data), headers);
	}
 
	public static void LogScreen( string title ) {
		if(instance) {
			instance.doLogScreen(title);
		}
	}
 
	private void doLogScreen ( string title ) {
		// The escaped title is sent as cd, the screen name of a screenview hit.
		title = WWW.EscapeURL( title );
		string data = "v=1&ul=" + lang + "&t=screenview&sr=" + screenRes + "&an=" + WWW.EscapeURL (appName) + "&tid=" + propertyID + "&aid=" + bundleID + "&cid=" + WWW.EscapeURL (clientID) + "&av=" + appVersion + "&cd=" + title + "&qt=2500" + agent + "&z=" + (int)(UnityEngine.Random.value * 10000000);
		WWW hit = new WWW (url, System.Text.Encoding.UTF8.GetBytes (data), headers);
	}
 
	/// <summary>
	/// An empty category or label leaves that parameter out of the hit.
	/// </summary>
	public static void LogEvent ( string action, string category="", string label="") {
		if(instance) {
			instance.doLogEvent( action, category, label );
		}
	}
 
	private void doLogEvent ( string action, string category, string label) {
		action = WWW.EscapeURL(action) ;
 
		// Non-empty values become their own '&key=value' fragments, and empty strings add nothing
		// to the body; for example action 'Jump', category 'Game' and label '' give
		// '&ea=Jump&ec=Game'.
		if ( category.Length > 0 ) {
			category = "&ec=" + WWW.EscapeURL( category );
		}
 
		if ( label.Length > 0 ) {
			label = "&el=" + WWW.EscapeURL( label );
		}
 
		string data = "v=1&ul=" + lang + "&t=event&sr=" + screenRes + "&an=" + WWW.EscapeURL (appName) + "&tid=" + propertyID + "&aid=" + bundleID + "&cid=" + WWW.EscapeURL (clientID) + "&av=" + appVersion + "&ea=" + action + category + label + "&qt=2500" + agent + "&z=" + (int)(UnityEngine.Random.value * 10000000);
		WWW hit = new WWW (url, System.Text.Encoding.UTF8.GetBytes (data), headers);
	}
 
	/// <summary>
	/// revenue defaults to -1, so tr is sent only when a value of zero or more is given.
	/// </summary>
	public static void LogTransaction ( string id, float revenue=-1, string currency="", string affiliation="", string item="", int quantity=0 ) {
		if(instance) {
			instance.doLogTransaction( id, revenue, currency, affiliation, item, quantity );
		}
 
	}
 
	private void doLogTransaction ( string id, float revenue, string currency, string affiliation, string item, int quantity ) {
		string revStr = string.Empty;
 
 		id = WWW.EscapeURL( id ) ;
 
		if ( revenue >= 0 ) {
			// Invariant culture keeps a dot as the decimal separator, so 4.99 is sent as '4.99' on
			// every locale.
			revStr = "&tr=" + revenue.ToString( System.Globalization.CultureInfo.InvariantCulture );
		}
 
		if ( currency.Length > 0 ) {
			currency = "&cu=" + WWW.EscapeURL( currency );
		}
 
		if ( affiliation.Length > 0 ) {
			affiliation = "&ta=" + WWW.EscapeURL( affiliation );
		}
 
		string data = "v=1&ul=" + lang + "&t=transaction&sr=" + screenRes + "&an=" + WWW.EscapeURL (appName) + "&tid=" + propertyID + "&aid=" + bundleID + "&cid=" + WWW.EscapeURL (clientID) + "&av=" + appVersion + "&ti=" + id + revStr + currency + affiliation + "&qt=2500" + agent + "&z=" + (int)(UnityEngine.Random.value * 10000000);
		// The transaction hit is sent first, and an item hit with the same ti follows only when an
		// item name is given.
		WWW hit = new WWW (url, System.Text.Encoding.UTF8.GetBytes (data), headers);
 
		// item is a simple log, but if user enters it, include it in the first hit (currency and revenue are now optional)
		if ( item.Length > 0 ) {
 
			string quantityStr = string.Empty;
			item = WWW.EscapeURL( item );
 
			// The default quantity of 0 is still sent as iq=0, because only negative values leave
			// it out.
			if ( quantity >= 0 ) {
				quantityStr = "&iq=" + quantity ;
			}
 
			data = "v=1&ul=" + lang + "&t=item&sr=" + screenRes + "&an=" + WWW.EscapeURL (appName) + "&tid=" + propertyID + "&aid=" + bundleID + "&cid=" + WWW.EscapeURL (clientID) + "&av=" + appVersion + "&ti=" + id + "&in=" + item + quantityStr + "&qt=2500" + agent + "&z=" + (int)(UnityEngine.Random.value * 10000000);
			hit = new WWW (url, System.Text.Encoding.UTF8.GetBytes (data), headers);
		}
 	}
 
	public static void LogSocial ( string network, string action, string target ) {
		if(instance) {
			instance.doLogSocial( network, action, target );
		}
	}
 
	private void doLogSocial ( string network, string action, string target) {
		// All three social fields are escaped and always sent, even when they are empty.
		network = WWW.EscapeURL(network);
		action = WWW.EscapeURL(action);
		target = WWW.EscapeURL(target);
 
		string data = "v=1&ul=" + lang + "&t=social&sr=" + screenRes + "&an=" + WWW.EscapeURL (appName) + "&tid=" + propertyID + "&aid=" + bundleID + "&cid=" + WWW.EscapeURL (clientID) + "&av=" + appVersion + "&sn=" + network + "&sa=" + action + "&st=" + target + "&qt=2500" + agent + "&z=" + (int)(UnityEngine.Random.value * 10000000);
		WWW hit = new WWW (url, System.Text.Encoding.UTF8.GetBytes (data), headers);
	}
}
