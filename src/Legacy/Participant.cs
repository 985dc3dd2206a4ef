// An earlier Participant, kept in its own namespace beside the one that the window uses.
namespace StreamPicker.Legacy {
    using System;
    using Newtonsoft.Json.Linq;
    public class Participant {

        public string Name;
        public string Portrait = "http://challonge.com/assets/challonge_fireball_dark_blue.png";

        public Participant(JToken participant)
        {
            Name = participant["username"].ToString();
            Portrait = ParseImage(participant["attached_participatable_portrait_url"].ToString());
        }

        private string ParseImage(string url)
        {
            // An empty portrait URL falls back to the default logo.
            if (url.Length == 0)
                return "http://challonge.com/assets/challonge_fireball_dark_blue.png";
            //Remove https://
            string removeHttp = url.Split(new string[] { "//" }, StringSplitOptions.None)[1];
            //Remove query params
            string removeQuery = removeHttp.Split('?')[0];
            //Make sure we're not a raw SVG
            string[] filterSVG = removeQuery.Split(new string[] { ".svg" }, StringSplitOptions.None);
            // Any ".svg" in the path means more than one piece, so SVG portraits get the default
            // logo.
            if (filterSVG.Length > 1)
                return "http://challonge.com/assets/challonge_fireball_dark_blue.png";
            // The scheme is always rebuilt as plain http, whatever the source used.
            return ("http://" + removeQuery);
        }

    }
}
