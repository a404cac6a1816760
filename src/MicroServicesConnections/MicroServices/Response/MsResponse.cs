/*
 * Wraps a service result with an elapsed-time count and a list of Error entries, each a value and
 * code pair.
 */
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Response
{
    public class MSResponse<T>
    {
        public T result { get; set; }
        public long timeelaped { get; set; }
        /// <summary>
        /// Starts empty, so errors can be added without a null check.
        /// </summary>
        public List<Error> errors { get; set; } = new List<Error>();

        /// <summary>
        /// The cast wraps a bare result; timeelaped stays 0 and errors stays empty.
        /// </summary>
        public static explicit operator MSResponse<T>(T response)
        {
            MSResponse<T> temp = new MSResponse<T>();
            temp.result = response;
            return temp;
        }
    }

    public class Error
    {
        public Error()
        {
            code = string.Empty;
            value = string.Empty;
        }
        
        /// <summary>
        /// Takes value first, then code.
        /// </summary>
        public Error(string value, string code)
        {
            this.value = value;
            this.code = code;
        }
        public string value { get; set; }
        public string code { get; set; }
    }
}
