// Stand-in for the platform's SuggestionSrv.asmx (the customers' suggestion box): the suggestions
// are kept in memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.SuggestionSrv;

namespace FENTERIOServer
{
    public class SuggestionSrv
    {
        public List<Suggestion> Suggestions = new List<Suggestion>();

        public bool AddSuggestion(Suggestion s)
        {
            Suggestions.Add(s);
            return true;
        }

        /// <summary>
        /// Stores the state and reply of the suggestion s.ID; false when there is no such suggestion.
        /// </summary>
        public bool UpdateSuggestion(Suggestion s)
        {
            Suggestion found = Suggestions.FirstOrDefault(x => x.ID == s.ID);
            if (found == null)
            {
                return false;
            }
            found.State = s.State;
            found.Reply = s.Reply;
            return true;
        }

        /// <summary>
        /// The suggestions in the state s.State (0 unanswered, 1 answered), all of them when it is
        /// null.
        /// </summary>
        public Suggestion[] GetSuggestions(Suggestion s)
        {
            return Suggestions.Where(x => s.State == null || x.State == s.State).ToArray();
        }
    }
}
