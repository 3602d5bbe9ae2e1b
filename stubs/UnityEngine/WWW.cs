// Stand-in for Unity's WWW: a real HTTP GET through HttpClient; text, error and isDone as in Unity.
// A coroutine that yields it waits until it is done.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly Task<HttpResponseMessage> request;
		string body;
		string failure;

		public WWW(string url)
		{
			this.url = url;
			request = client.GetAsync(url);
		}

		public string url { get; private set; }

		public bool isDone
		{
			get
			{
				if (!request.IsCompleted) return false;
				if (body == null && failure == null) Read();
				return true;
			}
		}

		void Read()
		{
			try
			{
				HttpResponseMessage response = request.Result;
				body = response.Content.ReadAsStringAsync().Result;
				if (!response.IsSuccessStatusCode) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (AggregateException e)
			{
				body = "";
				failure = e.InnerException.Message;
			}
		}

		/// <summary>Waits for the answer (the engine does this so a frame sees a reply from this machine at once).</summary>
		internal bool Wait(TimeSpan limit) { return ((IAsyncResult)request).AsyncWaitHandle.WaitOne(limit) && isDone; }

		public string text { get { return isDone ? body : ""; } }
		public string error { get { return isDone ? failure : null; } }
	}
}
