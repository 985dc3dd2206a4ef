/*
 * Tests the plain rules without opening a window: how far scores can go, how long team names are
 * shortened, and how Twitch and Challonge JSON is turned into stream and participant lists.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace StreamPicker.Tests
{
    public class RuleTests
    {
        [Fact]
        public void ScoresStopAtNinetyNineAndZero()
        {
            // AddScore adds one and RemoveScore takes one away, but at the limits the input comes
            // back unchanged: 99 stays 99 and 0 stays 0.
            Assert.Equal(4, Assets.AddScore(3));
            Assert.Equal(99, Assets.AddScore(99));
            Assert.Equal(2, Assets.RemoveScore(3));
            Assert.Equal(0, Assets.RemoveScore(0));
        }

        [Fact]
        public void ParseNameKeepsFiveCharactersAndCutsLongerNamesToFour()
        {
            Assert.Equal("Wolfs", Assets.ParseName("Wolfs"));
            // A five-character name is kept whole, while the seven-character "Phoenix" comes back
            // as its first four characters.
            Assert.Equal("Phoe", Assets.ParseName("Phoenix"));
        }

        [Fact]
        public void TwitchApiBuildsQualityRoundsFpsAndKeepsTheTotalApart()
        {
            var api = new TwitchAPI("{\"_total\": 7, \"streams\": [{\"video_height\": 720, \"average_fps\": 59.94, \"channel\": {\"name\": \"nova\", \"status\": \"Finals\"}}]}");

            // Count comes from _total rather than from the streams array, so it reads 7 even
            // though one stream is listed.
            Assert.Equal(7, api.Count);
            var stream = Assert.Single(api.StreamList);
            // video_height 720 becomes "720p", and average_fps 59.94 is expected to round to 60.
            Assert.Equal("720p", stream.Quality);
            Assert.Equal(60, stream.Fps);
            Assert.Equal("nova", stream.Name);
            Assert.Equal("Finals", stream.Title);
        }

        [Fact]
        public void ChallongeApiListsAParticipantWithoutMiscButGivesItNoLogo()
        {
            var api = new ChallongeAPI(JArray.Parse("[{\"participant\": {\"id\": 1, \"name\": \"Wolf\", \"seed\": 1, \"misc\": \"http://logo/wolf.png\"}}, {\"participant\": {\"id\": 2, \"name\": \"Orcs\", \"seed\": 2, \"misc\": null}}]"));

            Assert.Equal(new[] { "Wolf", "Orcs" }, api.ParticipantList.ConvertAll(p => p.Name));
            // Both participants are listed, but the dictionary gets an entry only for the one
            // whose misc is not null, with the misc string as the value.
            Assert.Equal("http://logo/wolf.png", Assert.Single(api.ParticipantDictionary).Value);
        }
    }
}
