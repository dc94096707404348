/*
 * Checks that Site fills one site's fields from a sites.xml written into a run folder made for
 * each test, and that Site's static methods record submissions for each pad URL and site id pair.
 */
using System;
using System.IO;
using Xunit;

namespace PadSubmitAssistant.Tests
{
    public class SiteTests : IDisposable
    {
        private readonly RunDirectory run = new RunDirectory();

        public void Dispose()
        {
            run.Dispose();
        }

        [Fact]
        public void GetASiteReadsEachFieldFromTheElementOfItsName()
        {
            // Only site 7 has name, captcha and button elements, and only site 3 has a submit URL,
            // so reading site 7 shows that each field comes from that one element.
            File.WriteAllText(Path.Combine(run.Folder, "sites.xml"),
                "<sites><site><id>3</id><submit_url>http://a/</submit_url></site>"
                + "<site><id>7</id><site_name>seven</site_name><captcha>1</captcha><btn_value>Go</btn_value></site></sites>");
            Site site = new Site();
            site.GetASite("7");
            Assert.Equal(7, site.id);
            Assert.Equal("seven", site.site_name);
            Assert.Equal(1, site.captcha);
            Assert.Equal("Go", site.btn_value);
            // Site 7 has no ManualFill or submit_url element, so these keep 0 and null even though
            // site 3 has a URL.
            Assert.Equal(0, site.ManualFill);
            Assert.Null(site.submit_url);

            Site unknown = new Site();
            // Id 8 matches no site, so the fields keep their defaults.
            unknown.GetASite("8");
            Assert.Null(unknown.submit_url);
            // The ids come back as strings, in document order.
            Assert.Equal(new[] { "3", "7" }, Site.GetAllSitesID());
        }

        [Fact]
        public void SubmissionsAreKeptPerPadUrlAndSite()
        {
            Site.submitASite("http://a/pad.xml", 1);
            Assert.True(Site.IsHaveSubmit("http://a/pad.xml", 1));
            // The key is the pair, so marking pad a for site 1 marks neither site 2 nor pad b.
            Assert.False(Site.IsHaveSubmit("http://a/pad.xml", 2));
            Assert.False(Site.IsHaveSubmit("http://b/pad.xml", 1));

            Site.submitASite("http://b/pad.xml", 1);
            // Unsubmitting one pair leaves the pair with pad b and the same site id marked.
            Site.UnSubmitASite("http://a/pad.xml", 1);
            Assert.False(Site.IsHaveSubmit("http://a/pad.xml", 1));
            Assert.True(Site.IsHaveSubmit("http://b/pad.xml", 1));
        }
    }
}
