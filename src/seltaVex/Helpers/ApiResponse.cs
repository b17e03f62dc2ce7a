/*
 * Common reply shape: a status code kept as text, a message, error strings and any payload.
 */
using seltaVex.Generic;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace seltaVex.Helpers
{
    public class ApiResponse
    {
        public string statusCode { get; set; }

        public object message { get; set; }
        public IEnumerable<string> error { get; set; }

        public object data { get; set; }

        // Bpage answers through these; they stay out of the JSON, whose names they would share.
        [JsonIgnore]
        public int Code { get; set; }

        [JsonIgnore]
        public string Message { get; set; }

        [JsonIgnore]
        public Dictionary<string, object> Data { get; set; } = new Dictionary<string, object>();
    }
}
