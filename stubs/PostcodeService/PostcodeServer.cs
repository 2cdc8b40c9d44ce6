// Stand-in for the external postcode service that PostcodeAPI.PostCodeFuncties asks (its address is the
// setting ConnectPostcode in src/App.config). A small HTTP server on 127.0.0.1 answering
// GET lookup/{postcode} and lookup/{postcode}/{number} from a data file of a few postcodes, one JSON object
// per line in the service's plain JSON shape ({"postcode":"..","street":"..","city":"..",..}); with a
// number the answer also holds "number"; an unknown postcode gets 404. Started by the tests (Start/Stop)
// and, for the program, by start.sh beside this file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace PostcodeService
{
    public static class PostcodeServer
    {
        private static HttpListener listener;
        private static Dictionary<string, string> postcodes;

        /// <summary>Number of requests answered since the start (lets a caller see whether it was asked).</summary>
        public static int AantalVerzoeken;

        public static void Start(int port, string datafile)
        {
            postcodes = new Dictionary<string, string>();
            foreach (string regel in File.ReadAllLines(datafile))
            {
                string r = regel.Trim().TrimEnd(',');
                int i = r.IndexOf("\"postcode\":\"");
                if (r.StartsWith("{") && i > -1)
                {
                    postcodes[r.Substring(i + 12, 6)] = r;
                }
            }
            AantalVerzoeken = 0;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Luister) { IsBackground = true }.Start(listener);
        }

        public static void Stop()
        {
            listener.Close();
        }

        private static void Luister(object l)
        {
            HttpListener httpListener = (HttpListener)l;
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = httpListener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Interlocked.Increment(ref AantalVerzoeken);
                Beantwoord(context);
            }
        }

        private static void Beantwoord(HttpListenerContext context)
        {
            string[] delen = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            string antwoord = null;
            int nummer = 0;
            bool gevonden = delen.Length >= 2 && delen.Length <= 3 && delen[0] == "lookup"
                && postcodes.TryGetValue(delen[1].ToUpper(), out antwoord)
                && (delen.Length == 2 || int.TryParse(delen[2], out nummer));
            if (gevonden && delen.Length == 3)
            {
                antwoord = antwoord.Substring(0, antwoord.Length - 1) + ",\"number\":" + nummer + "}";
            }
            byte[] inhoud = Encoding.UTF8.GetBytes(gevonden ? antwoord : "{\"error\":\"Resource not found\"}");
            context.Response.StatusCode = gevonden ? 200 : 404;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = inhoud.Length;
            context.Response.OutputStream.Write(inhoud, 0, inhoud.Length);
            context.Response.Close();
        }
    }
}
