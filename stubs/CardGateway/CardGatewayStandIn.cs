// Stand-in for the card gateways that 007's OpenEdgeCreditCard (form-encoded direct post) and
// FirstDataCreditCardRest (JSON) post to, payment hosts that can't be had here. It listens on
// 127.0.0.1 only and answers each post in its processor's form. A post without credentials is
// refused (401); every transaction is declined unless ApproveTransactions is set by the caller
// (a test); an approval carries an approval code and a token standing for the card.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

namespace CardGateway.Stub
{
    public sealed class CardGatewayStandIn : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        int _tag;

        /// <summary>False by default: every transaction is declined.</summary>
        public bool ApproveTransactions { get; set; }

        public int Port { get; private set; }

        /// <summary>The value for the setting OpenEdgeDirectPostUrl.</summary>
        public string OpenEdgeDirectPostUrl { get { return String.Format("http://127.0.0.1:{0}/OpenEdge/DirectPost", Port); } }

        /// <summary>The value for the setting FirstDataRestUrl.</summary>
        public string FirstDataRestUrl { get { return String.Format("http://127.0.0.1:{0}/FirstData/transaction", Port); } }

        /// <summary>Starts listening on 127.0.0.1; port 0 takes a free port.</summary>
        public void Start(int port = 0)
        {
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            _listener.Prefixes.Add(String.Format("http://127.0.0.1:{0}/", port));
            _listener.Start();
            Thread thread = new Thread(Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            try
            {
                string request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = reader.ReadToEnd();
                string path = context.Request.Url.AbsolutePath;
                string answer = path == "/OpenEdge/DirectPost" ? OpenEdge(HttpUtility.ParseQueryString(request))
                    : path == "/FirstData/transaction" ? FirstData(JObject.Parse(request)) : null;
                if (answer == null)
                {
                    context.Response.StatusCode = 401; // no credentials, or no such gateway
                    return;
                }
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = path.StartsWith("/OpenEdge") ? "application/x-www-form-urlencoded" : "application/json";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                Console.Error.WriteLine(e);
            }
            finally
            {
                context.Response.Close();
            }
        }

        // response_code 1 approves, 2 declines.
        string OpenEdge(NameValueCollection post)
        {
            if (String.IsNullOrEmpty(post["client_id"]) || String.IsNullOrEmpty(post["password"]))
                return null;
            if (!ApproveTransactions)
                return "response_code=2&response_code_text=DECLINED";
            int tag = Interlocked.Increment(ref _tag);
            return "response_code=1&response_code_text=APPROVED&bank_approval_code=OE" + (tag % 10000).ToString("D4") +
                   "&payment_token=" + (post["payment_token"] ?? Token(tag, post["card_number"]));
        }

        // As the First Data gateway: code "00" with the bank's message, approved or declined.
        string FirstData(JObject transaction)
        {
            if (String.IsNullOrEmpty((string)transaction["ExactID"]) || String.IsNullOrEmpty((string)transaction["Password"]))
                return null;
            int tag = Interlocked.Increment(ref _tag);
            JObject result = new JObject
            {
                ["Transaction_Approved"] = ApproveTransactions,
                ["Transaction_Tag"] = tag.ToString(),
                ["EXact_Resp_Code"] = "00",
                ["EXact_Message"] = "Transaction Normal",
                ["Bank_Message"] = ApproveTransactions ? "Approved" : "Do Not Honor"
            };
            if (ApproveTransactions)
            {
                result["Authorization_Num"] = (string)transaction["Authorization_Num"] ?? "ET" + (tag % 10000).ToString("D4");
                result["AVS"] = String.IsNullOrEmpty((string)transaction["VerificationStr1"]) ? "N" : "Y";
                result["TransarmorToken"] = (string)transaction["TransarmorToken"] ?? Token(tag, (string)transaction["Card_Number"]);
            }
            return result.ToString();
        }

        // A token standing for the card: the transaction number and the card's last four digits.
        static string Token(int tag, string card)
        {
            return card != null && card.Length >= 4 ? tag.ToString("D12") + card.Substring(card.Length - 4) : null;
        }
    }
}
