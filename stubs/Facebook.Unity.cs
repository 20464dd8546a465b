// Stand-in for the Facebook SDK (Facebook.Unity): no Facebook server is reached and nobody can sign
// in from the game; FB.IsLoggedIn is false unless a test's own call logs in. Shares and the score
// calls are answered from memory: the scores posted are the scores read back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Facebook.Unity
{
	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public enum HttpMethod { GET, POST, DELETE }

	public interface IResult
	{
		string Error { get; }
		IDictionary<string, object> ResultDictionary { get; }
		bool Cancelled { get; }
	}
	public interface IShareResult : IResult { }
	public interface IGraphResult : IResult { }

	class Result : IShareResult, IGraphResult
	{
		public string Error { get; set; }
		public IDictionary<string, object> ResultDictionary { get; set; } = new Dictionary<string, object>();
		public bool Cancelled => false;
	}

	public static class FB
	{
		static readonly Dictionary<string, int> scores = new Dictionary<string, int>();
		static string user;

		public static bool IsLoggedIn => user != null;

		/// <summary>For tests only: signs the stand-in in as this user; null signs out.</summary>
		public static void LogInForTest(string userName) => user = userName;

		public static void ShareLink(Uri contentURL, string contentTitle = "", string contentDescription = "", Uri photoURL = null, FacebookDelegate<IShareResult> callback = null)
		{
			var result = new Result();
			if (IsLoggedIn) Console.WriteLine("[facebook] shared " + contentURL);
			else result.Error = "not logged in";
			callback?.Invoke(result);
		}

		public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
		{
			var result = new Result();
			if (!IsLoggedIn) result.Error = "not logged in";
			else if (query == "/me/scores" && method == HttpMethod.POST)
			{
				scores[user] = int.Parse(formData["score"]);
				result.ResultDictionary["success"] = true;
			}
			else if (query.EndsWith("/scores") && method == HttpMethod.GET)
				result.ResultDictionary["data"] = scores.OrderByDescending(p => p.Value).Select(p => (object)new Dictionary<string, object>
				{
					["score"] = (long)p.Value,
					["user"] = new Dictionary<string, object> { ["name"] = p.Key }
				}).ToList();
			else result.Error = "unknown request " + method + " " + query;
			callback?.Invoke(result);
		}
	}
}
