/*
 * Splits a result page into stretches, each running from one result-block opening tag to the next,
 * and takes the first anchor in each stretch. Redirect links are unwrapped, and only absolute http
 * or https addresses are kept. Parser counts positions from this list, so a block whose link is
 * relative adds no position.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace SEParser
{
    /// <summary>
    /// Reads the result links out of a Google result page: the first link of each result block
    /// (&lt;div class="g"&gt;), with Google's redirect links (/url?q=address&amp;...) turned into the address.
    /// </summary>
    public class GoogleParser : IResultParser
    {
        private static readonly Regex rgResultBlock = new Regex("<div[^>]*\\sclass=\"g(\\s[^\"]*)?\"", RegexOptions.IgnoreCase);
        private static readonly Regex rgLink = new Regex("<a\\s[^>]*href=\"([^\"]*)\"", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches both host-qualified and relative /url? links. The address may be the first
        /// parameter or follow an &amp;, under either q or url.
        /// </summary>
        private static readonly Regex rgRedirect = new Regex("^(?:https?://[^/]+)?/url\\?(?:.*&)?(?:q|url)=([^&]*)", RegexOptions.IgnoreCase);

        public List<string> ParseLinks(string strHtml)
        {
            List<string> lstLinks = new List<string>();
            MatchCollection objBlocks = rgResultBlock.Matches(strHtml);
            for (int i = 0; i < objBlocks.Count; i++)
            {
                int intStart = objBlocks[i].Index + objBlocks[i].Length;
                // Block i ends where block i+1 starts, and the last block ends at the end of the
                // page, so the link search never reaches into the next result.
                int intEnd = i + 1 < objBlocks.Count ? objBlocks[i + 1].Index : strHtml.Length;
                Match objLink = rgLink.Match(strHtml, intStart, intEnd - intStart);
                if (!objLink.Success)
                    continue;

                // Href values carry &amp; entities, which must be decoded before rgRedirect can
                // split parameters on &.
                string strHref = WebUtility.HtmlDecode(objLink.Groups[1].Value);
                Match objRedirect = rgRedirect.Match(strHref);
                if (objRedirect.Success)
                    strHref = Uri.UnescapeDataString(objRedirect.Groups[1].Value.Replace('+', ' '));
                if (strHref.StartsWith("http://") || strHref.StartsWith("https://"))
                    lstLinks.Add(strHref);
            }
            return lstLinks;
        }
    }
}
