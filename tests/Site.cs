using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace WebDemos.Tests
{
	/// <summary>
	/// The site, started through ./serve on a free loopback port and stopped, with all it started,
	/// at the end of the run.
	/// </summary>
	public sealed class Site : IDisposable
	{
		private readonly Process serve;
		private readonly StringBuilder output = new StringBuilder();
		public Uri BaseAddress { get; }

		public Site()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			BaseAddress = new Uri($"http://127.0.0.1:{port}/");

			string root = AppContext.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "serve"))) root = Path.GetDirectoryName(root);
			var start = new ProcessStartInfo("bash", $"serve {port}")
			{
				WorkingDirectory = root,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			serve = Process.Start(start);
			serve.OutputDataReceived += (_, e) => { lock (output) output.AppendLine(e.Data); };
			serve.ErrorDataReceived += (_, e) => { lock (output) output.AppendLine(e.Data); };
			serve.BeginOutputReadLine();
			serve.BeginErrorReadLine();

			using var client = new HttpClient { BaseAddress = BaseAddress };
			var until = DateTime.UtcNow.AddMinutes(3);
			while (true)
			{
				if (serve.HasExited || DateTime.UtcNow > until)
				{
					Dispose();
					throw new InvalidOperationException("./serve did not answer:\n" + output);
				}
				try
				{
					if (client.GetAsync("Cs03a.aspx").Result.IsSuccessStatusCode) break;
				}
				catch (AggregateException) { }
				Thread.Sleep(500);
			}
		}

		public void Dispose()
		{
			if (!serve.HasExited)
			{
				Process.Start("kill", $"-TERM {serve.Id}").WaitForExit();
				if (!serve.WaitForExit(10000)) serve.Kill(entireProcessTree: true);
			}
		}
	}

	[CollectionDefinition("Site")]
	public class SiteCollection : ICollectionFixture<Site> { }

	/// <summary>
	/// One visitor's view of a page: its last response, and Web Forms postbacks that send back the
	/// hidden fields of that response with the form values.
	/// </summary>
	public sealed class WebForm
	{
		private readonly HttpClient client;
		private string path;
		public string Html { get; private set; }

		public WebForm(Site site)
		{
			client = new HttpClient { BaseAddress = site.BaseAddress };
		}

		public async Task Get(string path)
		{
			this.path = path;
			await Read(await client.GetAsync(path));
		}

		/// <summary>
		/// Posts the form back; eventTarget names a control that posts back on change.
		/// </summary>
		public async Task PostBack(string eventTarget, params (string Name, string Value)[] values)
		{
			var form = Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]+)\"[^>]*? value=\"([^\"]*)\"")
				.Where(m => m.Groups[1].Value != "__EVENTTARGET")
				.Select(m => KeyValuePair.Create(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value)))
				.Append(KeyValuePair.Create("__EVENTTARGET", eventTarget ?? ""))
				.Concat(values.Select(v => KeyValuePair.Create(v.Name, v.Value)));
			await Read(await client.PostAsync(path, new FormUrlEncodedContent(form)));
		}

		private async Task Read(HttpResponseMessage response)
		{
			Html = await response.Content.ReadAsStringAsync();
			Assert.True(response.IsSuccessStatusCode, Html);
		}

		/// <summary>
		/// The radio buttons or checkboxes of a list control, as "text=value", and "*" after those ticked.
		/// </summary>
		public string[] Choices(string name) =>
			Regex.Matches(Html, $"<input id=\"([^\"]+)\" type=\"(?:radio|checkbox)\" name=\"{Regex.Escape(name)}(?:\\$\\d+)?\" value=\"([^\"]*)\"([^>]*)/><label for=\"\\1\">([^<]*)</label>")
				.Select(m => $"{m.Groups[4].Value}={m.Groups[2].Value}" + (m.Groups[3].Value.Contains("checked") ? "*" : ""))
				.ToArray();

		/// <summary>
		/// The options of a select element, as "text=value", and "*" after the selected one.
		/// </summary>
		public string[] Options(string name) =>
			Regex.Matches(Regex.Match(Html, $"<select name=\"{name}\".*?</select>", RegexOptions.Singleline).Value,
					"<option( selected=\"selected\")? value=\"([^\"]*)\"[^>]*>([^<]*)</option>")
				.Select(m => $"{m.Groups[3].Value}={m.Groups[2].Value}" + (m.Groups[1].Success ? "*" : ""))
				.ToArray();

		public string BodyColor => Regex.Match(Html, "<body id=\"bodyElement\"(?: bgColor=\"([^\"]*)\")?>") is var m && m.Groups[1].Success ? m.Groups[1].Value : null;

		public string Label1 => Regex.Match(Html, "<span id=\"Label1\">(.*?)</span>").Groups[1].Value;
	}
}
