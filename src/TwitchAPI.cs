/*
 * Parses a Twitch streams response. The constructor reads _total into Count and turns each element
 * of the streams array into a Stream that holds the values the grid shows.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace StreamPicker
{
    public class TwitchAPI
    {
        public int Count;
        public List<Stream> StreamList;

        public TwitchAPI(string json)
        {
            var jsonObj = JObject.Parse(json);
            Count = Convert.ToInt32(jsonObj["_total"]);
            var twitchObjects = jsonObj["streams"];

            StreamList = new List<Stream>();
            foreach (var stream in twitchObjects)
            {
                StreamList.Add(new Stream(stream));
            }
        }
    }

    public class Stream
    {
        public string Quality, Name, Title;
        public int Fps;

        public Stream(JToken stream)
        {
            // A video height of 1080 gives "1080p".
            Quality = stream["video_height"] + "p";
            // Convert.ToInt32 rounds the average, so 59.94 fps becomes 60.
            Fps = Convert.ToInt32(stream["average_fps"]);
            var channel = stream["channel"];
            // Name and Title come from the nested channel object, with Title taken from its status
            // field.
            Name = channel["name"].ToString();
            Title = channel["status"].ToString();
        }
    }
}
