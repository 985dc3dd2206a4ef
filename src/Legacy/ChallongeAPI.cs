// An earlier ChallongeAPI, kept in its own namespace beside the one that the window uses.
namespace StreamPicker.Legacy {
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using Newtonsoft.Json.Linq;

    public class ChallongeAPI {

        public List<Participant> ParticipantList;

        public Dictionary<string, string> ParticipantDictionary;

        public string DefaultImageUrl = "http://challonge.com/assets/challonge_fireball_dark_blue.png";

        public ChallongeAPI(JArray array)
        {
            ParticipantList = new List<Participant>();
            ParticipantDictionary = new Dictionary<string, string>();
            foreach (var val in array)
            {
                // Takes the value of the element's first property. Elements without one are
                // skipped.
                var p = val.First.First;
                if (p == null)
                    continue;

                var o = new Participant(p);

                // Participants with an empty name are dropped from both collections.
                if(o.Name.Length == 0)
                {
                    continue;
                }

                ParticipantList.Add(o);
                // Add throws if two participants share a name.
                ParticipantDictionary.Add(o.Name, o.Portrait);
            }

            // The list is sorted by name only after the loop, and the dictionary has no order to
            // keep.
            ParticipantList = ParticipantList.OrderBy(o => o.Name).ToList();
        }

        public void LoadImage(string url, string path)
        {
            using (WebClient client = new WebClient())
            {
                // This overwrites any file at the path and throws on a failed download.
                client.DownloadFile(url, path);
            }
        }
    }
}
