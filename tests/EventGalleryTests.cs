/*
 * Tests the running Event Gallery page from end to end. Each test writes its own rows straight
 * into the eventgallery or webbanner table with Sql, fetches the page over HTTP with GetPage and
 * checks the returned markup. Pictures pulls image URLs out of the thumbnail markup, so assertions
 * can compare both content and order. The tests share those tables, so each one first deletes the
 * ids it uses.
 */
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;

namespace AlravanMVP.Tests
{
    /// <summary>
    /// Asks the site that ./site.sh test runs for the Event Gallery page, with rows of its own.
    /// </summary>
    public class EventGalleryTests
    {
        private const string PageUrl = "http://127.0.0.1:8080/UI/Pages/Event-Gallery.aspx";

        private static void Sql(string Query)
        {
            using (NpgsqlConnection con = new NpgsqlConnection("Host=localhost;Database=alravan;Username=alravan;Password=alravan"))
            using (NpgsqlCommand cmd = new NpgsqlCommand(Query, con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private static string GetPage(string Query)
        {
            using (HttpClient client = new HttpClient())
            {
                // Result blocks until the body arrives, and a non-success status makes the call
                // throw, which fails the test.
                return client.GetStringAsync(PageUrl + Query).Result;
            }
        }

        private static string[] Pictures(string Html)
        {
            // Captures the text inside url(...) of each thumb div in document order, so
            // style="background:url(/img/a.jpg)" yields /img/a.jpg.
            return Regex.Matches(Html, @"class=""thumb"" style=""background:url\(([^)]*)\)""").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void GalleryShowsTheEventsPicturesAsSliderAndThumbnailsInOneOrder()
        {
            Sql("DELETE FROM eventgallery WHERE eventid IN (7001, 7002)");
            // The 7002 row sits between the two 7001 rows, so the expected result checks both the
            // event filter and the order of insertion.
            Sql("INSERT INTO eventgallery (eventid, displayimage) VALUES (7001, '/img/first.jpg'), (7002, '/img/other.jpg'), (7001, '/img/second.jpg')");

            string html = GetPage("?EventId=7001");
            // Markup before slider-nav is the main slider and the rest is the thumbnails; if the
            // marker is missing, IndexOf gives -1 and Substring throws.
            int nav = html.IndexOf("<div class=\"slider-nav\">");

            Assert.Equal(new[] { "/img/first.jpg", "/img/second.jpg" }, Pictures(html.Substring(0, nav)));
            Assert.Equal(new[] { "/img/first.jpg", "/img/second.jpg" }, Pictures(html.Substring(nav)));
            Assert.Matches(@"<head>[\s\S]*slick\.css[\s\S]*</style>\s*</head>", html);
            Assert.Matches(@"second\.jpg\)""></div>\s*</div>\s*</div>\s*</div>\s*</div>\s*</section>\s*<script[^>]*>[^<]*asNavFor[^<]*</script>\s*</form>", html);
        }

        [Fact]
        public void MissingOrNonNumericEventIdShowsAnEmptyGallery()
        {
            foreach (string query in new[] { "", "?EventId=abc" })
            {
                string html = GetPage(query);

                Assert.Contains("<div class=\"slider-for\">", html);
                Assert.Empty(Pictures(html));
            }
        }

        [Fact]
        public void OnlyASingleBannerOfThePageLosesTheSliderId()
        {
            Sql("DELETE FROM webbanner WHERE pageid IN (26, 27)");
            // Only the first row is a live banner of page 26; the other two differ by page or by
            // deletion flag and must not appear.
            Sql("INSERT INTO webbanner (pageid, isdeleted, bannerimage) VALUES (26, 0, '/img/one.jpg'), (27, 0, '/img/elsewhere.jpg'), (26, 1, '/img/deleted.jpg')");

            string html = GetPage("?EventId=7001");
            Assert.Contains("Class=\"newSlideimg\" src=\"/img/one.jpg\"", html);
            Assert.DoesNotContain("id=\"demo\"", html);
            Assert.DoesNotContain("elsewhere.jpg", html);
            Assert.DoesNotContain("deleted.jpg", html);

            // With a second live banner, page 26 should switch to the demo slider markup.
            Sql("INSERT INTO webbanner (pageid, isdeleted, bannerimage) VALUES (26, 0, '/img/two.jpg')");

            html = GetPage("?EventId=7001");
            Assert.Matches("<div id=\"demo\"[^>]*>\\s*<img [^>]*src=\"/img/one.jpg\" />\\s*<img [^>]*src=\"/img/two.jpg\" />", html);
            Assert.DoesNotContain("newSlideimg\"", html);
        }
    }
}
