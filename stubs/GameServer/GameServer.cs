// Stand-in for the game's online server. The real server is not part of this project and is not
// rebuilt: this is a small HTTP server on 127.0.0.1 (HttpListener) that keeps the players, their
// points and the match results in memory and answers exactly the GET requests that the game's
// online client, ApiClass_, makes. Every answer is a JSON object with "status": "ok" or "error" (the
// convention of the game's other server answers); an "error" answer carries "error" with the reason.
// The host starts it (Start) and gives its address (Url) to ApiClass_.serverUrl. Nothing is written
// to disk: a new server knows no one. The other players who registered (other devices) are the
// opponents a player meets; the game drives an online opponent's car with its CPU.
//
// Requests (query values URL-escaped):
//   register?id=&nick=                 log the device's player in, or register a new one
//   status?id=                         the player's nickname, points and rank; marks the player seen
//   online?id=                         how many players were online in the last hour
//   opponents?id=                      up to 50 other players, closest in points first
//   match/start?id=&opponent=&room=    a match in room 1, 2 or 3; the player's side is
//                                      always red (0), as the CPU plays blue
//   match/end?id=&match=&my=&opp=&quit= the result from the goals (quit=1: the player left, a loss);
//                                      a win gives the player +25 points and the opponent -25
//   match/rematch?id=&match=           a rematch of the player's last match, same opponent and room:
//                                      taken once the match has ended, once, and not after a quit
//   leaderboard?id=&count=             the best players by points, and the player's own place
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace GameServer
{
	public class GameServer
	{
		public const int StartPoints = 1000;
		public const int PointsPerMatch = 25;
		public const int MaxOpponents = 50;

		class Player
		{
			public int Id;
			public string Nickname;
			public int Points;
			public DateTime LastSeen;
		}

		class Match
		{
			public int Id;
			public int PlayerId;
			public int OpponentId;
			public string Room;
			public int Side;
			public bool Ended;
			public string Result;
			public int MyGoals;
			public int OppGoals;
			public bool Rematched;
		}

		readonly object gate = new object();
		readonly List<Player> players = new List<Player>();
		readonly List<Match> matches = new List<Match>();
		int nextPlayerId = 1;
		int nextMatchId = 1;

		HttpListener listener;
		Thread thread;

		public string Url { get; private set; }

		/// <summary>Listens on that loopback port, or on a free one for 0; Url is then "http://127.0.0.1:PORT/".</summary>
		public void Start(int fixedPort = 0)
		{
			if (listener != null)
			{
				throw new InvalidOperationException("The game server is already running.");
			}
			Exception last = null;
			for (int attempt = 0; attempt < 5 && listener == null; attempt++)
			{
				int port = fixedPort != 0 ? fixedPort : FreePort();
				var l = new HttpListener();
				l.Prefixes.Add("http://127.0.0.1:" + port + "/");
				try
				{
					l.Start();
					listener = l;
					Url = "http://127.0.0.1:" + port + "/";
				}
				catch (HttpListenerException e)
				{
					// The port was taken between the probe and the start; try another.
					last = e;
					l.Close();
				}
			}
			if (listener == null)
			{
				throw new InvalidOperationException("The game server could not listen on 127.0.0.1.", last);
			}
			thread = new Thread(Serve) { IsBackground = true, Name = "GameServer" };
			thread.Start(listener);
		}

		public void Stop()
		{
			HttpListener l = listener;
			if (l == null)
			{
				return;
			}
			listener = null;
			l.Close();
			if (thread != null && thread != Thread.CurrentThread)
			{
				thread.Join(2000);
			}
			thread = null;
			Url = null;
		}

		static int FreePort()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		void Serve(object state)
		{
			var l = (HttpListener)state;
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = l.GetContext();
				}
				catch (Exception)
				{
					// Stop closed the listener.
					return;
				}
				try
				{
					Respond(context);
				}
				catch (Exception)
				{
					// The client went away before the answer was written.
				}
			}
		}

		void Respond(HttpListenerContext context)
		{
			int code = 200;
			object answer;
			try
			{
				string path = context.Request.Url.AbsolutePath.Trim('/');
				Dictionary<string, string> query = ParseQuery(context.Request.Url.Query);
				lock (gate)
				{
					answer = Handle(path, query, DateTime.UtcNow);
				}
				if (answer == null)
				{
					code = 404;
					answer = Error("no such request: " + path);
				}
			}
			catch (Exception e)
			{
				code = 500;
				answer = Error(e.Message);
			}
			byte[] body = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(answer));
			context.Response.StatusCode = code;
			context.Response.ContentType = "application/json; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.OutputStream.Close();
		}

		static Dictionary<string, string> ParseQuery(string query)
		{
			var values = new Dictionary<string, string>();
			foreach (string pair in query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
			{
				int eq = pair.IndexOf('=');
				string key = eq < 0 ? pair : pair.Substring(0, eq);
				string value = eq < 0 ? "" : pair.Substring(eq + 1);
				values[Uri.UnescapeDataString(key.Replace('+', ' '))] = Uri.UnescapeDataString(value.Replace('+', ' '));
			}
			return values;
		}

		object Handle(string path, Dictionary<string, string> q, DateTime now)
		{
			if (path == "register")
			{
				return Register(q, now);
			}
			if (path == "status" || path == "online" || path == "opponents" || path == "leaderboard"
				|| path == "match/start" || path == "match/end" || path == "match/rematch")
			{
				Player me = FindPlayer(Get(q, "id"));
				if (me == null)
				{
					return Error("unknown player");
				}
				me.LastSeen = now;
				switch (path)
				{
					case "status": return new { status = "ok", id = me.Id.ToString(), nickname = me.Nickname, points = me.Points, rank = RankOf(me) };
					case "online": return new { status = "ok", count = players.Count(p => p.LastSeen >= now.AddHours(-1)) };
					case "opponents": return Opponents(me, now);
					case "leaderboard": return Leaderboard(me, Get(q, "count"));
					case "match/start": return StartMatch(me, Get(q, "opponent"), Get(q, "room"));
					case "match/end": return EndMatch(me, q);
					case "match/rematch": return Rematch(me, Get(q, "match"));
				}
			}
			return null;
		}

		static string Get(Dictionary<string, string> q, string key)
		{
			string value;
			return q.TryGetValue(key, out value) ? value.Trim() : "";
		}

		static object Error(string reason)
		{
			return new { status = "error", error = reason };
		}

		Player FindPlayer(string id)
		{
			int n;
			if (!int.TryParse(id, out n))
			{
				return null;
			}
			return players.FirstOrDefault(p => p.Id == n);
		}

		int RankOf(Player me)
		{
			return Ranked().IndexOf(me) + 1;
		}

		List<Player> Ranked()
		{
			return players.OrderByDescending(p => p.Points).ThenBy(p => p.Id).ToList();
		}

		static object Entry(Player p)
		{
			return new { id = p.Id.ToString(), nickname = p.Nickname, points = p.Points };
		}

		object Register(Dictionary<string, string> q, DateTime now)
		{
			string nick = Get(q, "nick");
			if (nick.Length > 16)
			{
				nick = nick.Substring(0, 16);
			}
			// A device keeps the id it was given; an id this server does not know (a new device, or
			// a server started anew) gets a new player.
			Player me = FindPlayer(Get(q, "id"));
			if (me == null)
			{
				me = new Player { Id = nextPlayerId++, Points = StartPoints };
				players.Add(me);
			}
			if (nick != "")
			{
				me.Nickname = nick;
			}
			else if (string.IsNullOrEmpty(me.Nickname))
			{
				me.Nickname = "Player" + me.Id;
			}
			me.LastSeen = now;
			return new { status = "ok", id = me.Id.ToString(), nickname = me.Nickname, points = me.Points, rank = RankOf(me) };
		}

		object Opponents(Player me, DateTime now)
		{
			var list = players
				.Where(p => p != me && (p.LastSeen >= now.AddHours(-1)))
				.OrderBy(p => Math.Abs(p.Points - me.Points)).ThenBy(p => p.Id)
				.Take(MaxOpponents)
				.Select(Entry)
				.ToList();
			return new { status = "ok", players = list };
		}

		object Leaderboard(Player me, string countText)
		{
			int count;
			if (!int.TryParse(countText, out count) || count < 1)
			{
				count = 10;
			}
			count = Math.Min(count, MaxOpponents);
			List<Player> ranked = Ranked();
			var rows = ranked.Take(count)
				.Select((p, i) => new { rank = i + 1, id = p.Id.ToString(), nickname = p.Nickname, points = p.Points })
				.ToList();
			return new { status = "ok", players = rows, myRank = ranked.IndexOf(me) + 1, myNickname = me.Nickname, myPoints = me.Points };
		}

		object StartMatch(Player me, string opponentId, string room)
		{
			Player opponent = FindPlayer(opponentId);
			if (opponent == null || opponent == me)
			{
				return Error("unknown opponent");
			}
			if (room != "1" && room != "2" && room != "3")
			{
				return Error("no such room");
			}
			return MatchAnswer(NewMatch(me, opponent, room), opponent);
		}

		Match NewMatch(Player me, Player opponent, string room)
		{
			// The player always drives red (0): the game's CPU plays the online opponent, and it drives
			// only the blue car.
			var match = new Match { Id = nextMatchId++, PlayerId = me.Id, OpponentId = opponent.Id, Room = room, Side = 0 };
			matches.Add(match);
			return match;
		}

		static object MatchAnswer(Match match, Player opponent)
		{
			return new { status = "ok", accepted = true, match = match.Id.ToString(), room = match.Room, side = match.Side, opponent = Entry(opponent) };
		}

		Match FindMatch(Player me, string id)
		{
			int n;
			if (!int.TryParse(id, out n))
			{
				return null;
			}
			return matches.FirstOrDefault(m => m.Id == n && m.PlayerId == me.Id);
		}

		object EndMatch(Player me, Dictionary<string, string> q)
		{
			Match match = FindMatch(me, Get(q, "match"));
			if (match == null)
			{
				return Error("unknown match");
			}
			if (match.Ended)
			{
				return Error("match already ended");
			}
			// The goals decide the result; a player who quit has lost, whatever the score.
			bool quit = Get(q, "quit") == "1";
			int my, opp;
			bool goalsRead = int.TryParse(Get(q, "my"), out my) & int.TryParse(Get(q, "opp"), out opp);
			if (!quit && (!goalsRead || my < 0 || opp < 0))
			{
				return Error("bad goals");
			}
			string result = quit ? "quit" : my > opp ? "win" : my < opp ? "loss" : "draw";
			Player opponent = FindPlayer(match.OpponentId.ToString());
			int change = result == "win" ? PointsPerMatch : result == "draw" ? 0 : -PointsPerMatch;
			me.Points = Math.Max(0, me.Points + change);
			opponent.Points = Math.Max(0, opponent.Points - change);
			match.Ended = true;
			match.Result = result;
			match.MyGoals = my;
			match.OppGoals = opp;
			return new { status = "ok", match = match.Id.ToString(), result = result, points = me.Points, opponentPoints = opponent.Points, rank = RankOf(me) };
		}

		object Rematch(Player me, string matchId)
		{
			Match match = FindMatch(me, matchId);
			if (match == null)
			{
				return Error("unknown match");
			}
			// The opponent takes a rematch of the player's latest match once it has ended, and only once.
			Match latest = matches.Last(m => m.PlayerId == me.Id);
			if (!match.Ended || match.Result == "quit" || match.Rematched || latest != match)
			{
				return new { status = "ok", accepted = false };
			}
			match.Rematched = true;
			Player opponent = FindPlayer(match.OpponentId.ToString());
			return MatchAnswer(NewMatch(me, opponent, match.Room), opponent);
		}
	}
}
