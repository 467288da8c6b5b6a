/*
 * The root of a spec file as btnExport_Click_Execute writes it and btnImport_Click reads it back.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace D20Editor.Characters
{
    public class CharacterSpecs
    {
        /// <summary>
        /// The character name, which import puts back into txtName.
        /// </summary>
        public string name;
        /// <summary>
        /// The linked content text. Export writes it under the key "chainSources".
        /// </summary>
        [JsonProperty("chainSources")]
        public string chainSource;
        /// <summary>
        /// Every spec line of the file, in file order.
        /// </summary>
        public List<Spec> specs;
    }
}
