/*
 * Stand-in for Google's result pages, which can't be reached here. Listens on 127.0.0.1:<port> and
 * answers /search?q=...&num=...&start=... from its own pages (one "address | title | text" a line in
 * the data file): the pages holding every word of q, most occurrences first, rendered num at a time
 * from start in Google's markup (<div class="g"> blocks, every other link a /url?q= redirect).
 * Run: mono SearchServer.exe <port>   (pages.txt beside the exe)
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SearchServer
{
    public class ResultServer
    {
        private readonly HttpListener objListener = new HttpListener();
        private readonly List<string[]> lstPages = new List<string[]>();

        public ResultServer(int intPort, string strDataFile)
        {
            objListener.Prefixes.Add("http://127.0.0.1:" + intPort + "/");
            foreach (string strLine in File.ReadAllLines(strDataFile))
            {
                string[] arrPage = strLine.Split(new char[] { '|' }, 3);
                if (arrPage.Length == 3 && !strLine.StartsWith("#"))
                    lstPages.Add(arrPage.Select(s => s.Trim()).ToArray());
            }
        }

        public void Start()
        {
            objListener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            objListener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext objContext;
                try { objContext = objListener.GetContext(); }
                catch { return; }
                try { Answer(objContext); }
                catch (Exception ex) { Console.Error.WriteLine(ex.Message); }
            }
        }

        private static string[] Words(string strText)
        {
            return Regex.Matches(strText.ToLower(), "\\w+").Cast<Match>().Select(m => m.Value).ToArray();
        }

        private void Answer(HttpListenerContext objContext)
        {
            HttpListenerResponse objResponse = objContext.Response;
            if (objContext.Request.Url.AbsolutePath != "/search")
            {
                objResponse.StatusCode = 404;
                objResponse.Close();
                return;
            }
            string strQuery = objContext.Request.QueryString["q"] ?? "";
            int intNum, intStart;
            if (!int.TryParse(objContext.Request.QueryString["num"], out intNum) || intNum <= 0) intNum = 10;
            int.TryParse(objContext.Request.QueryString["start"], out intStart);

            // Score each page by how often the query's words occur in its title and text; keep the
            // pages that hold every word, best first (file order among equals).
            string[] arrQueryWords = Words(strQuery).Distinct().ToArray();
            // Pages are ranked only by counting occurrences of the query words. Google's order
            // rests on far more than word counts.
            List<string[]> lstResults = lstPages
                .Select(p => new { Page = p, Words = Words(p[1] + " " + p[2]) })
                .Where(p => arrQueryWords.Length > 0 && arrQueryWords.All(w => p.Words.Contains(w)))
                .OrderByDescending(p => p.Words.Count(w => arrQueryWords.Contains(w)))
                .Select(p => p.Page).ToList();

            StringBuilder sbHtml = new StringBuilder();
            string strQ = WebUtility.HtmlEncode(strQuery);
            sbHtml.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + strQ + " - Search</title></head><body>\n");
            sbHtml.Append("<form action=\"/search\"><input name=\"q\" value=\"" + strQ + "\"></form>\n");
            sbHtml.Append("<div id=\"result-stats\">About " + lstResults.Count + " results</div>\n<div id=\"search\">\n");
            for (int i = intStart; i < Math.Min(lstResults.Count, intStart + intNum); i++)
            {
                string strAddress = lstResults[i][0];
                // Results at odd positions get a /url?q= redirect link and those at even positions
                // the bare address. Google's own pages follow no such fixed alternation by
                // position.
                string strHref = i % 2 == 0 ? strAddress : "/url?q=" + Uri.EscapeDataString(strAddress) + "&sa=U&ved=0ahUKE" + i;
                sbHtml.Append("<div class=\"g\"><h3 class=\"r\"><a href=\"" + WebUtility.HtmlEncode(strHref) + "\">"
                              + WebUtility.HtmlEncode(lstResults[i][1]) + "</a></h3><cite>" + WebUtility.HtmlEncode(strAddress)
                              + "</cite><span class=\"st\">" + WebUtility.HtmlEncode(lstResults[i][2]) + "</span></div>\n");
            }
            sbHtml.Append("</div>\n");
            if (intStart + intNum < lstResults.Count)
                sbHtml.Append("<a id=\"pnnext\" href=\"/search?q=" + Uri.EscapeDataString(strQuery) + "&amp;num=" + intNum
                              + "&amp;start=" + (intStart + intNum) + "\">Next</a>\n");
            sbHtml.Append("</body></html>\n");

            byte[] arrBody = Encoding.UTF8.GetBytes(sbHtml.ToString());
            objResponse.ContentType = "text/html; charset=utf-8";
            objResponse.ContentLength64 = arrBody.Length;
            objResponse.OutputStream.Write(arrBody, 0, arrBody.Length);
            objResponse.Close();
        }

        public static void Main(string[] args)
        {
            int intPort = args.Length > 0 ? int.Parse(args[0]) : 8085;
            ResultServer objServer = new ResultServer(intPort, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pages.txt"));
            objServer.Start();
            Console.WriteLine("Search server (stand-in for Google) on http://127.0.0.1:" + intPort + "/search?q=");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
