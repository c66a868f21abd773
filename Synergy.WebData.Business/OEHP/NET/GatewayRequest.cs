using System;
using System.Net;
using System.IO;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace OEHP.NET
{
	/// <summary>
	/// Posts form-encoded data to gateway endpoints whose addresses come from app settings.
	/// </summary>
	public class GatewayRequest : VariableHandler
	{
		/// <summary>
		/// Posts the parameters to the OpenEdge pay page and returns the pay page URL
		/// including its session token, or the error message of the gateway.
		/// </summary>
		/// <param name="parameters">Form-encoded parameters to post</param>
		/// <returns>Pay page URL, the gateway's error message or the text of the exception</returns>
		public string PayPagePost(
			string parameters)
		{
			string jsonResponse = null;

			try
			{
				// declare web request objects
				WebRequest webRequest = WebRequest.Create(Synergy.WebData.Business.Utility.GetAppSetting("OpenEdgePayPagePostUrl"));

				string postData = parameters;
				byte[] byteArray = Encoding.UTF8.GetBytes(postData);

				// set some parameters
				webRequest.ContentType = @"application/x-www-form-urlencoded";
				webRequest.Method = @"POST";
				// The length must be the UTF-8 byte count, not the string length, or multi-byte
				// characters truncate the body.
				webRequest.ContentLength = byteArray.Length;

				// write posted data
				Stream dataStream = webRequest.GetRequestStream();
				dataStream.Write(byteArray, 0, byteArray.Length);
				// The request stream must be closed before GetResponse sends the request.
				dataStream.Close();

				// get response
				using (WebResponse webResponse = webRequest.GetResponse())
				{
					// get response stream
					using (StreamReader responseReader = new StreamReader(webResponse.GetResponseStream()))
					{
						// read response
						jsonResponse = responseReader.ReadToEnd();
					}
				}

				PayPageJson result = JsonConvert.DeserializeObject<PayPageJson>(jsonResponse);

				// The sealed parameters are appended directly to the action URL with no separator
				// added.
				string url = result.actionUrl + result.sealedSetupParameters;

				// The static session token is set even when the gateway returns an error.
				VariableHandler.SessionToken = result.sealedSetupParameters;

				// An error message replaces the URL, so callers receive a plain string either way.
				if (result.errorMessage != null)
				{
					url = result.errorMessage;
				}

				return url;
			}
			catch (Exception E)
			{
				// on any kind of error, return the exception text
				return E.ToString();
			}
		} // PayPagePost

		/// <summary>
		/// Returns the raw response body, or the exception text on any failure.
		/// </summary>
		public string DirectPost(
			string parameters)
		{
			string response = null;

			try
			{
				// declare web request objects
				WebRequest webRequest = WebRequest.Create(Synergy.WebData.Business.Utility.GetAppSetting("OpenEdgeDirectPostUrl"));

				string postData = parameters;
				byte[] byteArray = Encoding.UTF8.GetBytes(postData);

				// set some parameters
				webRequest.ContentType = @"application/x-www-form-urlencoded";
				webRequest.Method = @"POST";
				webRequest.ContentLength = byteArray.Length;

				// write posted data
				Stream dataStream = webRequest.GetRequestStream();
				dataStream.Write(byteArray, 0, byteArray.Length);
				dataStream.Close();

				// get response
				using (WebResponse webResponse = webRequest.GetResponse())
				{
					// get response stream
					using (StreamReader responseReader = new StreamReader(webResponse.GetResponseStream()))
					{
						// read response
						response = responseReader.ReadToEnd();
					}
				}

				return response;
			}
			catch (Exception E)
			{
				// on any kind of error, return the exception text
				return E.ToString();
			}
		} // DirectPost

	} // GatewayRequest class
}
