/*
 * One entry of the specs array: a name, a formula, a menu path and a list of key/value extras.
 */
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json.Linq;

namespace D20Editor.Characters
{
    public class Spec
    {
        public string name;
        public string formula;
        public string menu;
        /// <summary>
        /// Objects of the form { "key": ..., "value": ... }; some keys, such as "half" and
        /// "toggle", are written without a value.
        /// </summary>
        public List<JObject> extra;

        /// <summary>
        /// Returns the value of the first extra with this key as text, numbers included. A key
        /// without a value gives "", and a missing key gives null.
        /// </summary>
        public string Extra(string key)
        {
            JObject found = extra?.FirstOrDefault(e => (string)e["key"] == key);
            if (found == null)
            {
                return null;
            }
            return (string)found["value"] ?? "";
        }
    }
}
