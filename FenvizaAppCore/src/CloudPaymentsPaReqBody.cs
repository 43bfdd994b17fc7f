/*
 * JSON body holding PaRes and MD fields; each is left out of the output when null.
 */
using Newtonsoft.Json;

namespace Fenviza.AppCore
{
    [Preserve(AllMembers = true)]
    public class CloudPaymentsPaReqBody
    {
        [JsonProperty("PaRes", NullValueHandling = NullValueHandling.Ignore)]
        public string? PaRes { get; set; }

        /// <summary>
        /// TransactionId is written under the JSON name MD.
        /// </summary>
        [JsonProperty("MD", NullValueHandling = NullValueHandling.Ignore)]
        public string? TransactionId { get; set; }
    }
}
