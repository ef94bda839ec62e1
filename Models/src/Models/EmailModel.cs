/*
 * Plain message shape: recipient, cc and bcc lists, subject, template name, API key and a string
 * payload; the lists and payload stay null until set.
 */
using System.Collections.Generic;

namespace Models.Models
{
    public class EmailModel
    {
        public string to { get; set; }
        public List<string> cc { get; set; }
        public List<string> bcc { get; set; }
        public string subject { get; set; }
        public string templateName { get; set; }
        public string apiKey { get; set; }
        public Dictionary<string, string> payload { get; set; }
    }
}
