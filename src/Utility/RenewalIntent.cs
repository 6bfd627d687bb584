/*
 * Renewal answers that System.Text.Json reads and writes as member names rather than numbers,
 * through the converter attribute.
 */
using System.Text.Json.Serialization;

namespace CertAdmin.Scheme.Utility;

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum RenewalIntent
{
    PendingResponse = 0, // PendingResponse -> "PendingResponse"
    WillRenew       = 1, // WillRenew       -> "WillRenew"
    WillNotRenew    = 2, // WillNotRenew    -> "WillNotRenew"
}
