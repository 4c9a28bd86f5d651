/*
 * Checks the rank search at three levels. The parser reads result links over HTTP from a local
 * result server, the Google link reader works on fixed HTML, and a rank saved twice on one day is
 * read back. StartServer is shared with the screen tests: it finds a free loopback port, then
 * starts the result server on it with a page file. The storage test makes its own project, engine
 * and keyword, saves under a German culture, and restores the thread culture and deletes its rows
 * in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SEParser;
using WebRank;
using Xunit;

namespace WebRank.Tests
{
    public class SearchRankTests
    {
        [Fact]
        public void GetRankCountsAcrossPagesUpToTheMaximumPages()
        {
            // "blue widget" ranks these pages in this order; 2 results a page, 2 pages at most.
            string strData = Path.GetTempFileName();
            // With 2 results a page and at most 2 pages, only the first four lines can be reached:
            // second.test is 2nd, the example.com page 3rd, and late.example.org 5th, past the
            // limit.
            File.WriteAllLines(strData, new[] {
                "http://notexample.com/ | W | blue widget blue widget blue widget",
                "http://second.test/ | W | blue widget blue widget blue",
                "https://www.example.com/widgets | W | blue widget blue widget",
                "http://fourth.test/ | W | blue widget blue",
                "http://late.example.org/ | W | blue widget",
                "http://other.test/ | W | red widget red widget red widget" });
            int intPort;
            SearchServer.ResultServer objServer = StartServer(strData, out intPort);
            try
            {
                Parser<GoogleParser> objParser = new Parser<GoogleParser>("http://127.0.0.1:" + intPort + "/search?hl=en&q=", 2, 0, 2);
                Assert.Equal(2, objParser.GetRank("second.test", "blue widget"));
                Assert.Equal(3, objParser.GetRank("example.com", "blue widget"));
                // example.org appears only in the fifth result, beyond the four that two pages
                // hold, so it scores 0.
                Assert.Equal(0, objParser.GetRank("example.org", "blue widget"));
            }
            finally
            {
                objServer.Stop();
                File.Delete(strData);
            }
        }

        /// <summary>Starts the stand-in search server on a free port with the given pages.</summary>
        internal static SearchServer.ResultServer StartServer(string strData, out int intPort)
        {
            // Port 0 makes the OS choose a free port, which is read and then released for the
            // server to bind.
            TcpListener objFree = new TcpListener(IPAddress.Loopback, 0);
            objFree.Start();
            intPort = ((IPEndPoint)objFree.LocalEndpoint).Port;
            objFree.Stop();
            SearchServer.ResultServer objServer = new SearchServer.ResultServer(intPort, strData);
            objServer.Start();
            return objServer;
        }

        [Fact]
        public void GoogleParserReadsTheFirstLinkOfEachResultAndFollowsRedirectLinks()
        {
            // Only links inside result divs count: the navigation link is skipped and only each
            // result's first anchor is taken. /url?q= redirect links are unwrapped and
            // percent-decoded, with the trailing parameters dropped, and a relative /search link
            // is not a result.
            string strHtml = "<a href=\"http://nav.test/\">Images</a>"
                + "<div class=\"g tF2Cxc\"><a href=\"/url?q=https://www.example.com/a%3Fb%3D1&amp;sa=U&amp;ved=x\">A</a><a href=\"http://cache.test/\">Cached</a></div>"
                + "<div class=\"g\"><h3><a href=\"http://plain.test/page\">B</a></h3></div>"
                + "<div class=\"g\"><a href=\"/search?q=related\">Related</a></div>";
            // %3F and %3D decode to ? and =, and the target ends at the first &amp;.
            Assert.Equal(new List<string> { "https://www.example.com/a?b=1", "http://plain.test/page" }, new GoogleParser().ParseLinks(strHtml));
        }

        [Fact]
        public void SavingARankTwiceOnOneDayKeepsOneRowUnderADayFirstCulture()
        {
            // Kept so the original culture is restored even if an assert fails.
            CultureInfo objCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            clsProject objProject = new clsProject { ProjectName = "Rank test", DomainName = "ranktest.com" };
            objProject.ProjectAddEdit();
            // The new project's id is read back by name.
            objProject.ProjectID = Convert.ToInt32(objProject.ProjectList().Select("strProjectName='Rank test'")[0]["intProjectID"]);
            clsSearchEngine objEngine = new clsSearchEngine { SearchEngineName = "Rank test engine", URL = "http://127.0.0.1/search?hl=en", Querystring = "&q=" };
            objEngine.SearchEngineAddEdit();
            objEngine.SearchEngineID = Convert.ToInt32(objEngine.SearchEngineList().Select("strName='Rank test engine'")[0]["intSearchEngineID"]);
            try
            {
                clsProjectKeywords objKeyword = new clsProjectKeywords { ProjectID = objProject.ProjectID, Keyword = "rank test" };
                objKeyword.KeywordAddEdit();
                // The project has only this keyword, so the first row is the one.
                int intKeywordID = Convert.ToInt32(objKeyword.FetchKeywordsByProject().Rows[0]["intProjectKeywordID"]);

                Func<int, clsProjectResult> Save = intRank =>
                {
                    // Both saves use ProjectResultID 0, so finding the existing row for the day is
                    // left to AddProjectResult.
                    clsProjectResult objResult = new clsProjectResult { ProjectResultID = 0, ProjectID = objProject.ProjectID, ProjectKeywordID = intKeywordID,
                                                                        SearchEngineID = objEngine.SearchEngineID, Rank = intRank, DateParsed = DateTime.Now };
                    Assert.Equal(1, objResult.AddProjectResult());
                    return objResult;
                };
                // A day-first culture writes today's date in another order, yet the second save
                // must still match the first one's day.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Save(5);
                clsProjectResult objSecond = Save(3);
                System.Threading.Thread.CurrentThread.CurrentCulture = objCulture;

                objSecond.Date1 = DateTime.Now.ToString("M/d/yyyy", CultureInfo.InvariantCulture);
                DataTable dt = objSecond.SearchProjectResult();
                Assert.Single(dt.Rows);
                // Only one row remains, and it holds the later rank, 3.
                Assert.Equal(3, Convert.ToInt32(dt.Rows[0]["intRank"]));
                // The stored date reads back as the invariant M/d/yyyy text.
                Assert.Equal(objSecond.Date1, objSecond.FetchDatesbyProjectID().Rows[0]["strDate"]);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = objCulture;
                objProject.DeleteProject();
                objEngine.DeleteSearchEngine();
            }
        }
    }
}
