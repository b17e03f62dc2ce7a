/*
 * Common reply shape: a status code kept as text, a message, error strings and any payload.
 */
using seltaVex.Generic;
using System.Collections.Generic;

namespace seltaVex.Helpers
{
    public class ApiResponse
    {
        public string statusCode { get; set; }

        public object message { get; set; }
        public IEnumerable<string> error { get; set; }

        public object data { get; set; }
    }
}
