/*
 * Builds Participant objects from a JSON array in which each element wraps its data under
 * "participant". Every participant is kept in array order, and a name-to-misc lookup is filled
 * only for those that carry misc text.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace StreamPicker
{
    public class Participant
    {
        public int Id;
        public string Name, Seed, MiscInfo;

        public Participant(JToken participant)
        {
            // The int cast throws if "id" is missing or null.
            Id = (int)participant["id"];
            Name = (string)participant["name"];
            Seed = (string)participant["seed"];
            MiscInfo = (string)participant["misc"];
        }
    }

    public class ChallongeAPI
    {
        public List<Participant> ParticipantList;
        public Dictionary<string, string> ParticipantDictionary;

        public ChallongeAPI(JArray jsonObj)
        {
            ParticipantList = new List<Participant>();
            ParticipantDictionary = new Dictionary<string, string>();
            foreach (var participantJToken in jsonObj)
            {
                var p = new Participant(participantJToken["participant"]);
                ParticipantList.Add(p);

                if (p.MiscInfo != null)
                {
                    // Add throws on a second participant with the same name when both have misc
                    // text.
                    ParticipantDictionary.Add(p.Name, p.MiscInfo);
                }
            }
        }

    }
}
