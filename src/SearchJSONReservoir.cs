/*
 * Builds the search JSON text in memory. The constructor opens it with the SearchJSONStart
 * resource, each addTopicText call appends one topic object, addLast closes it with SearchJSONEnd,
 * and getReservedText returns the whole string. The atFirst flag makes reserveText put a comma
 * before every object except the first.
 */
using System;

namespace SearchIndexCreator {
    /// <summary>
    /// Collects the text of the search JSON.
    /// </summary>
    class SearchJSONReservoir {
        private String searchJSON; 
        private Boolean atFirst;
        public SearchJSONReservoir() {
            searchJSON = Properties.Resources.SearchJSONStart + "\n"; 
            atFirst = true;
        }

        /// <summary>
        /// Values are placed between quotes exactly as given, so callers must escape them first;
        /// searchJSONCreator escapes the title and body before calling this.
        /// </summary>
        public void addTopicText (String tocID, String body, String title) {
            String text = "{";
            //ToCID
            text = text + Properties.Resources.JSONAttributeNameTocID + ":";
            text = text + "\"" + tocID + "\",";
            //Body
            text = text + Properties.Resources.JSONAttributeNameBody + ":";
            text = text + "\"" + body + "\",";
            //Title
            text = text + Properties.Resources.JSONAttributeNameTitle + ":";
            text = text + "\"" + title + "\"";
            text = text + "}\n";

            this.reserveText(text);

        }

        /// <summary>
        /// Appends a JSON text to the collected text.
        /// </summary>
        private void reserveText(String text) {
            // With two topics the text is the start marker, a newline, the first object and its
            // newline, then a comma, the second object and its newline.
            if (!atFirst) {
                searchJSON = searchJSON + ",";
            }
            atFirst = false;
            searchJSON = searchJSON + text;
        }

        public void addLast() {
            searchJSON = searchJSON + Properties.Resources.SearchJSONEnd;
        }

        public String getReservedText() {
            return searchJSON;
        }


    }

}
