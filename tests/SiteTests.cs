/*
 * Exercises the running site over HTTP at a fixed local address. The Get and Post helpers block on
 * each async call, assert a 200 response and return the HTML, which the tests search for expected
 * fragments.
 */
namespace Mvcmediaplayer.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Xunit;

    /// <summary>
    /// The video list, one video's page and posting a comment, asked for as a browser would, against
    /// the sample rows of deploy/MediaDB.sql.
    /// </summary>
    public class SiteTests
    {
        /// <summary>
        /// One client is shared by all tests, and relative paths resolve against the base address.
        /// </summary>
        static readonly HttpClient Browser = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };

        static string Get(string path)
        {
            var response = Browser.GetAsync(path).Result;
            // Because Get demands a 200, a test that expects another status calls the client
            // directly.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        static string Post(int videoId, string subject, string content)
        {
            // The "comment." prefix matches the action's parameter name, so the fields bind to the
            // Comment that is posted.
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "comment.Id", "1" },
                { "comment.VideoId", videoId.ToString() },
                { "comment.User", "tester" },
                { "comment.Subject", subject },
                { "comment.Content", content },
            });
            var response = Browser.PostAsync("Video/Browse/" + videoId, form).Result;
            // HttpClient follows the redirect after a successful save, so this 200 and the body
            // belong to the following GET of the video's page.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void TheListShowsEveryVideoAndTheirNumber()
        {
            // An empty path falls back to the route defaults, which give Video/Index.
            var page = Get("");
            Assert.Contains("3 videos", page);
            Assert.Contains("<a href=\"/Video/Browse/1\">Big Buck Bunny</a>", page);
            Assert.Contains("<a href=\"/Video/Browse/2\">Sintel</a>", page);
            Assert.Contains("<a href=\"/Video/Browse/3\">Elephants Dream</a>", page);
            Assert.Contains("(2008)", page);
        }

        [Fact]
        public void AVideosPageShowsItsDetailsCommentsAndRating()
        {
            var page = Get("Video/Browse/1");
            Assert.Contains("<h1>Big Buck Bunny</h1>", page);
            Assert.Contains("<video src=\"https://example.org/videos/big-buck-bunny.mp4\"", page);
            Assert.Contains("Actors: Big Buck, Frank, Rinky, Gimera", page);
            Assert.Contains("Year: 2008", page);
            Assert.Contains("A large rabbit gets even with three bullying rodents.", page);
            Assert.Contains("Rating: 4.5", page);
            Assert.Contains("The bunny steals the show.", page);
            Assert.Contains("Worth watching twice.", page);
            Assert.DoesNotContain("I did not expect that ending.", page);
            // Video 3 has no rating in the sample data.
            Assert.Contains("Rating: not rated yet", Get("Video/Browse/3"));
        }

        [Fact]
        public async Task AnUnknownVideoIsNotFound()
        {
            // This calls the client directly because Get would fail on the 404.
            Assert.Equal(HttpStatusCode.NotFound, (await Browser.GetAsync("Video/Browse/999999")).StatusCode);
        }

        [Fact]
        public void AValidCommentIsStoredUnderANewIdAndShown()
        {
            // A Guid keeps this text unique, so that rows from earlier runs cannot satisfy the
            // checks.
            var content = "Stored " + Guid.NewGuid();
            var page = Post(3, "A fine dream", content);
            Assert.Contains("<h3>A fine dream</h3>", page);
            // Assumes the server's date and date format match those of the machine running the
            // test.
            Assert.Contains("tester, " + DateTime.Now.ToShortDateString(), page);
            Assert.Contains(content, Get("Video/Browse/3"));
            // The post sent Id 1, so this checks that the existing comment on video 1 is still
            // shown.
            Assert.Contains("The bunny steals the show.", Get("Video/Browse/1"));
        }

        [Theory]
        [InlineData(0, "Subject is required")]
        [InlineData(101, "The field Subject must be a string with a maximum length of 100.")]
        public void AnInvalidCommentIsRefusedWithItsMessageAndNotStored(int subjectLength, string message)
        {
            // Length 0 is an empty subject, and length 101 is one character over the 100 limit
            // named in the message.
            var subject = new string('s', subjectLength);
            var content = "Refused " + Guid.NewGuid();
            Assert.Contains("<span class=\"field-validation-error\">" + message + "</span>", Post(3, subject, content));
            // A refused comment must not appear on the page afterwards.
            Assert.DoesNotContain(content, Get("Video/Browse/3"));
        }
    }
}
