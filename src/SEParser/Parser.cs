using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace SEParser
{
    /// <summary>
    /// Reads the result links, in order, out of one result page of a search engine.
    /// </summary>
    public interface IResultParser
    {
        List<string> ParseLinks(string strHtml);
    }

    /// <summary>
    /// Finds where a domain ranks for a keyword: pages through the engine's results and counts the
    /// links that T reads from each page until one belongs to the domain.
    /// </summary>
    public class Parser<T> where T : IResultParser, new()
    {
        private string _URL;
        private int _PageSize;
        private int _DelayBetweenRequests;
        private int _MaxPagesToParse;

        public Parser(string strURL, int intPageSize, int intDelayBetweenRequests, int intMaxPagesToParse)
        {
            _URL = strURL;
            _PageSize = intPageSize;
            _DelayBetweenRequests = intDelayBetweenRequests;
            _MaxPagesToParse = intMaxPagesToParse;
        }

        /// <summary>
        /// Returns the 1-based position of the domain's first result (a sub-domain such as
        /// www.domain counts), or 0 when it is not within the first pages.
        /// </summary>
        public int GetRank(string strDomain, string strKeyword)
        {
            string strHost = strDomain.Trim().ToLower().Split('/')[0];
            if (strHost.StartsWith("www."))
                strHost = strHost.Substring(4);

            T objResultParser = new T();
            int intPosition = 0;
            using (WebClient objClient = new WebClient())
            {
                for (int intPage = 0; intPage < _MaxPagesToParse; intPage++)
                {
                    if (intPage > 0)
                        Thread.Sleep(_DelayBetweenRequests * 1000);

                    objClient.Headers[HttpRequestHeader.UserAgent] = "Mozilla/5.0";
                    string strHtml = objClient.DownloadString(_URL + WebUtility.UrlEncode(strKeyword)
                                                              + "&num=" + _PageSize + "&start=" + (intPage * _PageSize));
                    List<string> lstLinks = objResultParser.ParseLinks(strHtml);
                    foreach (string strLink in lstLinks)
                    {
                        intPosition++;
                        Uri objUri;
                        if (Uri.TryCreate(strLink, UriKind.Absolute, out objUri))
                        {
                            string strLinkHost = objUri.Host.ToLower();
                            if (strLinkHost == strHost || strLinkHost.EndsWith("." + strHost))
                                return intPosition;
                        }
                    }
                    if (lstLinks.Count == 0)
                        break;
                }
            }
            return 0;
        }
    }
}
