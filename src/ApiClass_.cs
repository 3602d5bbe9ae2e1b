using UnityEngine;
using System.Collections;
using LitJson;

/// <summary>
/// The game's online client, on the object "Online". At start it logs the device's player in to the
/// game server (registering it the first time) and stores netStatus_ = "NetVerified" once the server
/// has answered; every online panel checks that key. An online match is a one-player match whose
/// opponent is another player of the server: the game's CPU drives the opponent's car, and the
/// server keeps everyone's points (a win +25, a loss -25). Every request is a GET to serverUrl,
/// answered with JSON whose "status" is "ok" or "error".
/// </summary>
public class ApiClass_ : MonoBehaviour {

	/// <summary>
	/// The game server's address, such as "http://127.0.0.1:5000/". The scene sets it. With none
	/// set, or no server answering, the player stays unverified and the online panels open the
	/// network error panel instead.
	/// </summary>
	public string serverUrl;

	// The opponents the server offered, closest in points first. MainScript.resetAllVariablesForQuit
	// clears them when a match is left.
	public string[] opponentName = emptySlots();
	public string[] opponentId = emptySlots();
	public string[] opponentScores = emptySlots();
	// The current opponent's index in the three arrays above.
	public int selectedOpponentHomeArrayId;
	// The player's online points, as the server gave them last.
	public int myCurrentlyScore;

	public const int opponentSlots = 50;
	const int leaderBoardRows = 10;

	// The online match being played ("" when none), and the last one reported, for a rematch.
	private string currentMatchId = "";
	private string lastMatchId = "";
	// True from a room join until its match has started or failed.
	private bool joiningRoom;
	// True while a match result is on its way to the server.
	private bool endReportPending;

	static string[] emptySlots(){
		string[] slots = new string[opponentSlots];
		for(int i = 0;i<slots.Length;i++){
			slots[i] = "";
		}
		return slots;
	}

	void Start(){
		// Whatever an earlier run stored, the player is verified only once this server answers.
		PlayerPrefs.SetString("netStatus_","NetConnecting");
		StartCoroutine(registerNum());
	}

	/// <summary>
	/// Logs in with the id kept in "myUserId", or registers a new player when the server does not
	/// know it. The nickname comes from "myUserNickName"; with none stored, the server gives one,
	/// and it is stored there.
	/// </summary>
	IEnumerator registerNum(){
		if(string.IsNullOrEmpty(serverUrl)){
			PlayerPrefs.SetString("netStatus_","NetError");
			Debug.Log("online: no server address");
			yield break;
		}
		WWW www = new WWW(requestUrl("register","id",PlayerPrefs.GetString("myUserId"),"nick",PlayerPrefs.GetString("myUserNickName")));
		yield return www;
		JsonData data = answerOf(www);
		if(!isOk(data)){
			// The first connection of the run failed: its own panel without an answer, the server
			// error panel with one.
			requestFailed(www,data,false);
			PlayerPrefs.SetString("netStatus_","NetError");
			if(noAnswer(www)){
				mainScript().firstconnectionErrorFirstIn();
			}else{
				mainScript().serverErrorOccurredFirstIn();
			}
			yield break;
		}
		PlayerPrefs.SetString("myUserId",data["id"].ToString());
		PlayerPrefs.SetString("myUserNickName",data["nickname"].ToString());
		myCurrentlyScore = intOf(data["points"]);
		PlayerPrefs.SetString("netStatus_","NetVerified");
		Debug.Log("online: verified as " + data["nickname"].ToString() + ", " + myCurrentlyScore + " points");
	}

	/// <summary>
	/// The room list was opened: shows how many players were online in the last hour.
	/// </summary>
	public void getHourlyOnlineCount(){
		StartCoroutine(getHourlyOnlineCountNum());
	}

	IEnumerator getHourlyOnlineCountNum(){
		WWW www = new WWW(requestUrl("online","id",myId()));
		yield return www;
		JsonData data = answerOf(www);
		if(!isOk(data)){
			requestFailed(www,data,true);
			yield break;
		}
		setLabel("OnlineCountLabel_mp",data["count"].ToString());
	}

	// Each room takes an entry fee of gold, the same amount MainScript.MultiGoNextMatch asks the
	// player to have; a win there pays 300, 900 or 3000 (MainScript.MultiEnds_InFunction).
	public void mpRoom_1(){
		joinRoom("1");
	}

	public void mpRoom_2(){
		joinRoom("2");
	}

	public void mpRoom_3(){
		joinRoom("3");
	}

	static int roomFee(string roomId){
		if(roomId == "1"){
			return 10;
		}else if(roomId == "2"){
			return 350;
		}
		return 1000;
	}

	/// <summary>
	/// Joins a room: the search screen shows while an opponent is picked from the server's list and
	/// the match is registered; the match then starts. mpRoomEnterSpamFlag lets one join through
	/// until the match is left (the MainScript resets set it back).
	/// </summary>
	void joinRoom(string roomId){
		MainScript m = mainScript();
		if(!m.mpRoomEnterSpamFlag || joiningRoom){
			return;
		}
		if(PlayerPrefs.GetString("netStatus_") != "NetVerified"){
			m.connectionErrorFirstIn();
			return;
		}
		if(PlayerPrefs.GetInt("currentGold_") < roomFee(roomId)){
			m.inGoldPanelOpen();
			return;
		}
		m.mpRoomEnterSpamFlag = false;
		joiningRoom = true;
		PlayerPrefs.SetString("lastJoinedRoomId",roomId);
		m.openRoomsButtonOutMulti();
		m.openStartMatchButtonIn();
		StartCoroutine(joinRoomNum(roomId));
	}

	IEnumerator joinRoomNum(string roomId){
		MainScript m = mainScript();

		WWW www = new WWW(requestUrl("opponents","id",myId()));
		yield return www;
		JsonData data = answerOf(www);
		if(!isOk(data)){
			joinFailed();
			requestFailed(www,data,true);
			yield break;
		}
		int count = fillOpponents(data["players"]);
		if(count == 0){
			joinFailed();
			Debug.Log("online: no opponent on the server");
			m.serverErrorOccurredFirstIn();
			yield break;
		}
		selectedOpponentHomeArrayId = Random.Range(0,count);

		www = new WWW(requestUrl("match/start","id",myId(),"opponent",opponentId[selectedOpponentHomeArrayId],"room",roomId));
		yield return www;
		data = answerOf(www);
		if(!isOk(data)){
			joinFailed();
			requestFailed(www,data,true);
			yield break;
		}
		joiningRoom = false;
		startOnlineMatch(data);
	}

	void joinFailed(){
		joiningRoom = false;
		mainScript().mpRoomEnterSpamFlag = true;
		mainScript().openStartMatchButtonOut();
	}

	/// <summary>
	/// Starts the match the server registered, through the game's own start path: a one-player
	/// start (MainMenuScript.StartAfterMatchSettings, then onePlayergo's multiplayer branch) with
	/// isMultiplayer_ = 1 and the side the server gave in currentSide: always red (0), since the
	/// CPU that plays the opponent drives the blue car. The room's fee is paid once the match runs.
	/// </summary>
	void startOnlineMatch(JsonData match){
		MainScript m = mainScript();
		m.openStartMatchButtonOut();

		string roomId = match["room"].ToString();
		int side = intOf(match["side"]);
		JsonData opponent = match["opponent"];
		opponentId[selectedOpponentHomeArrayId] = opponent["id"].ToString();
		opponentName[selectedOpponentHomeArrayId] = opponent["nickname"].ToString();
		opponentScores[selectedOpponentHomeArrayId] = opponent["points"].ToString();

		PlayerPrefs.SetString("lastJoinedRoomId",roomId);
		PlayerPrefs.SetInt("currentSide",side);
		PlayerPrefs.SetInt("isMultiplayer_",1);

		GameObject.Find("MainObj").GetComponent<Customization>().currentStartStatus = "1";
		m.matchSettingsEnable = true;
		MainMenuScript mm = GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>();
		mm.StartAfterMatchSettings();
		if(!m._1player){
			// The start button's debounce was still running, so no match started.
			Debug.Log("online: the match could not start");
			m.matchSettingsEnable = false;
			PlayerPrefs.SetInt("isMultiplayer_",0);
			m.mpRoomEnterSpamFlag = true;
			return;
		}
		currentMatchId = match["match"].ToString();

		GameObject.Find("effectSource").gameObject.GetComponent<effectController>().coin_spending();
		PlayerPrefs.SetInt("currentGold_",PlayerPrefs.GetInt("currentGold_") - roomFee(roomId));
		Customization c = GameObject.Find("MainObj").GetComponent<Customization>();
		for(int i = 0;i<c.goldBarLabels.Length;i++){
			c.goldBarLabels[i].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
		}

		// The names over the two sides, as the other modes set them; the arrows point at the
		// player's car.
		string me = PlayerPrefs.GetString("myUserNickName");
		string them = opponentName[selectedOpponentHomeArrayId];
		GameObject.Find("playerinfo_Red").GetComponent<UILabel>().text = side == 0 ? me : them;
		GameObject.Find("playerinfo_Blue").GetComponent<UILabel>().text = side == 0 ? them : me;
		mm.arrowActivatorTrig(side == 0 ? 1 : 0);
		Debug.Log("online: match " + currentMatchId + " in room " + roomId + " against " + them);
	}

	/// <summary>
	/// Reports the online match's end: 0 when it ended (the goals decide), 1 when the player quit
	/// (a loss). The server moves both players' points by 25; myCurrentlyScore follows when it
	/// answers, after the end screen has shown the points before the change.
	/// </summary>
	public void endGameFunction(int how){
		if(currentMatchId == ""){
			Debug.Log("online: no match to report");
			return;
		}
		MainScript m = mainScript();
		bool red = PlayerPrefs.GetInt("currentSide") == 0;
		int myGoals = red ? m.redTeamScore : m.blueTeamScore;
		int opponentGoals = red ? m.blueTeamScore : m.redTeamScore;
		lastMatchId = currentMatchId;
		currentMatchId = "";
		endReportPending = true;
		StartCoroutine(endGameNum(lastMatchId,myGoals,opponentGoals,how == 1));
	}

	IEnumerator endGameNum(string matchId,int myGoals,int opponentGoals,bool quit){
		WWW www = new WWW(requestUrl("match/end","id",myId(),"match",matchId,"my",myGoals.ToString(),"opp",opponentGoals.ToString(),"quit",quit ? "1" : "0"));
		yield return www;
		endReportPending = false;
		JsonData data = answerOf(www);
		if(!isOk(data)){
			requestFailed(www,data,true);
			yield break;
		}
		myCurrentlyScore = intOf(data["points"]);
		Debug.Log("online: match " + matchId + " " + data["result"].ToString() + ", " + myCurrentlyScore + " points");
	}

	/// <summary>
	/// Refreshes the player's last info from the server (nickname, points) and marks the player as
	/// online there. A failure here only leaves the player unverified; the next online action shows
	/// the panel.
	/// </summary>
	public void updateLastInfoStatus(){
		if(string.IsNullOrEmpty(serverUrl)){
			return;
		}
		StartCoroutine(updateLastInfoStatusNum());
	}

	IEnumerator updateLastInfoStatusNum(){
		WWW www = new WWW(requestUrl("status","id",myId()));
		yield return www;
		JsonData data = answerOf(www);
		if(!isOk(data)){
			requestFailed(www,data,false);
			yield break;
		}
		PlayerPrefs.SetString("myUserNickName",data["nickname"].ToString());
		myCurrentlyScore = intOf(data["points"]);
		PlayerPrefs.SetString("netStatus_","NetVerified");
	}

	/// <summary>
	/// Back at the menu after an online match, whose reset cleared the opponent list: loads the
	/// opponents again. They are "fake" in that the game's CPU plays them. Quiet on failure.
	/// </summary>
	public void startFake(){
		if(string.IsNullOrEmpty(serverUrl)){
			return;
		}
		StartCoroutine(startFakeNum());
	}

	IEnumerator startFakeNum(){
		WWW www = new WWW(requestUrl("opponents","id",myId()));
		yield return www;
		JsonData data = answerOf(www);
		if(!isOk(data)){
			requestFailed(www,data,false);
			yield break;
		}
		// A room join or a match under way keeps the list it picked from.
		if(!joiningRoom && currentMatchId == "" && PlayerPrefs.GetInt("isMultiplayer_") == 0){
			fillOpponents(data["players"]);
		}
	}

	/// <summary>
	/// The player asked for a rematch on the online end screen (MainScript.RematchRequestMenuIn
	/// opened the request panel). The server answers for the opponent: a rematch of the last match,
	/// once, unless the player quit it. Taken, the end screen is left as MultiGoNextMatch leaves it
	/// and the new match starts in the same room, for the same fee; refused, the panel closes.
	/// </summary>
	public void MultiRematchRequestIncoming(){
		MainScript m = mainScript();
		if(lastMatchId == "" || currentMatchId != "" || joiningRoom){
			m.RematchRequestMenuOut();
			return;
		}
		if(PlayerPrefs.GetString("netStatus_") != "NetVerified"){
			m.RematchRequestMenuOut();
			m.connectionErrorFirstIn();
			return;
		}
		if(PlayerPrefs.GetInt("currentGold_") < roomFee(PlayerPrefs.GetString("lastJoinedRoomId"))){
			m.RematchRequestMenuOut();
			m.inGoldPanelOpen();
			return;
		}
		joiningRoom = true;
		StartCoroutine(rematchNum(lastMatchId));
	}

	IEnumerator rematchNum(string matchId){
		MainScript m = mainScript();
		// The rematch is asked for only once the server has the last match's result.
		while(endReportPending){
			yield return null;
		}
		WWW www = new WWW(requestUrl("match/rematch","id",myId(),"match",matchId));
		yield return www;
		joiningRoom = false;
		JsonData data = answerOf(www);
		if(m.MultiRematchRequestPanel.activeSelf){
			m.RematchRequestMenuOut();
		}
		if(!isOk(data)){
			requestFailed(www,data,true);
			yield break;
		}
		if(data["accepted"].ToString() != "True"){
			Debug.Log("online: rematch refused");
			yield break;
		}
		for(int g = 0;g<m.dummiesForMPEnd.Length;g++){
			m.dummiesForMPEnd[g].SetActive(false);
		}
		m.returnMenuinGame();
		m.backButtonInFunction();
		TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject,0.3f,0f);
		selectedOpponentHomeArrayId = 0;
		startOnlineMatch(data);
	}

	/// <summary>
	/// The full leaderboard was opened: the best players by points in rows 1 to 10, and the player's
	/// own place below them.
	/// </summary>
	public void LeaderBoardFullStart(){
		for(int i = 1;i<=leaderBoardRows;i++){
			setLabel("LeaderBoardFullNick_" + i,"");
			setLabel("LeaderBoardFullScore_" + i,"");
		}
		// MainScript opens this panel without checking the connection, as its other online panels do.
		if(PlayerPrefs.GetString("netStatus_") != "NetVerified"){
			mainScript().connectionErrorFirstIn();
			return;
		}
		StartCoroutine(LeaderBoardFullStartNum());
	}

	IEnumerator LeaderBoardFullStartNum(){
		WWW www = new WWW(requestUrl("leaderboard","id",myId(),"count",leaderBoardRows.ToString()));
		yield return www;
		JsonData data = answerOf(www);
		if(!isOk(data)){
			requestFailed(www,data,true);
			yield break;
		}
		JsonData rows = data["players"];
		for(int i = 0;i<rows.Count && i<leaderBoardRows;i++){
			setLabel("LeaderBoardFullNick_" + (i + 1),rows[i]["nickname"].ToString());
			setLabel("LeaderBoardFullScore_" + (i + 1),rows[i]["points"].ToString());
		}
		setLabel("LeaderBoardFullMyRank",data["myRank"].ToString());
		setLabel("LeaderBoardFullMyNick",data["myNickname"].ToString());
		setLabel("LeaderBoardFullMyScore",data["myPoints"].ToString());
		myCurrentlyScore = intOf(data["myPoints"]);
	}

	// ---- helpers ----

	MainScript mainScript(){
		return GameObject.Find("MainObj").GetComponent<MainScript>();
	}

	string myId(){
		return PlayerPrefs.GetString("myUserId");
	}

	/// <summary>
	/// serverUrl plus the request and its query, each value escaped.
	/// </summary>
	string requestUrl(string request,params string[] keysAndValues){
		string url = (serverUrl ?? "").TrimEnd('/') + "/" + request;
		for(int i = 0;i + 1<keysAndValues.Length;i += 2){
			url += (i == 0 ? "?" : "&") + keysAndValues[i] + "=" + System.Uri.EscapeDataString(keysAndValues[i + 1] ?? "");
		}
		return url;
	}

	/// <summary>
	/// The server's JSON answer, or null when nothing readable came back.
	/// </summary>
	static JsonData answerOf(WWW www){
		if(string.IsNullOrEmpty(www.text)){
			return null;
		}
		try{
			JsonData data = JsonMapper.ToObject(www.text);
			if(data.IsObject && data.ContainsKey("status")){
				return data;
			}
		}catch(System.Exception){
		}
		return null;
	}

	static bool isOk(JsonData data){
		return data != null && data["status"].ToString() == "ok";
	}

	// No answer at all: the server is not running or cannot be reached.
	static bool noAnswer(WWW www){
		return string.IsNullOrEmpty(www.text);
	}

	/// <summary>
	/// A request that did not get an "ok". Without an answer the player is no longer verified and,
	/// when showPanels is set, the network error panel opens (closing it reloads the scene, which
	/// logs in again). An answer with an error opens the server error panel.
	/// </summary>
	void requestFailed(WWW www,JsonData data,bool showPanels){
		if(noAnswer(www)){
			PlayerPrefs.SetString("netStatus_","NetError");
			Debug.Log("online: no answer from the server " + www.error);
			if(showPanels){
				mainScript().connectionErrorFirstIn();
			}
			return;
		}
		Debug.Log("online: server error " + (data != null && data.ContainsKey("error") ? data["error"].ToString() : www.text));
		if(showPanels){
			mainScript().serverErrorOccurredFirstIn();
		}
	}

	/// <summary>
	/// Puts the server's list into the opponent arrays and clears the slots after it; returns how
	/// many it holds.
	/// </summary>
	int fillOpponents(JsonData players){
		int count = 0;
		for(int i = 0;i<opponentSlots;i++){
			if(i<players.Count){
				opponentId[i] = players[i]["id"].ToString();
				opponentName[i] = players[i]["nickname"].ToString();
				opponentScores[i] = players[i]["points"].ToString();
				count++;
			}else{
				opponentId[i] = "";
				opponentName[i] = "";
				opponentScores[i] = "";
			}
		}
		return count;
	}

	static int intOf(JsonData value){
		return int.Parse(value.ToString());
	}

	// Labels this client fills; one the scene lacks is skipped.
	static void setLabel(string objectName,string text){
		GameObject label = GameObject.Find(objectName);
		if(label != null){
			label.GetComponent<UILabel>().text = text;
		}
	}
}
