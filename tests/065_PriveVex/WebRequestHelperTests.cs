using System.Net;
using System.Text;
using System.Threading;
using PriveVex.Common.Net;
using Xunit;

namespace Tests.PriveVex065
{
	public class WebRequestHelperTests
	{
		[Fact]
		public void Process_TwiceOnOneHelper_GivesEachReplyAlone()
		{
			HttpListener server = new HttpListener();
			server.Prefixes.Add("http://127.0.0.1:18455/");
			server.Start();
			WebRequestHelper helper = new WebRequestHelper();
			helper.Url = "http://127.0.0.1:18455/";
			AutoResetEvent ended = new AutoResetEvent(false);
			helper.EndProcess += () => ended.Set();
			foreach (string reply in new[] { "first", "second" })
			{
				helper.Process();
				HttpListenerResponse response = server.GetContext().Response;
				byte[] body = Encoding.ASCII.GetBytes(reply);
				response.OutputStream.Write(body, 0, body.Length);
				response.Close();
				Assert.True(ended.WaitOne(10000));
				Assert.Equal(reply, helper.GetResponseStream());
			}
			server.Stop();
		}
	}
}
